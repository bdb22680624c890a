/*
 * Declares the shell32 entry points used to show the browse-for-folder dialog, get the desktop
 * folder and the shell allocator, and turn an item ID list into a file system path. It also lists
 * the shell types this unit exposes. The static constructor first forces the static constructors
 * of the units it depends on, so those are initialized before any of these declarations are used.
 * EnsureInitialized lets other units trigger that chain without touching an interop call. Item ID
 * lists pass through the declarations as raw IntPtr values, so the caller owns their memory and
 * must pair these calls correctly.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using Borland.Vcl;

namespace Borland.Vcl.Units {
  using Borland.Delphi;
  using Borland.Delphi.Units;
  using Borland.Vcl.Units;

  internal sealed class ShlObj {
    /// <summary>
    /// Holds one private field for each shell type name the unit exposes, so every alias is tied to
    /// a concrete type in one place; the class declares no methods.
    /// </summary>
    private class ShellTypeFields {
      /// <summary>
      /// A struct can appear up to three times, under its underscore tag, its T-prefixed name and
      /// its upper-case name, and all three fields share one struct type.
      /// </summary>
      private _SHITEMID _SHITEMID;
      private _SHITEMID TSHItemID;
      private _SHITEMID SHITEMID;
      private _ITEMIDLIST _ITEMIDLIST;
      private _ITEMIDLIST TItemIDList;
      private _ITEMIDLIST ITEMIDLIST;
      private _CMINVOKECOMMANDINFO _CMINVOKECOMMANDINFO;
      private _CMINVOKECOMMANDINFO TCMInvokeCommandInfo;
      private _CMINVOKECOMMANDINFO CMINVOKECOMMANDINFO;
      private _CMInvokeCommandInfoEx _CMInvokeCommandInfoEx;
      private _CMInvokeCommandInfoEx TCMInvokeCommandInfoEx;
      private _CMInvokeCommandInfoEx CMINVOKECOMMANDINFOEX;
      private IContextMenu IContextMenu;
      private IContextMenu2 IContextMenu2;
      private IContextMenu3 IContextMenu3;
      private IShellExtInit IShellExtInit;
      private IShellPropSheetExt IShellPropSheetExt;
      private IPersistFolder IPersistFolder;
      private IPersistFolder2 IPersistFolder2;
      private IExtractIconA IExtractIconA;
      private IExtractIconW IExtractIconW;
      private IShellIcon IShellIcon;
      private IShellIconOverlayIdentifier IShellIconOverlayIdentifier;
      private IShellIconOverlay IShellIconOverlay;
      private IShellLinkA IShellLinkA;
      private IShellLinkW IShellLinkW;
      private IShellExecuteHookA IShellExecuteHookA;
      private IShellExecuteHookW IShellExecuteHookW;
      private IURLSearchHook IURLSearchHook;
      private INewShortcutHookA INewShortcutHookA;
      private INewShortcutHookW INewShortcutHookW;
      private ICopyHookA ICopyHookA;
      private ICopyHookW ICopyHookW;
      private IFileViewerSite IFileViewerSite;
      private FVSHOWINFO FVSHOWINFO;
      private FVSHOWINFO TFVShowInfo;
      private IFileViewerA IFileViewerA;
      private IFileViewerW IFileViewerW;
      /// <summary>
      /// Enum groups such as TSHDVIDEnums appear once each, under their own name only.
      /// </summary>
      private TSHDVIDEnums TSHDVIDEnums;
      private FOLDERSETTINGS FOLDERSETTINGS;
      private FOLDERSETTINGS TFolderSettings;
      private IShellBrowser IShellBrowser;
      private TSBSCEnums TSBSCEnums;
      private TSBOEnums TSBOEnums;
      private TSBCMDIDEnums TSBCMDIDEnums;
      private ICommDlgBrowser ICommDlgBrowser;
      private TSVUIAEnums TSVUIAEnums;
      private IShellView IShellView;
      /// <summary>
      /// SHELLVIEWID and TShellViewID are typed as System.Guid, so the view identifier maps to a
      /// plain GUID and not to a shell struct.
      /// </summary>
      private Guid SHELLVIEWID;
      private Guid TShellViewID;
      private _SV2CVW2_PARAMS _SV2CVW2_PARAMS;
      private _SV2CVW2_PARAMS TSV2CreateParams;
      private _SV2CVW2_PARAMS SV2CVW2_PARAMS;
      private IShellView2 IShellView2;
      private _STRRET _STRRET;
      private _STRRET TStrRet;
      private _STRRET STRRET;
      private _SHELLDETAILS _SHELLDETAILS;
      private _SHELLDETAILS TShellDetails;
      private _SHELLDETAILS SHELLDETAILS;
      private IShellDetails IShellDetails;
      private BFFCALLBACK BFFCALLBACK;
      /// <summary>
      /// Browse info comes as a generic struct plus A and W variants, each under three names, which
      /// gives these nine fields; the generic _browseinfo is the one SHBrowseForFolder takes.
      /// </summary>
      private _browseinfo _browseinfo;
      private _browseinfoA _browseinfoA;
      private _browseinfoW _browseinfoW;
      private _browseinfo TBrowseInfo;
      private _browseinfoA TBrowseInfoA;
      private _browseinfoW TBrowseInfoW;
      private _browseinfo BROWSEINFO;
      private _browseinfoA BROWSEINFOA;
      private _browseinfoW BROWSEINFOW;
      private IEnumIDList IEnumIDList;
      private IShellFolder IShellFolder;
      private tagExtraSearch tagExtraSearch;
      private tagExtraSearch TExtraSearch;
      private IEnumExtraSearch IEnumExtraSearch;
      private SHCOLUMNID SHCOLUMNID;
      private SHCOLUMNID TShColumnID;
      private IShellFolder2 IShellFolder2;
      private IInputObjectSite IInputObjectSite;
      private IInputObject IInputObject;
      private IDockingWindowSite IDockingWindowSite;
      private IDockingWindowFrame IDockingWindowFrame;
      private IDockingWindow IDockingWindow;
      private DESKBANDINFO DESKBANDINFO;
      private DESKBANDINFO TDeskBandInfo;
      private IDeskBand IDeskBand;
      private _tagWALLPAPEROPT _tagWALLPAPEROPT;
      private _tagWALLPAPEROPT TWallPaperOpt;
      private _tagCOMPONENTSOPT _tagCOMPONENTSOPT;
      private _tagCOMPONENTSOPT TComponentsOpt;
      private _tagCOMPPOS _tagCOMPPOS;
      private _tagCOMPPOS TCompPos;
      private _tagCOMPONENT _tagCOMPONENT;
      private _tagCOMPONENT TShComponent;
      private tagDTI_ADTIWUI tagDTI_ADTIWUI;
      private IActiveDesktop IActiveDesktop;
      private _NRESARRAY _NRESARRAY;
      private _NRESARRAY TNResArray;
      private _NRESARRAY NRESARRAY;
      private _IDA _IDA;
      private _IDA TIDA;
      private _IDA CIDA;
      /// <summary>
      /// File descriptors follow the same generic, A and W pattern, as do the group descriptors
      /// below, each giving nine fields.
      /// </summary>
      private _FILEDESCRIPTOR _FILEDESCRIPTOR;
      private _FILEDESCRIPTORA _FILEDESCRIPTORA;
      private _FILEDESCRIPTORW _FILEDESCRIPTORW;
      private _FILEDESCRIPTOR TFileDescriptor;
      private _FILEDESCRIPTORA TFileDescriptorA;
      private _FILEDESCRIPTORW TFileDescriptorW;
      private _FILEDESCRIPTOR FILEDESCRIPTOR;
      private _FILEDESCRIPTORA FILEDESCRIPTORA;
      private _FILEDESCRIPTORW FILEDESCRIPTORW;
      private _FILEGROUPDESCRIPTOR _FILEGROUPDESCRIPTOR;
      private _FILEGROUPDESCRIPTORA _FILEGROUPDESCRIPTORA;
      private _FILEGROUPDESCRIPTORW _FILEGROUPDESCRIPTORW;
      private _FILEGROUPDESCRIPTOR TFileGroupDescriptor;
      private _FILEGROUPDESCRIPTORA TFileGroupDescriptorA;
      private _FILEGROUPDESCRIPTORW TFileGroupDescriptorW;
      private _FILEGROUPDESCRIPTOR FILEGROUPDESCRIPTOR;
      private _FILEGROUPDESCRIPTORA FILEGROUPDESCRIPTORA;
      private _FILEGROUPDESCRIPTORW FILEGROUPDESCRIPTORW;
      private _DROPFILES _DROPFILES;
      private _DROPFILES TDropFiles;
      private _DROPFILES DROPFILES;
      private IShellChangeNotify IShellChangeNotify;
      private IQueryInfo IQueryInfo;
      private SHDRAGIMAGE SHDRAGIMAGE;
      private SHDRAGIMAGE TShDragImage;
      private IDropTargetHelper IDropTargetHelper;
      private IDragSourceHelper IDragSourceHelper;
      private _SHDESCRIPTIONID _SHDESCRIPTIONID;
      private _SHDESCRIPTIONID TSHDescriptionID;
      private _SHDESCRIPTIONID SHDESCRIPTIONID;
      private SHELLFLAGSTATE SHELLFLAGSTATE;
      private SHELLFLAGSTATE TShellFlagState;
      private IAutoComplete IAutoComplete;
      private IAutoComplete2 IAutoComplete2;
    }

    /// <summary>
    /// CharSet.Auto binds the A or W export to suit the platform, so the _browseinfo string fields
    /// marshal with matching width. The returned item ID list is zero if the user cancels, and
    /// otherwise is shell-allocated memory the caller must free through the IMalloc from
    /// SHGetMalloc.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport("shell32.dll", EntryPoint="SHBrowseForFolder", CharSet=CharSet.Auto, SetLastError=true)]
    internal static extern IntPtr SHBrowseForFolder (ref _browseinfo lpbi);
    
    /// <summary>
    /// The desktop folder interface is written into ppshf, and the int result is the HRESULT;
    /// CharSet.Ansi has no effect here because no strings are passed.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [return: HRESULT]
    [DllImport("shell32.dll", EntryPoint="SHGetDesktopFolder", CharSet=CharSet.Ansi, SetLastError=true)]
    internal static extern int SHGetDesktopFolder (ref IShellFolder ppshf);
    
    /// <summary>
    /// Writes the shell's IMalloc into ppMalloc; that allocator is the one that frees item ID lists
    /// returned by SHBrowseForFolder and other shell calls.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [return: HRESULT]
    [DllImport("shell32.dll", EntryPoint="SHGetMalloc", CharSet=CharSet.Ansi, SetLastError=true)]
    internal static extern int SHGetMalloc (ref IMalloc ppMalloc);
    
    /// <summary>
    /// pszPath is a raw pointer, so the caller must pass an unmanaged buffer that holds a full path
    /// in the character width of the bound export (CharSet.Auto). The result is false when pidl
    /// does not name a file system location, and the buffer is then not a valid path.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [DllImport("shell32.dll", EntryPoint="SHGetPathFromIDList", CharSet=CharSet.Auto, SetLastError=true)]
    internal static extern LongBool SHGetPathFromIDList (IntPtr pidl, IntPtr pszPath);
    
    /// <summary>
    /// RunClassConstructor runs each listed type's static constructor if it has not yet run, in the
    /// order written, so System, Windows, ActiveX and the other units are ready before ShlObj
    /// finishes initializing.
    /// </summary>
    static ShlObj() {
      RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(Windows).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ActiveX).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(CommCtrl).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(ShellAPI).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(Messages).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(WinInet).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(UrlMon).TypeHandle);
      RuntimeHelpers.RunClassConstructor(typeof(Types).TypeHandle);
      EnsureInitialized();
    }
    /// <summary>
    /// The body does no work; calling it from another unit is enough to make the runtime run
    /// ShlObj's static constructor and the dependency chain it starts.
    /// </summary>
    internal static void EnsureInitialized() {
    }
  }
}
