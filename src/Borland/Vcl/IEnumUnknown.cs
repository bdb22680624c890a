/*
 * Declares a COM enumerator whose elements are returned as objects. Next fetches a batch, Skip
 * advances, Reset rewinds, and Clone yields a second enumerator.
 */
namespace Borland.Vcl
{
  using System;
  using System.Runtime.InteropServices;
  using System.Runtime.CompilerServices;
  using Borland.Delphi;

  [ComImport]
  [Guid("00000100-0000-0000-C000-000000000046")]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  public interface IEnumUnknown
  {
    /// <summary>
    /// rgelt is sized from celt by the marshaler, so it needs celt slots; only pceltFetched of them
    /// are filled.
    /// </summary>
    [MethodImplAttribute(MethodImplOptions.PreserveSig)]
    [return: HRESULT]
    int Next(int celt,
      [Out, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0)] object[] rgelt,
      out int pceltFetched);

    [MethodImplAttribute(MethodImplOptions.PreserveSig)]
    [return: HRESULT]
    int Skip(int celt);

    [MethodImplAttribute(MethodImplOptions.PreserveSig)]
    [return: HRESULT]
    int Reset();

    [MethodImplAttribute(MethodImplOptions.PreserveSig)]
    [return: HRESULT]
    int Clone([Out] out IEnumUnknown enm);
  }
}
