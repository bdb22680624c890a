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
  [Guid("00020404-0000-0000-C000-000000000046")]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  public interface IEnumVariant
  {
    /// <summary>
    /// Next counts in int but Skip in uint. rgelt is sized from celt, and its entries are left as
    /// unconverted pointer-sized values.
    /// </summary>
    [MethodImplAttribute(MethodImplOptions.PreserveSig)]
    [return: HRESULT]
    int Next(int celt,
      [Out, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0)] IntPtr[] rgelt,
      out int pceltFetched);

    [MethodImplAttribute(MethodImplOptions.PreserveSig)]
    [return: HRESULT]
    int Skip(uint celt);

    [MethodImplAttribute(MethodImplOptions.PreserveSig)]
    [return: HRESULT]
    int Reset();

    [MethodImplAttribute(MethodImplOptions.PreserveSig)]
    [return: HRESULT]
    int Clone([Out] out IEnumVariant Enum);
  }
}
