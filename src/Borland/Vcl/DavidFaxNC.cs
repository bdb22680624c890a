/*
 * Declares managed bindings for existing COM interfaces, so that .NET code can call or implement
 * shell shortcut hooks, object access control, transaction context, scripting safety, site, OLE
 * cache, container, control and document objects through their vtables. The interfaces are linked
 * only through parameter types: IOleDocument.CreateView takes an IOleInPlaceSite and yields an
 * IOleDocumentView, which IOleDocumentSite.ActivateMe accepts, and IOleClientSite.GetContainer
 * yields an IOleContainer. In each ComImport interface the declaration order is the vtable order,
 * so moving, adding or removing a method shifts every later slot. IOleForm at the end is a plain
 * managed interface with no COM identity.
 */
#pragma warning disable 109, 114, 219, 429, 169
namespace Borland.Vcl
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using Borland.Delphi;

	/// <summary>
	/// The Guid must match the native interface, since a cast to this type makes the runtime call
	/// QueryInterface for exactly that IID. InterfaceIsIUnknown places these six methods directly
	/// after the three IUnknown slots. SetReferent and SetFolder marshal their strings as ANSI
	/// through LPStr, which is the difference from the W variant below.
	/// </summary>
	[ComImport]
	[Guid("000214E1-0000-0000-C000-000000000046")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface INewShortcutHookA
	{
		/// <summary>
		/// PreserveSig hands back the native HRESULT as the int result instead of turning a failure
		/// into an exception, so callers must test it themselves; the same holds for every
		/// PreserveSig method in this file.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
		int SetReferent([MarshalAs(UnmanagedType.LPStr)]  string pcszReferent, [Borland.Vcl.HWND]  uint Wnd);
		
		/// <summary>
		/// The buffer is a raw pointer, so the marshaler copies nothing: the caller allocates
		/// memory for cchReferent characters, passes it, reads the text back and frees it. In this
		/// ANSI interface a count of 260 needs at least 260 bytes.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
		int GetReferent([In]  IntPtr pcszReferent, [In]  int cchReferent);
		
		[MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
		int SetFolder([MarshalAs(UnmanagedType.LPStr)]  string pcszFolder, [Borland.Vcl.HWND]  uint Wnd);
		
		/// <summary>
		/// GetFolder, GetName and GetExtension follow the same pattern as GetReferent: a
		/// caller-allocated buffer plus its size in characters.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
		int GetFolder([In]  IntPtr pcszFolder, [In]  int cchFolder);
		
		[MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
		int GetName([In]  IntPtr pcszName, [In]  int cchName);
		
		[MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
		int GetExtension([In]  IntPtr pcszExtension, [In]  int cchExtension);
	}
	
	/// <summary>
	/// Same method list as INewShortcutHookA under a different IID; the strings use LPTStr, which
	/// the marshaler sends as UTF-16 on Windows NT-based systems.
	/// </summary>
	[ComImport]
	[Guid("000214F7-0000-0000-C000-000000000046")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface INewShortcutHookW
	{
		[MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
		int SetReferent([MarshalAs(UnmanagedType.LPTStr)]  string pcszReferent, [Borland.Vcl.HWND]  uint Wnd);
		
		/// <summary>
		/// Same raw-buffer pattern as the A interface, but the count is in wide characters: a count
		/// of 260 two-byte characters needs a 520-byte buffer.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
		int GetReferent([In]  IntPtr pcszReferent, [In]  int cchReferent);
		
		[MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
		int SetFolder([MarshalAs(UnmanagedType.LPTStr)]  string pcszFolder, [Borland.Vcl.HWND]  uint Wnd);
		
		[MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
		int GetFolder([In]  IntPtr pcszFolder, [In]  int cchFolder);
		
		[MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
		int GetName([In]  IntPtr pcszName, [In]  int cchName);
		
		[MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
		int GetExtension([In]  IntPtr pcszExtension, [In]  int cchExtension);
	}
	
	/// <summary>
	/// Every argument is an untyped pointer, so the caller builds and reads the native structures
	/// itself, for example through Marshal, and must keep each block alive until the call returns.
	/// </summary>
	[ComImport]
	[Guid("0C733AA3-2A1C-11CE-ADE5-00AA0044773D")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IObjectAccessControl
	{
		/// <summary>
		/// Here the entry count is passed as a pointer, pcAccessEntries, while
		/// SetObjectAccessRights below takes it by value as cAccessEntries; the two shapes are not
		/// interchangeable.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
		int GetObjectAccessRights([In]  IntPtr pObject, [In]  IntPtr pcAccessEntries, [In]  IntPtr prgAccessEntries);
		
		[MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
		int GetObjectOwner([In]  IntPtr pObject, [In]  IntPtr ppOwner);
		
		/// <summary>
		/// The int return is only the HRESULT; any answer has to be read through the memory the
		/// caller passed as pfResult.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
		int IsObjectAccessAllowed([In]  IntPtr pObject, [In]  IntPtr pAccessEntry, [In]  IntPtr pfResult);
		
		[MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
		int SetObjectAccessRights([In]  IntPtr pObject, [In]  uint cAccessEntries, [In]  IntPtr prgAccessEntries);
		
		[MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
		int SetObjectOwner([In]  IntPtr pObject, [In]  IntPtr pOwner);
	}
	
	/// <summary>
	/// Binds the same IID as IObjectAccessControl with the same method order, but without
	/// PreserveSig: each method returns void, and a failing HRESULT is raised as a COMException.
	/// </summary>
	[ComImport]
	[Guid("0C733AA3-2A1C-11CE-ADE5-00AA0044773D")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IObjectAccessControlSC
	{
		void GetObjectAccessRights([In]  IntPtr pObject, [In]  IntPtr pcAccessEntries, [In]  IntPtr prgAccessEntries);
		void GetObjectOwner([In]  IntPtr pObject, [In]  IntPtr ppOwner);
		void IsObjectAccessAllowed([In]  IntPtr pObject, [In]  IntPtr pAccessEntry, [In]  IntPtr pfResult);
		void SetObjectAccessRights([In]  IntPtr pObject, [In]  uint cAccessEntries, [In]  IntPtr prgAccessEntries);
		void SetObjectOwner([In]  IntPtr pObject, [In]  IntPtr pOwner);
	}
	
	/// <summary>
	/// Mixes both calling styles: CreateInstance, IsInTransaction and IsSecurityEnabled use
	/// PreserveSig, while SetComplete, SetAbort, EnableCommit, DisableCommit and IsCallerInRole
	/// throw on a failing HRESULT.
	/// </summary>
	[ComImport]
	[Guid("51372AE0-CAE7-11CF-BE81-00AA00A2FA25")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IObjectContext
	{
		/// <summary>
		/// LPStruct passes cid and rid as pointers to GUIDs. The new object comes back in pv as an
		/// interface pointer, and the caller casts it to the requested type.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
		int CreateInstance([MarshalAs(UnmanagedType.LPStruct)]  Guid cid, [MarshalAs(UnmanagedType.LPStruct)]  Guid rid, [MarshalAs(UnmanagedType.Interface)]  out object pv);
		
		void SetComplete();
		
		void SetAbort();
		
		void EnableCommit();
		
		void DisableCommit();
		
		/// <summary>
		/// With PreserveSig and a non-int return type, the native method's own return value is read
		/// directly as a LongBool, with no HRESULT in between.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		LongBool IsInTransaction();
		
		[MethodImpl(MethodImplOptions.PreserveSig)]
		LongBool IsSecurityEnabled();
		
        /// <summary>
        /// Without PreserveSig the LongBool comes from the native method's last output parameter,
        /// and the actual HRESULT return becomes an exception on failure.
        /// </summary>
        LongBool IsCallerInRole([In]  string bstrRole);
    }
    
	[ComImport]
	[Guid("51372AFC-CAE7-11CF-BE81-00AA00A2FA25")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IObjectContextActivity
	{
        /// <summary>
        /// As with IsCallerInRole, the Guid comes from the native method's trailing output
        /// parameter, and a failing HRESULT throws.
        /// </summary>
        System.Guid GetActivityId();
    }
    
	[ComImport]
	[Guid("51372AEC-CAE7-11CF-BE81-00AA00A2FA25")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IObjectControl
	{
        /// <summary>
        /// Activate throws on a failing HRESULT. Deactivate and CanBePooled below use PreserveSig,
        /// so their native returns are taken as void and as a LongBool read directly.
        /// </summary>
        void Activate();
		
		[MethodImpl(MethodImplOptions.PreserveSig)]
        void Deactivate();
		
		[MethodImpl(MethodImplOptions.PreserveSig)]
        LongBool CanBePooled();        
    }
    
	[ComImport]
	[Guid("CB5BDC81-93C1-11CF-8F20-00805F2CD064")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IObjectSafety
	{
		/// <summary>
		/// LPStruct passes the IID by pointer; the two uint masks come back through out parameters
		/// alongside the HRESULT.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
		int GetInterfaceSafetyOptions([In, MarshalAs(UnmanagedType.LPStruct)]  Guid IID, [Out]  out uint pdwSupportedOptions, [Out]  out uint pdwEnabledOptions);
		
		/// <summary>
		/// dwOptionSetMask selects which option bits the call addresses, and dwEnabledOptions gives
		/// their new values. For example, a mask of 0x3 with a value of 0x1 asks to turn bit 0 on
		/// and bit 1 off.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
		int SetInterfaceSafetyOptions([In, MarshalAs(UnmanagedType.LPStruct)]  Guid IID, [In]  uint dwOptionSetMask, [In]  uint dwEnabledOptions);
    }
    
	[ComImport]
	[Guid("FC4801A3-2BA9-11CF-A229-00AA003D7352")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IObjectWithSite
	{
		/// <summary>
		/// The site is passed as a bare IUnknown, so any COM object can be given. GetSite passes
		/// riid by pointer and returns the object as IUnknown, which the caller casts to the
		/// requested interface.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
		int SetSite([In, MarshalAs(UnmanagedType.IUnknown)]  object pUnkSite);
		
		[MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
		int GetSite([In, MarshalAs(UnmanagedType.LPStruct)]  Guid riid, [MarshalAs(UnmanagedType.IUnknown)]  out object site);
    }
    
	[ComImport]
	[Guid("00000111-0000-0000-C000-000000000046")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IOleAdviseHolder
	{
		/// <summary>
		/// dwConnection is the token for this registration and must be kept, since Unadvise takes
		/// exactly this value to remove the sink.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
		int Advise([In, MarshalAs(UnmanagedType.Interface)]  IAdviseSink advise, [Out]  out int dwConnection);
		
		[MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
		int Unadvise([In]  int dwConnection);
		
		[MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
		int EnumAdvise([Out]  out IEnumSTATDATA enumAdvise);
		
		[MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
		int SendOnRename([In, MarshalAs(UnmanagedType.Interface)]  IMoniker mk);
		
		[MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
		int SendOnSave();
		
		[MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
		int SendOnClose();
	}
	
	[ComImport]
	[Guid("0000011E-0000-0000-C000-000000000046")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IOleCache
	{
		/// <summary>
		/// formatetc is passed by reference, so the native side receives a pointer to the caller's
		/// struct; the value returned in dwConnection is the key that Uncache expects.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
		int Cache([In]  ref tagFORMATETC formatetc, [In]  int advf, [Out]  out int dwConnection);
		
		[MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
		int Uncache([In]  int dwConnection);
		
		[MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
		int EnumCache([Out]  out IEnumSTATDATA enumStatData);
		
		[MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
		int InitCache([In, MarshalAs(UnmanagedType.Interface)]  IDataObject dataObject);
		
		[MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
		int SetData([In]  ref tagFORMATETC formatetc, [In]  ref tagSTGMEDIUM medium, [In]  LongBool  fRelease);
    }
    
	/// <summary>
	/// Repeats every IOleCache method in the same order before adding UpdateCache and DiscardCache,
	/// because a ComImport interface in .NET does not inherit its base interface's vtable slots.
	/// Dropping the repeated methods would move the two new ones into the wrong slots.
	/// </summary>
	[ComImport]
	[Guid("00000128-0000-0000-C000-000000000046")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IOleCache2
	{
		[MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
		int Cache([In]  ref tagFORMATETC formatetc, [In]  int advf, [Out]  out int dwConnection);
		
		[MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
		int Uncache([In]  int dwConnection);
		
		[MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
		int EnumCache([Out]  out IEnumSTATDATA enumStatData);
		
		[MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
		int InitCache([In, MarshalAs(UnmanagedType.Interface)]  IDataObject dataObject);
		
		[MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
		int SetData([In]  ref tagFORMATETC formatetc, [In]  ref tagSTGMEDIUM medium, [In]  LongBool  fRelease);
		
		[MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
		int UpdateCache([In, MarshalAs(UnmanagedType.Interface)]  IDataObject dataObject, [In]  int grfUpdf, [In]  IntPtr  pReserved);
		
		[MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
		int DiscardCache([In]  int dwDiscardOptions);
    }
    
	[ComImport]
	[Guid("00000129-0000-0000-C000-000000000046")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IOleCacheControl
	{
		[MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
		int OnRun([In, MarshalAs(UnmanagedType.Interface)]  IDataObject dataObject);
		
		[MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
		int OnStop();
    }
    
	[ComImport]
	[Guid("00000118-0000-0000-C000-000000000046")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IOleClientSite
	{
		[MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
		int SaveObject();
		
		[MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
		int GetMoniker([In]  int dwAssign, [In]  int dwWhichMoniker, [Out]  out IMoniker mk);
		
		/// <summary>
		/// Returns the IOleContainer declared below, which is how a client can get from its site to
		/// the container.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
		int GetContainer([Out]  out IOleContainer container);
		
		[MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
		int ShowObject();
		
		[MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
		int OnShowWindow([In]  LongBool  fShow);
		
		[MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
        int RequestNewObjectLayout();        
    }
    
	[ComImport]
	[Guid("b722bccb-4e68-101b-a2bc-00aa00404770")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IOleCommandTarget
	{
		/// <summary>
		/// prgCmds is marshaled as an array whose length is read from parameter index 1, cCmds, and
		/// it is copied in and back out. For three commands cCmds must be 3, and whatever the
		/// native side writes into each element comes back in the same array. CmdText is a raw
		/// pointer that the caller manages.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
		int QueryStatus([In, MarshalAs(UnmanagedType.LPStruct)]  Guid CmdGroup, [In]  uint cCmds, [In, Out, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)]  _tagOLECMD[] prgCmds, [In]  IntPtr CmdText);
		
		/// <summary>
		/// vaIn and vaOut are raw pointers, so any data behind them is built and read by the
		/// caller; nCmdID and nCmdexecopt are passed unchanged.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
		int Exec([In, MarshalAs(UnmanagedType.LPStruct)]  Guid CmdGroup, [In]  uint nCmdID, [In]  uint nCmdexecopt, [In]  IntPtr vaIn, [In]  IntPtr vaOut);
    }
    
	[ComImport]
	[Guid("0000011B-0000-0000-C000-000000000046")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IOleContainer
	{
		/// <summary>
		/// LPWStr always sends pszDisplayName as UTF-16, whatever the platform. chEaten returns how
		/// many characters were consumed, and mkOut returns the resulting moniker.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
		int ParseDisplayName([In, MarshalAs(UnmanagedType.Interface)]  IBindCtx bc, [In, MarshalAs(UnmanagedType.LPWStr)]  string pszDisplayName, [Out]  out int chEaten, [Out]  out IMoniker mkOut);
		
		[MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
		int EnumObjects([In]  int grfFlags, [Out]  out IEnumUnknown Enum);
		
		[MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
        int LockContainer([In]  LongBool  fLock);        
    }
    
	[ComImport]
	[Guid("B196B288-BAB4-101A-B69C-00AA00341D07")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IOleControl
	{
		/// <summary>
		/// ci is both sent and returned, so the caller's tagCONTROLINFO is handed over and then
		/// overwritten with what comes back.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
		int GetControlInfo([In, Out]  ref tagCONTROLINFO ci);
		
		[MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
		int OnMnemonic([In]  ref tagMSG msg);
		
		[MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
		int OnAmbientPropertyChange([In]  int dispid);
		
		[MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
        int FreezeEvents([In]  LongBool  bFreeze);        
    }
    
	[ComImport]
	[Guid("B196B289-BAB4-101A-B69C-00AA00341D07")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IOleControlSite
	{
		[MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
		int OnControlInfoChanged();
		
		[MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
		int LockInPlaceActive([In]  LongBool  fLock);
		
		[MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
		int GetExtendedControl([Out, MarshalAs(UnmanagedType.IDispatch)]  out object disp);
		
		/// <summary>
		/// Both points are passed by reference in and out, so whichever one the native side writes
		/// replaces the caller's value.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
		int TransformCoords([In, Out]  ref TPoint ptlHimetric, [In, Out]  ref tagPOINTF ptfContainer, [In]  int flags);
		
		[MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
		int TranslateAccelerator([In]  ref tagMSG msg, [In]  int grfModifiers);
		
		[MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
		int OnFocus([In]  LongBool  fGotFocus);
		
		[MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
		int ShowPropertyFrame();
    }
    
	[ComImport]
	[Guid("b722bcc5-4e68-101b-a2bc-00aa00404770")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IOleDocument
	{
		[MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
		int CreateView([In, MarshalAs(UnmanagedType.Interface)]  IOleInPlaceSite Site, [In, MarshalAs(UnmanagedType.Interface)]  IStream Stream, [In]  uint rsrvd, [Out]  out IOleDocumentView View);
		
		/// <summary>
		/// Status is In/Out: the caller's value goes in and is replaced by the value written back.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
		int GetDocMiscStatus([In, Out]  ref uint Status);

		/// <summary>
		/// EnumViews has two out parameters, an enumerator and a single view, and each is marshaled
		/// back as an interface wrapper.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
		int EnumViews([Out]  out IEnumOleDocumentViews Enum, [Out]  out IOleDocumentView View);
    }
    
	[ComImport]
	[Guid("b722bcc7-4e68-101b-a2bc-00aa00404770")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IOleDocumentSite
	{
		[MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
		int ActivateMe([In, MarshalAs(UnmanagedType.Interface)]  IOleDocumentView View);
    }
    
	[ComImport]
	[Guid("b722bcc6-4e68-101b-a2bc-00aa00404770")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IOleDocumentView
	{
		[MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
		int SetInPlaceSite([In, MarshalAs(UnmanagedType.Interface)]  IOleInPlaceSite Site);
		
		[MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
		int GetInPlaceSite([Out]  out IOleInPlaceSite Site);
		
		[MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
		int GetDocument([Out, MarshalAs(UnmanagedType.IUnknown)]  out object P);
		
		[MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
		int SetRect([In]  ref TRect View);
		
		[MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
		int GetRect([In, Out]  ref TRect View);
		
		/// <summary>
		/// View is input only, while HScroll, VScroll and SizeBox are In/Out, so those three
		/// rectangles can come back changed.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
		int SetRectComplex([In]  ref TRect View, [In, Out]  ref TRect HScroll, [In, Out]  ref TRect VScroll, [In, Out]  ref TRect SizeBox);
		
		[MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
		int Show([In]  LongBool  fShow);
		
		[MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
		int UIActivate([In]  LongBool  fUIActivate);
		
		[MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
		int Open();
		
		[MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
		int CloseView([In]  uint dwReserved);
		
		[MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
		int SaveViewState([In, MarshalAs(UnmanagedType.Interface)]  IStream pstm);
		
		[MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
		int ApplyViewState([In, MarshalAs(UnmanagedType.Interface)]  IStream pstm);
		
		/// <summary>
		/// Clone takes the site for the new view and returns that view through NewView as an
		/// IOleDocumentView wrapper.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
        int Clone([In, MarshalAs(UnmanagedType.Interface)]  IOleInPlaceSite NewSite, [Out]  out IOleDocumentView NewView);
    }
    
	/// <summary>
	/// Has no ComImport or Guid, so this is an ordinary managed interface. Implementing it gives no
	/// COM identity, and its two methods are bound through normal .NET dispatch rather than a COM
	/// vtable.
	/// </summary>
	public interface IOleForm
	{
        void OnDestroy();
        
        void OnResize();
    }
}
