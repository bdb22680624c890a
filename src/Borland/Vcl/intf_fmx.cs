/*
 * Declares managed views of native Windows shell, OLE and OLE DB COM interfaces so .NET code can
 * reach them through interop. Each ComImport interface is matched to its native counterpart by its
 * Guid attribute. Because these interfaces derive only from IUnknown, the runtime assigns vtable
 * slots in declaration order, so members must stay in the native order. Almost every method
 * carries PreserveSig, which returns a failure HRESULT as an int for the caller to test instead of
 * throwing it. Outgoing text is marshaled as strings, while returned text lands in unmanaged
 * buffers the caller allocates and passes as an IntPtr with a character capacity.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Borland.Delphi;
using System.Runtime.InteropServices;
using Borland.Vcl;

namespace Borland.Vcl
{
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("0C6C4200-C589-11D0-999A-00C04FD655E1")]
	public interface IShellIconOverlayIdentifier
	{
		[PreserveSig]
		[return : HRESULT]
		int IsMemberOf([MarshalAs(UnmanagedType.LPWStr)] string pwszPath, uint dwAttrib);

		/// <summary>
		/// pwszIconFile must point to a buffer of at least cchMax UTF-16 characters, so a cchMax of
		/// 260 needs 520 bytes. pIndex and pdwFlags are read back after the call.
		/// </summary>
		[PreserveSig]
		[return : HRESULT]
		int GetOverlayInfo(IntPtr pwszIconFile, int cchMax, ref int pIndex, ref uint pdwFlags);

		[PreserveSig]
		[return : HRESULT]
		int GetPriority(out int pIPriority);
	};


	/// <summary>
	/// This ANSI variant has the same slot order as IShellLinkW and differs only in marshaling
	/// strings as LPStr, so a change to one declaration needs the same change in the other.
	/// </summary>
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("000214EE-0000-0000-C000-000000000046")]
	public interface IShellLinkA
	{
		/// <summary>
		/// The caller allocates pszFile with room for cchMaxPath one-byte characters, and pfd
		/// receives the find data for the link target.
		/// </summary>
		[PreserveSig]
		[return : HRESULT]
		int GetPath(IntPtr pszFile, int cchMaxPath, ref _WIN32_FIND_DATA pfd, uint fFlags);

		/// <summary>
		/// On success, ppidl holds an item ID list pointer.
		/// </summary>
		[PreserveSig]
		[return : HRESULT]
		int GetIDList(ref IntPtr ppidl);

		[PreserveSig]
		[return : HRESULT]
		int SetIDList(IntPtr pidl);

		[PreserveSig]
		[return : HRESULT]
		int GetDescription(IntPtr pszName, int cchMaxName);

		[PreserveSig]
		[return : HRESULT]
		int SetDescription([MarshalAs(UnmanagedType.LPStr)] string pszName);

		[PreserveSig]
		[return : HRESULT]
		int GetWorkingDirectory(IntPtr pszDir, int cchMaxPath);

		[PreserveSig]
		[return : HRESULT]
		int SetWorkingDirectory([MarshalAs(UnmanagedType.LPStr)] string pszDir);

		[PreserveSig]
		[return : HRESULT]
		int GetArguments(IntPtr pszArgs, int cchMaxPath);

		[PreserveSig]
		[return : HRESULT]
		int SetArguments([MarshalAs(UnmanagedType.LPStr)] string pszArgs);

		[PreserveSig]
		[return : HRESULT]
		int GetHotkey(ref ushort pwHotkey);

		[PreserveSig]
		[return : HRESULT]
		int SetHotkey(ushort wHotkey);

		[PreserveSig]
		[return : HRESULT]
		int GetShowCmd(out int piShowCmd);

		[PreserveSig]
		[return : HRESULT]
		int SetShowCmd(int iShowCmd);

		[PreserveSig]
		[return : HRESULT]
		int GetIconLocation(IntPtr pszIconPath, int cchIconPath, out int piIcon);

		[PreserveSig]
		[return : HRESULT]
		int SetIconLocation([MarshalAs(UnmanagedType.LPStr)] string pszIconPath, int iIcon);

		[PreserveSig]
		[return : HRESULT]
		int SetRelativePath([MarshalAs(UnmanagedType.LPStr)] string pszPathRel, uint dwReserved);

		/// <summary>
		/// The window handle is passed as a uint tagged with the HWND attribute rather than as an
		/// IntPtr.
		/// </summary>
		[PreserveSig]
		[return : HRESULT]
		int Resolve([HWND] uint Wnd, uint fFlags);

		[PreserveSig]
		[return : HRESULT]
		int SetPath([MarshalAs(UnmanagedType.LPStr)] string pszFile);
	};


	/// <summary>
	/// Its members sit in the same order as IShellLinkA, but the Get buffers are counted in
	/// two-byte characters. For example, GetPath with cchMaxPath 260 needs 520 bytes at pszFile.
	/// </summary>
	[ComImport]
	[Guid("000214F9-0000-0000-C000-000000000046")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IShellLinkW
	{
		[PreserveSig]
		[return : HRESULT]
		int GetPath(IntPtr pszFile, int cchMaxPath, ref _WIN32_FIND_DATA pfd, uint fFlags);

		[PreserveSig]
		[return : HRESULT]
		int GetIDList(ref IntPtr ppidl);

		[PreserveSig]
		[return : HRESULT]
		int SetIDList(IntPtr pidl);

		[PreserveSig]
		[return : HRESULT]
		int GetDescription(IntPtr pszName, int cchMaxName);

		[PreserveSig]
		[return : HRESULT]
		int SetDescription([MarshalAs(UnmanagedType.LPWStr)] string pszName);

		[PreserveSig]
		[return : HRESULT]
		int GetWorkingDirectory(IntPtr pszDir, int cchMaxPath);

		[PreserveSig]
		[return : HRESULT]
		int SetWorkingDirectory([MarshalAs(UnmanagedType.LPWStr)] string pszDir);

		[PreserveSig]
		[return : HRESULT]
		int GetArguments(IntPtr pszArgs, int cchMaxPath);

		[PreserveSig]
		[return : HRESULT]
		int SetArguments([MarshalAs(UnmanagedType.LPWStr)] string pszArgs);

		[PreserveSig]
		[return : HRESULT]
		int GetHotkey(ref ushort pwHotkey);

		[PreserveSig]
		[return : HRESULT]
		int SetHotkey(ushort wHotkey);

		[PreserveSig]
		[return : HRESULT]
		int GetShowCmd(out int piShowCmd);

		[PreserveSig]
		[return : HRESULT]
		int SetShowCmd(int iShowCmd);

		[PreserveSig]
		[return : HRESULT]
		int GetIconLocation(IntPtr pszIconPath, int cchIconPath, out int piIcon);

		[PreserveSig]
		[return : HRESULT]
		int SetIconLocation([MarshalAs(UnmanagedType.LPWStr)] string pszIconPath, int iIcon);

		[PreserveSig]
		[return : HRESULT]
		int SetRelativePath([MarshalAs(UnmanagedType.LPWStr)] string pszPathRel, uint dwReserved);

		[PreserveSig]
		[return : HRESULT]
		int Resolve([HWND] uint Wnd, uint fFlags);

		[PreserveSig]
		[return : HRESULT]
		int SetPath([MarshalAs(UnmanagedType.LPWStr)] string pszFile);
	};


	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("000214E9-0000-0000-C000-000000000046")]
	public interface IShellPropSheetExt
	{
		/// <summary>
		/// lpfnAddPage is marshaled as a delegate the callee can call back once per page, and
		/// lParam is handed back to that callback unchanged.
		/// </summary>
		[PreserveSig]
		[return : HRESULT]
		int AddPages(LPFNADDPROPSHEETPAGE lpfnAddPage, int lParam);

		[PreserveSig]
		[return : HRESULT]
		int ReplacePage(uint uPageID, LPFNADDPROPSHEETPAGE lpfnReplaceWith, int lParam);
	};


	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("000214E3-0000-0000-C000-000000000046")]
	public interface IShellView
	{
		[PreserveSig]
		[return : HRESULT]
		int GetWindow([HWND] out uint wnd);

		[PreserveSig]
		[return : HRESULT]
		int ContextSensitiveHelp(LongBool fEnterMode);

		[PreserveSig]
		[return : HRESULT]
		int TranslateAccelerator(ref tagMSG Msg);

		[PreserveSig]
		[return : HRESULT]
		int EnableModeless(bool Enable);

		[PreserveSig]
		[return : HRESULT]
		int UIActivate(uint State);

		[PreserveSig]
		[return : HRESULT]
		int Refresh();

		/// <summary>
		/// The new view's window handle comes back through Wnd only when the returned HRESULT
		/// reports success.
		/// </summary>
		[PreserveSig]
		[return : HRESULT]
		int CreateViewWindow(IShellView PrevView, ref FOLDERSETTINGS FolderSettings, IShellBrowser ShellBrowser, ref TRect Rect, [HWND] out uint Wnd);

		[PreserveSig]
		[return : HRESULT]
		int DestroyViewWindow();

		[PreserveSig]
		[return : HRESULT]
		int GetCurrentInfo(out FOLDERSETTINGS FolderSettings);

		[PreserveSig]
		[return : HRESULT]
		int AddPropertySheetPages(uint Reseved, LPFNADDPROPSHEETPAGE lpfnAddPage, int lParam);

		[PreserveSig]
		[return : HRESULT]
		int SaveViewState();

		[PreserveSig]
		[return : HRESULT]
		int SelectItem(IntPtr pidl, uint flags);

		/// <summary>
		/// Marshaling the Guid as LPStruct passes a pointer to the IID, which matches the native
		/// REFIID parameter. IPtr then receives an interface pointer for that IID.
		/// </summary>
		[PreserveSig]
		[return : HRESULT]
		int GetItemObject(uint Item, [MarshalAs(UnmanagedType.LPStruct)] Guid iid, [MarshalAs(UnmanagedType.Interface)] out object IPtr);
	};


	/// <summary>
	/// An interop interface does not inherit slots from a base interface, so all 13 IShellView
	/// methods are repeated first in the same order. GetView and the three later methods then
	/// occupy the next slots.
	/// </summary>
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("88E39E80-3578-11CF-AE69-08002B2E1262")]
	public interface IShellView2
	{
		[PreserveSig]
		[return : HRESULT]
		int GetWindow([HWND] out uint wnd);

		[PreserveSig]
		[return : HRESULT]
		int ContextSensitiveHelp(LongBool fEnterMode);

		[PreserveSig]
		[return : HRESULT]
		int TranslateAccelerator(ref tagMSG Msg);

		[PreserveSig]
		[return : HRESULT]
		int EnableModeless(bool Enable);

		[PreserveSig]
		[return : HRESULT]
		int UIActivate(uint State);

		[PreserveSig]
		[return : HRESULT]
		int Refresh();

		[PreserveSig]
		[return : HRESULT]
		int CreateViewWindow(IShellView PrevView, ref FOLDERSETTINGS FolderSettings, IShellBrowser ShellBrowser, ref TRect Rect, [HWND] out uint Wnd);

		[PreserveSig]
		[return : HRESULT]
		int DestroyViewWindow();

		[PreserveSig]
		[return : HRESULT]
		int GetCurrentInfo(out FOLDERSETTINGS FolderSettings);

		[PreserveSig]
		[return : HRESULT]
		int AddPropertySheetPages(uint Reseved, LPFNADDPROPSHEETPAGE lpfnAddPage, int lParam);

		[PreserveSig]
		[return : HRESULT]
		int SaveViewState();

		[PreserveSig]
		[return : HRESULT]
		int SelectItem(IntPtr pidl, uint flags);

		[PreserveSig]
		[return : HRESULT]
		int GetItemObject(uint Item, [MarshalAs(UnmanagedType.LPStruct)] Guid iid, [MarshalAs(UnmanagedType.Interface)] out object IPtr);

		[PreserveSig]
		[return : HRESULT]
		int GetView(IntPtr pvid, uint uView);

		[PreserveSig]
		[return : HRESULT]
		int CreateViewWindow2(ref _SV2CVW2_PARAMS SV2CreateParams);

		[PreserveSig]
		[return : HRESULT]
		int HandleRename(IntPtr pidlNew);

		/// <summary>
		/// Point is passed by reference, so the callee reads the position from the caller's TPoint.
		/// </summary>
		[PreserveSig]
		[return : HRESULT]
		int SelectAndPositionItem(IntPtr pidlItem, uint uFlags, ref TPoint Point);
	};


	[ComImport]
	[Guid("742B0E01-14E6-101B-914E-00AA00300CAB")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ISimpleFrameSite
	{
		/// <summary>
		/// The Cookie produced here is meant to be passed into PostMessageFilter for the same
		/// message, so the two calls are used as a pair around processing.
		/// </summary>
		[PreserveSig]
		[return : HRESULT]
		int PreMessageFilter([HWND] uint wnd, int msg, int wp, int lp, out int res, out int Cookie);

		[PreserveSig]
		[return : HRESULT]
		int PostMessageFilter([HWND] uint wnd, int msg, int wp, int lp, out int res, int Cookie);
	};


	[ComImport]
	[Guid("B15B8DC1-C7E1-11d0-8680-00AA00BDCB71")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ISoftDistExt
	{
		[PreserveSig]
		[return : HRESULT]
		int ProcessSoftDist(string szCDFURL, IntPtr SoftDistElement, ref _tagSOFTDISTINFO lpdsi);

		/// <summary>
		/// GetFirstCodeBase starts the enumeration and GetNextCodeBase continues it. Each call
		/// fills szCodeBase, with dwMaxSize giving its capacity.
		/// </summary>
		[PreserveSig]
		[return : HRESULT]
		int GetFirstCodeBase([MarshalAs(UnmanagedType.LPWStr)] ref string szCodeBase, [In] ref uint dwMaxSize);

		[PreserveSig]
		[return : HRESULT]
		int GetNextCodeBase([MarshalAs(UnmanagedType.LPWStr)] ref string szCodeBase, [In] ref uint dwMaxSize);

		[PreserveSig]
		[return : HRESULT]
		int AsyncInstallDistributionUnit(IBindCtx bc, IntPtr pvReserved, uint flags, [In] ref _tagCODEBASEHOLD cbh);
	};


	[ComImport]
	[Guid("0C733A1E-2A1C-11CE-ADE5-00AA0044773D")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ISourcesRowset
	{
		/// <summary>
		/// cPropertySets counts the property-set entries found at rgProperties. A null punkOuter
		/// means the rowset is not aggregated.
		/// </summary>
		[PreserveSig]
		[return : HRESULT]
		int GetSourcesRowset([MarshalAs(UnmanagedType.IUnknown)] object punkOuter,
			[MarshalAs(UnmanagedType.LPStruct)] Guid riid, uint cPropertySets, IntPtr rgProperties,
			[MarshalAs(UnmanagedType.IUnknown)] out object ppSourcesRowset);
	};


	/// <summary>
	/// This shares the Guid of ISourcesRowset, but without PreserveSig the interop layer turns a
	/// failure HRESULT into a thrown exception. That is why the method returns void.
	/// </summary>
	[ComImport]
	[Guid("0C733A1E-2A1C-11CE-ADE5-00AA0044773D")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ISourcesRowsetSC
	{
		void GetSourcesRowset([MarshalAs(UnmanagedType.IUnknown)] object punkOuter,
			[MarshalAs(UnmanagedType.LPStruct)] Guid riid, uint cPropertySets, IntPtr rgProperties,
			[MarshalAs(UnmanagedType.IUnknown)] out object ppSourcesRowset);
	};


	/// <summary>
	/// Without ComImport this is a plain managed interface, and it combines both help-viewer
	/// interfaces with a WinHelp call.
	/// </summary>
	[Guid("1A7B2224-1EAE-4313-BAD6-3C32F8F77085")]
	public interface ISpecialWinHelpViewer : IExtendedHelpViewer, ICustomHelpViewer
	{
		bool CallWinHelp(int Handle, [In] string HelpFile, ushort Command, int Data);
	};


	[ComImport]
	[Guid("B196B28B-BAB4-101A-B69C-00AA00341D07")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ISpecifyPropertyPages
	{
		/// <summary>
		/// The callee fills pages with a counted array of property-page class IDs, and the caller
		/// then owns that array's memory.
		/// </summary>
		[PreserveSig]
		[return : HRESULT]
		int GetPages(out tagCAUUID pages);
	};


	[ComImport]
	[Guid("00000018-0000-0000-C000-000000000046")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IStdMarshalInfo
	{
		/// <summary>
		/// The handler's class ID is written to clsid for the destination context given by
		/// dwDestContext and pvDestContext.
		/// </summary>
		[PreserveSig]
		[return : HRESULT]
		int GetClassForHandler(int dwDestContext, IntPtr pvDestContext, out Guid clsid);
	};
}
