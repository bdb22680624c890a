/*
 * Declares the managed view of the Windows Active Desktop COM interface, through which callers
 * read and change the wallpaper, its options, the background pattern and the desktop items. Each
 * method returns its HRESULT as a plain int instead of throwing, so callers must check the status
 * themselves. Structures pass by reference, and string results come back in StringBuilder buffers
 * that the caller supplies. Settings and desktop items are changed by separate calls, and
 * ApplyChanges takes the flags for applying them.
 */
using Borland.Delphi;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;

namespace Borland.Vcl
{
    /// <summary>
    /// ComImport with this GUID binds the interface to the native one. The runtime dispatches by
    /// slot position, so these methods must stay in exactly this order, and none may be added,
    /// removed or reordered.
    /// </summary>
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("F490EB00-1240-11D1-9888-006097DEACF9")]
    public interface IActiveDesktop
    {
        /// <summary>
        /// PreserveSig keeps the native signature, so a failing status arrives as a negative int
        /// rather than as an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
        [PreserveSig]
        int ApplyChanges(uint dwFlags);

        /// <summary>
        /// The caller creates the StringBuilder and passes its capacity in characters as
        /// cchWallpaper. The native side writes into that buffer, so cchWallpaper must not exceed
        /// the builder's capacity.
        /// </summary>
        [PreserveSig]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
        int GetWallpaper(StringBuilder pwszWallpaper, uint cchWallpaper, uint dwReserved);

        [PreserveSig]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
        int SetWallpaper(string pwszWallpaper, uint dwReserved);

        [PreserveSig]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
        int GetWallpaperOptions(ref _tagWALLPAPEROPT pwpo, uint dwReserved);

        [PreserveSig]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
        int SetWallpaperOptions(ref _tagWALLPAPEROPT pwpo, uint dwReserved);

        [PreserveSig]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
        int GetPattern(StringBuilder pwszPattern, uint cchPattern, uint dwReserved);

        [PreserveSig]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
        int SetPattern(string pwszPattern, uint dwReserved);

        [PreserveSig]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
        int GetDesktopItemOptions(ref _tagCOMPONENTSOPT pco, uint dwReserved);

        [PreserveSig]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
        int SetDesktopItemOptions(ref _tagCOMPONENTSOPT pco, uint dwReserved);

        [PreserveSig]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
        int AddDesktopItem(ref _tagCOMPONENT pcomp, uint dwReserved);

        [PreserveSig]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
        int AddDesktopItemWithUI([HWND]uint hwnd, ref _tagCOMPONENT pcomp,
            uint dwReserved);

        [PreserveSig]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
        int ModifyDesktopItem(ref _tagCOMPONENT pcomp, uint dwReserved);

        [PreserveSig]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
        int RemoveDesktopItem(ref _tagCOMPONENT pcomp, uint dwReserved);

        /// <summary>
        /// The count is written into lpiCount. GetDesktopItem below takes an item index, so a
        /// caller reads the count first and then fetches items by index.
        /// </summary>
        [PreserveSig]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
        int GetDesktopItemCount(ref int lpiCount, uint dwReserved);

        [PreserveSig]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
        int GetDesktopItem(int nComponent, ref _tagCOMPONENT pcomp, uint dwReserved);

        [PreserveSig]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
        int GetDesktopItemByID(uint dwID, ref _tagCOMPONENT pcomp, uint dwReserved);

        [PreserveSig]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
        int GenerateDesktopItemHtml(string pwszFileName,
            ref _tagCOMPONENT pcomp, uint dwReserved);

        [PreserveSig]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
        int AddUrl([HWND] uint hwnd, string pszSource,
            ref _tagCOMPONENT pcomp, uint dwFlags);

        [PreserveSig]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
        int GetDesktopItemBySource(string pwszSource,
            ref _tagCOMPONENT pcomp, uint dwReserved);
    }
}
