/*
 * Declares a COM enumerator whose elements come back as raw IntPtr values. Next fetches a batch,
 * Skip advances, Reset rewinds, and Clone yields another enumerator.
 */
namespace Borland.Vcl
{
  using System;
  using System.Runtime.InteropServices;
  using System.Runtime.CompilerServices;
  using Borland.Delphi;

  [ComImport]
  [Guid("000214F2-0000-0000-C000-000000000046")]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  public interface IEnumIDList
  {
    /// <summary>
    /// SizeParamIndex=0 sizes rgelt from celt, so the array must hold at least celt slots;
    /// pceltFetched reports how many were filled.
    /// </summary>
    [MethodImplAttribute(MethodImplOptions.PreserveSig)]
    [return: HRESULT]
    int Next(uint celt,
      [Out, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0)] IntPtr[] rgelt,
      out uint pceltFetched);

    [MethodImplAttribute(MethodImplOptions.PreserveSig)]
    [return: HRESULT]
    int Skip(uint celt);

    [MethodImplAttribute(MethodImplOptions.PreserveSig)]
    [return: HRESULT]
    int Reset();

    [MethodImplAttribute(MethodImplOptions.PreserveSig)]
    [return: HRESULT]
    int Clone([Out] out IEnumIDList ppenum);
  }
}
