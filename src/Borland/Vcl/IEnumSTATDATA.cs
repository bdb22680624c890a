/*
 * Declares a COM enumerator over tagSTATDATA structures. Next fetches a batch, Skip advances,
 * Reset rewinds, and Clone yields another enumerator.
 */
namespace Borland.Vcl
{
  using System;
  using System.Runtime.InteropServices;
  using System.Runtime.CompilerServices;
  using Borland.Delphi;

  [ComImport]
  [Guid("00000105-0000-0000-C000-000000000046")]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  public interface IEnumSTATDATA
  {
    /// <summary>
    /// Next counts in uint while Skip takes an int. rgelt is sized from celt, and pceltFetched
    /// reports how many entries were filled.
    /// </summary>
    [MethodImplAttribute(MethodImplOptions.PreserveSig)]
    [return: HRESULT]
    int Next(uint celt,
      [Out, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0)] tagSTATDATA[] rgelt,
      out uint pceltFetched);

    [MethodImplAttribute(MethodImplOptions.PreserveSig)]
    [return: HRESULT]
    int Skip(int celt);

    [MethodImplAttribute(MethodImplOptions.PreserveSig)]
    [return: HRESULT]
    int Reset();

    [MethodImplAttribute(MethodImplOptions.PreserveSig)]
    [return: HRESULT]
    int Clone([Out] out IEnumSTATDATA Enum);
  }
}
