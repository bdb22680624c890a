/*
 * Declares a COM interface that feeds bytes into an object, either appended or at a 64-bit offset.
 * It also has a size setter and a terminate call that carries a canceled flag.
 */
namespace Borland.Vcl
{
  using System;
  using System.Runtime.InteropServices;
  using System.Runtime.CompilerServices;
  using Borland.Delphi;

  [ComImport]
  [Guid("99CAF010-415E-11CF-8814-00AA00B569F5")]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  public interface IFillLockBytes
  {
    /// <summary>
    /// cb is the number of bytes of pv to send, so it must not exceed pv.Length; cbWritten reports
    /// how many bytes were taken.
    /// </summary>
    [MethodImplAttribute(MethodImplOptions.PreserveSig)]
    [return: HRESULT]
    int FillAppend([In]byte[] pv, int cb, out int cbWritten);

    [MethodImplAttribute(MethodImplOptions.PreserveSig)]
    [return: HRESULT]
    int FillAt(long Offset, [In]byte[] pv, int cb, out int cbWritten);

    [MethodImplAttribute(MethodImplOptions.PreserveSig)]
    [return: HRESULT]
    int SetFillSize(long Offset);

    [MethodImplAttribute(MethodImplOptions.PreserveSig)]
    [return: HRESULT]
    int Terminate(bool bCanceled);
  }
}
