/*
 * Declares two forms of a shell icon-extraction interface with the same members. They differ only
 * in how Extract marshals the file name: LPStr in one and the platform-dependent LPTStr in the
 * other.
 */
namespace Borland.Vcl
{
  using System;
  using System.Runtime.InteropServices;
  using System.Runtime.CompilerServices;
  using Borland.Delphi;

  [ComImport]
  [Guid("000214EB-0000-0000-C000-000000000046")]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  public interface IExtractIconA
  {
    /// <summary>
    /// The icon file path is written into a buffer the caller allocates and passes as a raw
    /// pointer. cchMax must give that buffer's capacity so the callee stays inside it.
    /// </summary>
    [MethodImplAttribute(MethodImplOptions.PreserveSig)]
    [return: HRESULT]
    int GetIconLocation(uint uFlags, IntPtr szIconFile, uint cchMax, out int piIndex,
      out uint pwFlags);

    /// <summary>
    /// The large and small icon handles come back as plain uint values and are not wrapped.
    /// </summary>
    [MethodImplAttribute(MethodImplOptions.PreserveSig)]
    [return: HRESULT]
    int Extract([MarshalAs(UnmanagedType.LPStr)] String pszFile, uint nIconIndex,
      [HICON]out uint phiconLarge, [HICON]out uint phiconSmall, uint nIconSize);
  }

  [ComImport]
  [Guid("000214FA-0000-0000-C000-000000000046")]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  public interface IExtractIconW
  {
    [MethodImplAttribute(MethodImplOptions.PreserveSig)]
    [return: HRESULT]
    int GetIconLocation(uint uFlags, IntPtr szIconFile, uint cchMax, out int piIndex,
      out uint pwFlags);

    [MethodImplAttribute(MethodImplOptions.PreserveSig)]
    [return: HRESULT]
    int Extract([MarshalAs(UnmanagedType.LPTStr)] String pszFile, uint nIconIndex,
      [HICON]out uint phiconLarge, [HICON]out uint phiconSmall, uint nIconSize);
  }
}
