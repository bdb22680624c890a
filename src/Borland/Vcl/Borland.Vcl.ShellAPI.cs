/*
 * Declares two file-viewer interfaces with identical members and the site interface they are
 * handed. ShowInitialize receives an IFileViewerSite, through which a pinned window handle can be
 * set or read. Show takes its FVSHOWINFO by reference, so changes the viewer makes reach the
 * caller. Each method returns the native result code as an int.
 */
namespace Borland.Vcl
{
  using System;
  using System.Runtime.InteropServices;
  using System.Runtime.CompilerServices;
  using Borland.Delphi;

  [ComImport]
  [Guid("000214F0-0000-0000-C000-000000000046")]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  public interface IFileViewerA
  {
    [MethodImplAttribute(MethodImplOptions.PreserveSig)]
    [return: HRESULT]
    int ShowInitialize(IFileViewerSite fsi);

    [MethodImplAttribute(MethodImplOptions.PreserveSig)]
    [return: HRESULT]
    int Show(ref FVSHOWINFO pvsi);

    /// <summary>
    /// The driver name stays a raw pointer that the marshaler does not convert.
    /// </summary>
    [MethodImplAttribute(MethodImplOptions.PreserveSig)]
    [return: HRESULT]
    int PrintTo(IntPtr pszDriver, LongBool fSuppressUI);
  }

  [ComImport]
  [Guid("000214F3-0000-0000-C000-000000000046")]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  public interface IFileViewerSite
  {
    [MethodImplAttribute(MethodImplOptions.PreserveSig)]
    [return: HRESULT]
    int SetPinnedWindow([HWND]uint Wnd);

    /// <summary>
    /// Wnd is passed by ref, so the caller's value goes in and the stored handle is written back
    /// into it.
    /// </summary>
    [MethodImplAttribute(MethodImplOptions.PreserveSig)]
    [return: HRESULT]
    int GetPinnedWindow([HWND]ref uint Wnd);
  }

  [ComImport]
  [Guid("000214F8-0000-0000-C000-000000000046")]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  public interface IFileViewerW
  {
    [MethodImplAttribute(MethodImplOptions.PreserveSig)]
    [return: HRESULT]
    int ShowInitialize(IFileViewerSite fsi);

    [MethodImplAttribute(MethodImplOptions.PreserveSig)]
    [return: HRESULT]
    int Show(ref FVSHOWINFO pvsi);

    [MethodImplAttribute(MethodImplOptions.PreserveSig)]
    [return: HRESULT]
    int PrintTo(IntPtr pszDriver, LongBool fSuppressUI);
  }
}
