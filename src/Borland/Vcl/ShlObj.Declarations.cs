/*
 * Declares the memory layouts that shell calls exchange with managed code: item ID lists, display
 * strings, column and view records, active-desktop component records, command-invocation and
 * drag-and-drop records, and browse and execute records. It also declares a few command enums and
 * member-less COM interfaces that serve only as identities. Each record's StructLayout fixes field
 * order, and Pack = 1 removes padding, so those records' sizes are the sum of their fields.
 * ByValTStr sizes count characters including the null, and variable-length tails are declared as
 * one-element arrays.
 */
using System;
using System.Runtime.InteropServices;
using Borland.Delphi;

namespace Borland.Vcl
{
    // Records, enumerations and interfaces of the ShlObj and ShellAPI units (shtypes.h, shlobj.h, shobjidl.h,
    // shellapi.h, winnetwk.h) that the shell declarations name, packed as those headers pack them. Pointers are IntPtr;
    // handles are 32-bit as in the rest of the units. The interfaces are declared by their IIDs: no caller calls
    // their members.

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct _SHITEMID
    {
        /// <summary>
        /// Byte count of this item including the two bytes of cb itself, so an item with 10 bytes
        /// of data has cb = 12; an item whose cb is 0 ends an ID list.
        /// </summary>
        public ushort cb;
        /// <summary>
        /// Only the first data byte is declared; the remaining cb - 2 bytes follow in native
        /// memory, and marshaling copies just this one.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1)] public byte[] abID;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct _ITEMIDLIST
    {
        /// <summary>
        /// The first item; each later item starts cb bytes after the previous one, until an item
        /// whose cb is 0.
        /// </summary>
        public _SHITEMID mkid;
    }

    /// <summary>
    /// Explicit layout overlays three string forms at offset 4; the size is 4 for uType plus 260
    /// for the largest member, cStr, giving 264.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 264)]
    public unsafe struct _STRRET
    {
        /// <summary>
        /// Selects which overlapping field at offset 4 holds the text: a wide-string pointer, an
        /// offset into the item ID, or inline ANSI characters.
        /// </summary>
        [FieldOffset(0)] public uint uType;
        [FieldOffset(4)] public IntPtr pOleStr;
        [FieldOffset(4)] public uint uOffset;
        [FieldOffset(4)] public fixed byte cStr[260];
    }

    /// <summary>
    /// With Pack = 1, fmt sits at 0, cxChar at 4 and str at 8, so the record is 8 + 264 = 272
    /// bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct _SHELLDETAILS
    {
        public int fmt;
        public int cxChar;
        public _STRRET str;
    }

    /// <summary>
    /// Names a column by property set (fmtid) and property number within it (pid): 16 + 4 = 20
    /// bytes with no padding.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct SHCOLUMNID
    {
        public Guid fmtid;
        public uint pid;
    }

    /// <summary>
    /// Unicode ByValTStr sizes are in characters. wszFriendlyName takes 80 × 2 = 160 bytes and
    /// holds at most 79 characters plus the null, while wszUrl takes 2084 × 2 = 4168 bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
    public struct tagExtraSearch
    {
        public Guid guidSearch;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 80)] public string wszFriendlyName;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2084)] public string wszUrl;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct FOLDERSETTINGS
    {
        public uint ViewMode;
        public uint fFlags;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct _SV2CVW2_PARAMS
    {
        /// <summary>
        /// The record's own marshaled byte count, by which the callee tells which form of the
        /// record it was given.
        /// </summary>
        public uint cbSize;
        /// <summary>
        /// These five are raw unmanaged pointers: the marshaler neither allocates nor frees what
        /// they point to.
        /// </summary>
        public IntPtr psvPrev;
        public IntPtr pfs;
        public IntPtr psbOwner;
        public IntPtr prcView;
        public IntPtr pvid;
        /// <summary>
        /// Receives the window of the view that the call creates.
        /// </summary>
        [HWND] public uint hwndView;
    }

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
    public struct FVSHOWINFO
    {
        public uint cbSize;
        [HWND] public uint hwndOwner;
        public int iShow;
        public uint dwFlags;
        public tagRECT rect;
        public IntPtr punkRel;
        /// <summary>
        /// 260 UTF-16 characters including the null, so a name of at most 259 characters in 520
        /// bytes.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)] public string strNewFile;
    }

    /// <summary>
    /// Two packed 4-byte fields make 8 bytes, the count dwSize holds.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct _tagWALLPAPEROPT
    {
        public uint dwSize;
        public uint dwStyle;
    }

    /// <summary>
    /// LongBool is a 4-byte boolean, so the record is 12 bytes with no padding.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct _tagCOMPONENTSOPT
    {
        public uint dwSize;
        public LongBool fEnableComponents;
        public LongBool fActiveDesktop;
    }

    /// <summary>
    /// Eleven 4-byte fields with Pack = 1 give 44 bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct _tagCOMPPOS
    {
        public uint dwSize;
        public int iLeft;
        public int iTop;
        public uint dwWidth;
        public uint dwHeight;
        public int izIndex;
        public LongBool fCanResize;
        public LongBool fCanResizeX;
        public LongBool fCanResizeY;
        public int iPreferredLeftPercent;
        public int iPreferredTopPercent;
    }

    /// <summary>
    /// Six 4-byte fields: 24 bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct _tagCOMPSTATEINFO
    {
        public uint dwSize;
        public int iLeft;
        public int iTop;
        public uint dwWidth;
        public uint dwHeight;
        public uint dwItemState;
    }

    /// <summary>
    /// The packed size adds up as follows: six 4-byte fields (24), cpPos (44), then 260, 2084 and
    /// 2084 UTF-16 characters (520 + 4168 + 4168), dwCurItemState (4) and two state records (48),
    /// giving 8976 bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Unicode)]
    public struct _tagCOMPONENT
    {
        public uint dwSize;
        public uint dwID;
        public int iComponentType;
        public LongBool fChecked;
        public LongBool fDirty;
        public LongBool fNoScroll;
        public _tagCOMPPOS cpPos;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)] public string wszFriendlyName;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2084)] public string wszSource;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2084)] public string wszSubscribedURL;
        public uint dwCurItemState;
        public _tagCOMPSTATEINFO csiOriginal;
        public _tagCOMPSTATEINFO csiRestored;
    }

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
    public struct DESKBANDINFO
    {
        /// <summary>
        /// Bits saying which of the following fields the band is asked to fill.
        /// </summary>
        public uint dwMask;
        public _POINTL ptMinSize;
        public _POINTL ptMaxSize;
        public _POINTL ptIntegral;
        public _POINTL ptActual;
        /// <summary>
        /// 256 UTF-16 characters including the null.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)] public string wszTitle;
        public uint dwModeFlags;
        public uint crBkgnd;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct _CMINVOKECOMMANDINFO
    {
        public uint cbSize;
        public uint fMask;
        [HWND] public uint hwnd;
        /// <summary>
        /// LPStr strings marshal as pointers to ANSI copies that the marshaler makes for the call.
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)] public string lpVerb;
        [MarshalAs(UnmanagedType.LPStr)] public string lpParameters;
        [MarshalAs(UnmanagedType.LPStr)] public string lpDirectory;
        public int nShow;
        public uint dwHotKey;
        [HICON] public uint hIcon;
    }

    /// <summary>
    /// Its first nine fields match _CMINVOKECOMMANDINFO in order, so either record can be read
    /// through the shorter layout; cbSize tells them apart.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct _CMInvokeCommandInfoEx
    {
        public uint cbSize;
        public uint fMask;
        [HWND] public uint hwnd;
        [MarshalAs(UnmanagedType.LPStr)] public string lpVerb;
        [MarshalAs(UnmanagedType.LPStr)] public string lpParameters;
        [MarshalAs(UnmanagedType.LPStr)] public string lpDirectory;
        public int nShow;
        public uint dwHotKey;
        [HICON] public uint hIcon;
        [MarshalAs(UnmanagedType.LPStr)] public string lpTitle;
        /// <summary>
        /// UTF-16 pointer copies of the ANSI strings above.
        /// </summary>
        [MarshalAs(UnmanagedType.LPWStr)] public string lpVerbW;
        [MarshalAs(UnmanagedType.LPWStr)] public string lpParametersW;
        [MarshalAs(UnmanagedType.LPWStr)] public string lpDirectoryW;
        [MarshalAs(UnmanagedType.LPWStr)] public string lpTitleW;
        public tagPOINT ptInvoke;
    }

    /// <summary>
    /// With Pack = 1 the header is 4 + 8 + 4 + 4 = 20 bytes, so a file list written right after it
    /// has pFiles = 20.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct _DROPFILES
    {
        /// <summary>
        /// Byte offset from the start of this record to the file names, which are null-separated
        /// and end with an extra null.
        /// </summary>
        public uint pFiles;
        public tagPOINT pt;
        public LongBool fNC;
        /// <summary>
        /// Nonzero when the names are UTF-16, zero when they are ANSI.
        /// </summary>
        public LongBool fWide;
    }

    /// <summary>
    /// CharSet.Auto marshals cFileName as UTF-16 on Windows, giving the same 592 bytes as
    /// _FILEDESCRIPTORW: 72 bytes of fixed fields plus 260 × 2.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
    public struct _FILEDESCRIPTOR
    {
        /// <summary>
        /// Bits saying which of the following fields hold valid values.
        /// </summary>
        public uint dwFlags;
        public Guid clsid;
        public tagSIZE sizel;
        public _POINTL pointl;
        public uint dwFileAttributes;
        public _FILETIME ftCreationTime;
        public _FILETIME ftLastAccessTime;
        public _FILETIME ftLastWriteTime;
        /// <summary>
        /// The 64-bit size is split in two halves: high 1 and low 16 make 2^32 + 16 = 4294967312
        /// bytes.
        /// </summary>
        public uint nFileSizeHigh;
        public uint nFileSizeLow;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)] public string cFileName;
    }

    /// <summary>
    /// The ANSI form: the same 72 bytes of fields plus 260 one-byte characters, 332 bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Ansi)]
    public struct _FILEDESCRIPTORA
    {
        public uint dwFlags;
        public Guid clsid;
        public tagSIZE sizel;
        public _POINTL pointl;
        public uint dwFileAttributes;
        public _FILETIME ftCreationTime;
        public _FILETIME ftLastAccessTime;
        public _FILETIME ftLastWriteTime;
        public uint nFileSizeHigh;
        public uint nFileSizeLow;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)] public string cFileName;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Unicode)]
    public struct _FILEDESCRIPTORW
    {
        public uint dwFlags;
        public Guid clsid;
        public tagSIZE sizel;
        public _POINTL pointl;
        public uint dwFileAttributes;
        public _FILETIME ftCreationTime;
        public _FILETIME ftLastAccessTime;
        public _FILETIME ftLastWriteTime;
        public uint nFileSizeHigh;
        public uint nFileSizeLow;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)] public string cFileName;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct _FILEGROUPDESCRIPTOR
    {
        public uint cItems;
        /// <summary>
        /// cItems descriptors follow in native memory, but only the first is marshaled; packed,
        /// descriptor n of the wide form starts at 4 + 592 × n, so n = 2 is at 1188.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1)] public _FILEDESCRIPTOR[] fgd;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct _FILEGROUPDESCRIPTORA
    {
        public uint cItems;
        /// <summary>
        /// Here descriptor n starts at 4 + 332 × n, so n = 2 is at 668.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1)] public _FILEDESCRIPTORA[] fgd;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct _FILEGROUPDESCRIPTORW
    {
        public uint cItems;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1)] public _FILEDESCRIPTORW[] fgd;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct _IDA
    {
        public uint cidl;
        /// <summary>
        /// Native memory holds cidl + 1 offsets from the start of the record: the first to the
        /// parent folder's ID list, and the rest to each item's list relative to that parent. Only
        /// the first offset is marshaled.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1)] public uint[] aoffset;
    }

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
    public struct _NETRESOURCE
    {
        public uint dwScope;
        public uint dwType;
        public uint dwDisplayType;
        public uint dwUsage;
        /// <summary>
        /// The four strings marshal as pointers in the width CharSet.Auto picks, and a null string
        /// marshals as a null pointer.
        /// </summary>
        public string lpLocalName;
        public string lpRemoteName;
        public string lpComment;
        public string lpProvider;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct _NRESARRAY
    {
        public uint cItems;
        /// <summary>
        /// cItems records follow natively; only nr[0] is copied.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1)] public _NETRESOURCE[] nr;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct _SHDESCRIPTIONID
    {
        public uint dwDescriptionId;
        public Guid clsid;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct SHDRAGIMAGE
    {
        public tagSIZE sizeDragImage;
        public tagPOINT ptOffset;
        /// <summary>
        /// A 32-bit bitmap handle for the drag image; crColorKey is the color drawn as transparent.
        /// </summary>
        public uint hbmpDragImage;
        public uint crColorKey;
    }

    // One bit each, from the lowest: fShowAllObjects, fShowExtensions, fNoConfirmRecycle, fShowSysFiles,
    // fShowCompColor, fDoubleClickInWebView, fDesktopHTML, fWin95Classic, fDontPrettyPath, fShowAttribCol,
    // fMapNetDrvBtn, fShowInfoTip, fHideIcons; then fRestFlags (3 bits).
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct SHELLFLAGSTATE
    {
        /// <summary>
        /// Test a flag by its bit position: fShowExtensions is bit 1 (mask 2), fHideIcons is bit 12
        /// (mask 0x1000), and fRestFlags is (Flags &gt;&gt; 13) &amp; 7. The named bits fill only
        /// the low 16.
        /// </summary>
        public uint Flags;
    }

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
    public struct _browseinfo
    {
        [HWND] public uint hwndOwner;
        public IntPtr pidlRoot;
        /// <summary>
        /// A caller-owned buffer that receives the display name in the record's character width; as
        /// a raw pointer it is neither allocated nor freed by the marshaler.
        /// </summary>
        public IntPtr pszDisplayName;
        public string lpszTitle;
        public uint ulFlags;
        /// <summary>
        /// Marshaled as a function pointer; the delegate must stay referenced for as long as the
        /// dialog can call it, or the garbage collector may reclaim it.
        /// </summary>
        public BFFCALLBACK lpfn;
        /// <summary>
        /// Handed back to lpfn on each call.
        /// </summary>
        public int lParam;
        /// <summary>
        /// Receives the image index of the chosen folder.
        /// </summary>
        public int iImage;
    }

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    public struct _browseinfoA
    {
        [HWND] public uint hwndOwner;
        public IntPtr pidlRoot;
        public IntPtr pszDisplayName;
        /// <summary>
        /// Same layout as _browseinfo; CharSet.Ansi fixes lpszTitle at one byte per character.
        /// </summary>
        public string lpszTitle;
        public uint ulFlags;
        public BFFCALLBACK lpfn;
        public int lParam;
        public int iImage;
    }

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
    public struct _browseinfoW
    {
        [HWND] public uint hwndOwner;
        public IntPtr pidlRoot;
        public IntPtr pszDisplayName;
        /// <summary>
        /// CharSet.Unicode fixes lpszTitle as UTF-16.
        /// </summary>
        public string lpszTitle;
        public uint ulFlags;
        public BFFCALLBACK lpfn;
        public int lParam;
        public int iImage;
    }

    /// <summary>
    /// In a 32-bit process, fifteen packed 4-byte fields give 60 bytes, the value cbSize takes
    /// there.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
    public struct _SHELLEXECUTEINFO
    {
        public uint cbSize;
        public uint fMask;
        [HWND] public uint hwnd;
        public string lpVerb;
        public string lpFile;
        public string lpParameters;
        public string lpDirectory;
        public int nShow;
        /// <summary>
        /// Receives a result code; values above 32 mean success.
        /// </summary>
        public uint hInstApp;
        public IntPtr lpIDList;
        public string lpClass;
        [HKEY] public uint hkeyClass;
        public uint dwHotKey;
        [HICON] public uint hIcon;    // or hMonitor
        /// <summary>
        /// Receives the new process's handle when fMask asks for it.
        /// </summary>
        public uint hProcess;
    }

    /// <summary>
    /// The wide form: CharSet.Unicode fixes the strings as UTF-16, where the record above lets
    /// CharSet.Auto choose.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Unicode)]
    public struct _SHELLEXECUTEINFOW
    {
        public uint cbSize;
        public uint fMask;
        [HWND] public uint hwnd;
        public string lpVerb;
        public string lpFile;
        public string lpParameters;
        public string lpDirectory;
        public int nShow;
        public uint hInstApp;
        public IntPtr lpIDList;
        public string lpClass;
        [HKEY] public uint hkeyClass;
        public uint dwHotKey;
        [HICON] public uint hIcon;    // or hMonitor
        public uint hProcess;
    }

    /// <summary>
    /// These values go to the shell as plain numbers, so renumbering them changes what the shell
    /// receives.
    /// </summary>
    public enum TSBSCEnums
    {
        SBSC_HIDE = 0,
        SBSC_SHOW = 1,
        SBSC_TOGGLE = 2,
        SBSC_QUERY = 3
    }

    public enum TSBOEnums
    {
        SBO_DEFAULT = 0,
        SBO_NOBROWSERPAGES = 1
    }

    public enum TSBCMDIDEnums
    {
        SBCMDID_ENABLESHOWTREE = 0,
        SBCMDID_SHOWCONTROL = 1,
        SBCMDID_CANCELNAVIGATION = 2,
        SBCMDID_MAYSAVECHANGES = 3,
        SBCMDID_SETHLINKFRAME = 4,
        SBCMDID_ENABLESTOP = 5,
        SBCMDID_OPTIONS = 6
    }

    public enum TSVUIAEnums
    {
        SVUIA_DEACTIVATE = 0,
        SVUIA_ACTIVATE_NOFOCUS = 1,
        SVUIA_ACTIVATE_FOCUS = 2,
        SVUIA_INPLACEACTIVATE = 3
    }

    public enum TSHDVIDEnums
    {
        SHDVID_SETPENDINGSTATUS = 0
    }

    /// <summary>
    /// With InterfaceIsIUnknown, methods added here map in declaration order to the slots after
    /// IUnknown's three, so they must follow the native order.
    /// </summary>
    [ComImport]
    [Guid("000214F1-0000-0000-C000-000000000046")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ICommDlgBrowser
    {
    }

    [ComImport]
    [Guid("000214E4-0000-0000-C000-000000000046")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IContextMenu
    {
    }

    /// <summary>
    /// C# interface inheritance does not carry vtable slots into COM interop, so members added here
    /// would need IContextMenu's methods declared first.
    /// </summary>
    [ComImport]
    [Guid("000214F4-0000-0000-C000-000000000046")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IContextMenu2
    {
    }

    [ComImport]
    [Guid("BCFCE0A0-EC17-11D0-8D10-00A0C90F2719")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IContextMenu3
    {
    }

    [ComImport]
    [Guid("000214EF-0000-0000-C000-000000000046")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ICopyHookA
    {
    }

    /// <summary>
    /// Same shape as ICopyHookA, with wide strings in place of ANSI ones.
    /// </summary>
    [ComImport]
    [Guid("000214FC-0000-0000-C000-000000000046")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ICopyHookW
    {
    }

    [ComImport]
    [Guid("000214EA-0000-0000-C000-000000000046")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IPersistFolder
    {
    }

    [ComImport]
    [Guid("1AC3D9F0-175C-11D1-95BE-00609797EA4F")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IPersistFolder2
    {
    }

    [ComImport]
    [Guid("0E700BE1-9DB6-11D1-A1CE-00C04FD75D13")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IEnumExtraSearch
    {
    }

    [ComImport]
    [Guid("68284FAA-6A48-11D0-8C78-00C04FD918B4")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IInputObject
    {
    }

    [ComImport]
    [Guid("F1DB8392-7331-11D0-8C99-00A0C92DBFE8")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IInputObjectSite
    {
    }

    [ComImport]
    [Guid("012DD920-7B26-11D0-8CA9-00A0C92DBFE8")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IDockingWindow
    {
    }

    [ComImport]
    [Guid("47D2657A-7B27-11D0-8CA9-00A0C92DBFE8")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IDockingWindowFrame
    {
    }

    [ComImport]
    [Guid("2A342FC2-7B26-11D0-8CA9-00A0C92DBFE8")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IDockingWindowSite
    {
    }

    [ComImport]
    [Guid("EB0FE172-1A3A-11D0-89B3-00A0C90A90AC")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IDeskBand
    {
    }

    [ComImport]
    [Guid("4657278B-411B-11D2-839A-00C04FD918D0")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IDropTargetHelper
    {
    }

    [ComImport]
    [Guid("DE5BF786-477A-11D2-839D-00C04FD918D0")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IDragSourceHelper
    {
    }

    [ComImport]
    [Guid("AC60F6A0-0FD9-11D0-99CB-00C04FD64497")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IURLSearchHook
    {
    }
}
