/*
 * Declares a COM enumerator over names. Next, Skip, Reset and Clone follow the usual cursor
 * pattern, and the counts are uint.
 */
namespace Borland.Vcl
{
  using System;
  using System.Runtime.InteropServices;
  using System.Runtime.CompilerServices;
  using Borland.Delphi;

  [ComImport]
  [Guid("51372AF2-CAE7-11CF-BE81-00AA00A2FA25")]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  public interface IEnumNames
  {
    /// <summary>
    /// A single StringBuilder is returned through the out parameter, and pceltFetched gives the
    /// count the callee reports.
    /// </summary>
    [MethodImplAttribute(MethodImplOptions.PreserveSig)]
    [return: HRESULT]
    int Next(uint celt, [Out] out System.Text.StringBuilder rgname,
      out uint pceltFetched);

    [MethodImplAttribute(MethodImplOptions.PreserveSig)]
    [return: HRESULT]
    int Skip(uint celt);

    [MethodImplAttribute(MethodImplOptions.PreserveSig)]
    [return: HRESULT]
    int Reset();

    [MethodImplAttribute(MethodImplOptions.PreserveSig)]
    [return: HRESULT]
    int Clone(out IEnumNames enm);
  }
}
