/*
 * Declares managed views of COM interfaces so .NET code can call or implement them through COM
 * interop. Each interface carries ComImport and a Guid, and that Guid must match the interface
 * identifier the runtime asks the object for. There is no logic here; the runtime builds every
 * call from these signatures. For the IUnknown-based interfaces, the order of the methods fixes
 * which vtable slot each one maps to, so reordering, inserting or removing a member would call the
 * wrong native function. Most methods use PreserveSig and return the raw HRESULT as an int that
 * callers must check. The interfaces with the SC suffix share a Guid with their pair but omit
 * PreserveSig, so for them a failing HRESULT is raised as an exception.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace Borland.Vcl
{
  /// <summary>
  /// The methods of this IUnknown-based interface are matched to native slots purely by position,
  /// so this order must stay as declared.
  /// </summary>
  [ComImport]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  [Guid("D5F56AFC-593B-101A-B569-08002B2DBF7A")]
  public interface IRpcStubBuffer
  {
    [PreserveSig]
    [return: HRESULT]
    int Connect([MarshalAs(UnmanagedType.IUnknown)] object unkServer);
    /// <summary>
    /// Disconnect and DebugServerRelease keep PreserveSig with a void return, so the marshaler
    /// neither reads nor checks a status for them.
    /// </summary>
    [PreserveSig]
    void Disconnect();
    [PreserveSig]
    [return: HRESULT]
    int Invoke(ref tagRPCOLEMESSAGE rpcmsg, IRpcChannelBuffer rpcChannelBuffer);
    /// <summary>
    /// The result is returned as a raw IntPtr rather than an interface, so the marshaler builds no
    /// wrapper around it. A non-zero value is left for the caller to interpret and manage.
    /// </summary>
    [PreserveSig]
    IntPtr IsIIDSupported([MarshalAs(UnmanagedType.LPStruct)] Guid iid);
    /// <summary>
    /// Returns a plain count instead of an HRESULT, so a caller must not test this value as a
    /// success code.
    /// </summary>
    [PreserveSig]
    int CountRefs();
    [PreserveSig]
    [return: HRESULT]
    int DebugServerQueryInterface([MarshalAs(UnmanagedType.Interface)] ref object pv);
    [PreserveSig]
    void DebugServerRelease(IntPtr pv);
  }

  [ComImport]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  [Guid("00000126-0000-0000-C000-000000000046")]
  public interface IRunnableObject
  {
    [PreserveSig]
    [return: HRESULT]
    int GetRunningClass(out Guid clsid);
    [PreserveSig]
    [return: HRESULT]
    int Run([In] [MarshalAs(UnmanagedType.Interface)] IBindCtx bc);
    /// <summary>
    /// IsRunning returns the boolean answer itself rather than an HRESULT, so no status comes back
    /// from this call.
    /// </summary>
    [PreserveSig]
    Borland.Delphi.LongBool IsRunning();
    [PreserveSig]
    [return: HRESULT]
    int LockRunning(Borland.Delphi.LongBool fLock, Borland.Delphi.LongBool fLastUnlockCloses);
    [PreserveSig]
    [return: HRESULT]
    int SetContainedObject(Borland.Delphi.LongBool fContained);
  }

  [ComImport]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  [Guid("00000010-0000-0000-C000-000000000046")]
  public interface IRunningObjectTable
  {
    /// <summary>
    /// The cookie written to dwRegister is the value that Revoke and NoteChangeTime take later, so
    /// a caller must keep it for as long as the registration lasts.
    /// </summary>
    [PreserveSig]
    [return: HRESULT]
    int Register(int grfFlags, [MarshalAs(UnmanagedType.IUnknown)] object unkObject, [MarshalAs(UnmanagedType.Interface)] IMoniker mkObjectName, out int dwRegister);
    [PreserveSig]
    [return: HRESULT]
    int Revoke(int dwRegister);
    [PreserveSig]
    [return: HRESULT]
    int IsRunning([MarshalAs(UnmanagedType.Interface)] IMoniker mkObjectName);
    [PreserveSig]
    [return: HRESULT]
    int GetObject([MarshalAs(UnmanagedType.Interface)] IMoniker mkObjectName, [MarshalAs(UnmanagedType.Interface)] out object unkObject);
    /// <summary>
    /// The In ref passes filetime to the callee as a pointer, and the In attribute means no changes
    /// are copied back to the caller.
    /// </summary>
    [PreserveSig]
    [return: HRESULT]
    int NoteChangeTime(int dwRegister, [In] ref _FILETIME filetime);
    [PreserveSig]
    [return: HRESULT]
    int GetTimeOfLastChange([MarshalAs(UnmanagedType.Interface)] IMoniker mkObjectName, out _FILETIME filetime);
    [PreserveSig]
    [return: HRESULT]
    int EnumRunning(out IEnumMoniker enumMoniker);
  }

  /// <summary>
  /// This interface and ISQLErrorInfoSC have the same Guid, so either can be obtained from the same
  /// COM object. pbstrSQLState comes back as a raw pointer, not a string, so reading it (for
  /// example with Marshal.PtrToStringBSTR) and freeing it are left to the caller.
  /// </summary>
  [ComImport]
  [Guid("0C733A74-2A1C-11CE-ADE5-00AA0044773D")]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  public interface ISQLErrorInfo
  {
    [PreserveSig]
    [return: HRESULT]
    int GetSQLInfo(out IntPtr pbstrSQLState, out int plNativeError);
  }

  /// <summary>
  /// Without PreserveSig, a failing HRESULT from GetSQLInfo is thrown as an exception, and the void
  /// return hides any success code other than zero.
  /// </summary>
  [ComImport]
  [Guid("0C733A74-2A1C-11CE-ADE5-00AA0044773D")]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  public interface ISQLErrorInfoSC
  {
    void GetSQLInfo(out IntPtr pbstrSQLState, out int plNativeError);
  }

  /// <summary>
  /// GetObjectTypes returns the array as a raw pointer together with its element count in
  /// cObjectTypes, so no managed array is built. The caller walks the pointer itself, using that
  /// count.
  /// </summary>
  [ComImport]
  [Guid("0C733AA4-2A1C-11CE-ADE5-00AA0044773D")]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  public interface ISecurityInfo
  {
    [PreserveSig]
    [return: HRESULT]
    int GetCurrentTrustee(IntPtr ppTrustee);
    [PreserveSig]
    [return: HRESULT]
    int GetObjectTypes(out uint cObjectTypes, out IntPtr rgObjectTypes);
    [PreserveSig]
    [return: HRESULT]
    int GetPermissions(Guid ObjectType, out uint pPermissions);
  }

  /// <summary>
  /// This interface has the same Guid and the same method order as ISecurityInfo, but failures
  /// surface as exceptions instead of returned codes.
  /// </summary>
  [ComImport]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  [Guid("0C733AA4-2A1C-11CE-ADE5-00AA0044773D")]
  public interface ISecurityInfoSC
  {
    void GetCurrentTrustee(IntPtr ppTrustee);
    void GetObjectTypes(out uint cObjectTypes, out IntPtr rgObjectTypes);
    void GetPermissions(Guid ObjectType, out uint pPermissions);
  }

  /// <summary>
  /// Each getter hands back a SID as a raw IntPtr, so the marshaler neither copies nor frees it.
  /// </summary>
  [ComImport]
  [Guid("51372AEA-CAE7-11CF-BE81-00AA00A2FA25")]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  public interface ISecurityProperty
  {
    [PreserveSig]
    [return: HRESULT]
    int GetDirectCreatorSID(out IntPtr sid);
    [PreserveSig]
    [return: HRESULT]
    int GetOriginalCreatorSID(out IntPtr sid);
    [PreserveSig]
    [return: HRESULT]
    int GetDirectCallerSID(out IntPtr sid);
    [PreserveSig]
    [return: HRESULT]
    int GetOriginalCallerSID(out IntPtr sid);
    /// <summary>
    /// ReleaseSID takes one of the pointers produced by the getters above.
    /// </summary>
    [PreserveSig]
    [return: HRESULT]
    int ReleaseSID(IntPtr sid);
  }

  /// <summary>
  /// Read and Write take the buffer length from cb, because SizeParamIndex = 1 names that
  /// parameter. For example, Read(buf, 16, p) copies back 16 bytes into buf.
  /// </summary>
  [ComImport]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  [Guid("0c733a30-2a1c-11ce-ade5-00aa0044773d")]
  public interface ISequentialStream
  {
    /// <summary>
    /// pcbRead is an IntPtr so a caller can pass either IntPtr.Zero or the address of an int that
    /// receives the number of bytes actually read.
    /// </summary>
    [PreserveSig]
    [return: HRESULT]
    int Read([Out] [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] byte[] pv, int cb, IntPtr pcbRead);
    [PreserveSig]
    [return: HRESULT]
    int Write([In] [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] byte[] pv, int cb, IntPtr pcbWritten);
  }

  [ComImport]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  [Guid("0C733A85-2A1C-11CE-ADE5-00AA0044773d")]
  public interface ISessionProperties
  {
    /// <summary>
    /// The property sets come back through prgPropertySets as an unmanaged pointer, and their count
    /// is written into pcPropertySets. Both the memory and its layout are handled by the caller.
    /// </summary>
    [PreserveSig]
    [return: HRESULT]
    int GetProperties(uint cPropertyIDSets, IntPtr rgPropertyIDSets, ref uint pcPropertySets, out IntPtr prgPropertySets);
    [PreserveSig]
    [return: HRESULT]
    int SetProperties(uint cPropertySets, IntPtr rgPropertySets);
  }

  /// <summary>
  /// This interface has the same Guid and method order as ISessionProperties, but failing calls
  /// throw instead of returning codes.
  /// </summary>
  [ComImport]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  [Guid("0C733A85-2A1C-11CE-ADE5-00AA0044773d")]
  public interface ISessionPropertiesSC
  {
    void GetProperties(uint cPropertyIDSets, IntPtr rgPropertyIDSets, ref uint pcPropertySets, out IntPtr prgPropertySets);
    void SetProperties(uint cPropertySets, IntPtr rgPropertySets);
  }

  /// <summary>
  /// This is an IDispatch-based interface, so its members are reached through IDispatch rather than
  /// through a custom vtable. Value is marshaled as a variant in both directions.
  /// </summary>
  [ComImport]
  [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
  [Guid("2A005C01-A5DE-11CF-9E66-00AA00A3F464")]
  public interface ISharedProperty
  {
    [Browsable(false)]
    [OleVariant]
    object Value
    {
      [return: OleVariant]
      get;
      [param: OleVariant]
      set;
    }
  }

  [ComImport]
  [Guid("2A005C07-A5DE-11CF-9E66-00AA00A3F464")]
  [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
  public interface ISharedPropertyGroup
  {
    ISharedProperty CreatePropertyByPosition(int Index, out Borland.Delphi.WordBool fExists);
    /// <summary>
    /// IndexerName gives this indexer the metadata name PropertyByPosition. That name is needed
    /// because C# allows only one indexer per type, so lookup by name is declared separately below.
    /// </summary>
    [IndexerName("PropertyByPosition")]
    [Browsable(false)]
    ISharedProperty this[int Index]
    {
      get;
    }
    ISharedProperty CreateProperty([In] string Name, out Borland.Delphi.WordBool fExists);
    /// <summary>
    /// SpecialName marks this method as a property-accessor name, which stands in for a second,
    /// name-keyed indexer that C# cannot declare.
    /// </summary>
    [SpecialName]
    ISharedProperty get_PropertyByName([In] string Name);
  }

  [ComImport]
  [Guid("2A005C0D-A5DE-11CF-9E66-00AA00A3F464")]
  [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
  public interface ISharedPropertyGroupManager
  {
    /// <summary>
    /// LockMode and RelMode are passed by ref, so whatever the callee writes back replaces the
    /// caller's values. fExists is returned alongside the group.
    /// </summary>
    ISharedPropertyGroup CreatePropertyGroup([In] string Name, ref int LockMode, ref int RelMode, out Borland.Delphi.WordBool fExists);
    [IndexerName("Group")]
    [Browsable(false)]
    ISharedPropertyGroup this[[In] string Name]
    {
      get;
    }
    /// <summary>
    /// The enumerator comes back typed only as object, so callers must cast it to the enumeration
    /// interface they expect.
    /// </summary>
    [Browsable(false)]
    object _NewEnum
    {
      get;
    }
  }

  /// <summary>
  /// Window and menu handles in this interface are carried as uint, with the HWND and HMENU
  /// attributes marking what each value holds.
  /// </summary>
  [ComImport]
  [Guid("000214E2-0000-0000-C000-000000000046")]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  public interface IShellBrowser
  {
    [PreserveSig]
    [return: HRESULT]
    int GetWindow([HWND] out uint wnd);
    [PreserveSig]
    [return: HRESULT]
    int ContextSensitiveHelp(Borland.Delphi.LongBool fEnterMode);
    [PreserveSig]
    [return: HRESULT]
    int InsertMenusSB([HMENU] uint hMenuShared, out tagOleMenuGroupWidths MenuWidths);
    [PreserveSig]
    [return: HRESULT]
    int SetMenuSB([HMENU] uint hMenuShared, int hOleMenuReserved, [HWND] uint hwndActiveObject);
    [PreserveSig]
    [return: HRESULT]
    int RemoveMenusSB([HMENU] uint hMenuShared);
    [PreserveSig]
    [return: HRESULT]
    int SetStatusTextSB(IntPtr StatusText);
    [PreserveSig]
    [return: HRESULT]
    int EnableModelessSB(Borland.Delphi.LongBool Enable);
    [PreserveSig]
    [return: HRESULT]
    int TranslateAcceleratorSB(ref tagMSG Msg, ushort ID);
    [PreserveSig]
    [return: HRESULT]
    int BrowseObject(IntPtr pidl, uint flags);
    [PreserveSig]
    [return: HRESULT]
    int GetViewStateStream(uint Mode, out IStream Stream);
    [PreserveSig]
    [return: HRESULT]
    int GetControlWindow(uint ID, [HWND] out uint Wnd);
    [PreserveSig]
    [return: HRESULT]
    int SendControlMsg(uint ID, uint Msg, int wParm, int lParm, ref int Rslt);
    [PreserveSig]
    [return: HRESULT]
    int QueryActiveShellView(ref IShellView ShellView);
    [PreserveSig]
    [return: HRESULT]
    int OnViewWindowActive(ref IShellView ShellView);
    [PreserveSig]
    [return: HRESULT]
    int SetToolbarItems(IntPtr TBButton, uint nButtons, uint uFlags);
  }

  /// <summary>
  /// Both item-id lists are passed by ref, so the callee receives pointers to the caller's
  /// structures rather than copies.
  /// </summary>
  [ComImport]
  [Guid("D82BE2B1-5764-11D0-A96E-00C04FD705A2")]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  public interface IShellChangeNotify
  {
    [PreserveSig]
    [return: HRESULT]
    int OnChange(int lEvent, ref _ITEMIDLIST pidl1, ref _ITEMIDLIST pidl2);
  }

  [ComImport]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  [Guid("000214EC-0000-0000-C000-000000000046")]
  public interface IShellDetails
  {
    [PreserveSig]
    [return: HRESULT]
    int GetDetailsOf(IntPtr pidl, uint iColumn, ref _SHELLDETAILS pDetails);
    [PreserveSig]
    [return: HRESULT]
    int ColumnClick(uint iColumn);
  }

  /// <summary>
  /// IShellExecuteHookA and IShellExecuteHookW have different Guids and take different structure
  /// types, so each matches only its own structure layout.
  /// </summary>
  [ComImport]
  [Guid("000214F5-0000-0000-C000-000000000046")]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  public interface IShellExecuteHookA
  {
    [PreserveSig]
    [return: HRESULT]
    int Execute(ref _SHELLEXECUTEINFO ShellExecuteInfo);
  }

  [ComImport]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  [Guid("000214FB-0000-0000-C000-000000000046")]
  public interface IShellExecuteHookW
  {
    [PreserveSig]
    [return: HRESULT]
    int Execute(ref _SHELLEXECUTEINFOW ShellExecuteInfo);
  }

  [ComImport]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  [Guid("000214E8-0000-0000-C000-000000000046")]
  public interface IShellExtInit
  {
    [PreserveSig]
    [return: HRESULT]
    int Initialize(IntPtr pidlFolder, IDataObject lpdobj, [HKEY] uint hKeyProgID);
  }

  /// <summary>
  /// Item-id lists are passed as raw IntPtr values throughout this interface, so the marshaler
  /// never copies or frees them; ownership stays with whichever side allocated them.
  /// </summary>
  [ComImport]
  [Guid("000214E6-0000-0000-C000-000000000046")]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  public interface IShellFolder
  {
    /// <summary>
    /// The parsed id list is returned in ppidl as an unmanaged pointer, and the attribute mask is
    /// passed by ref so the callee can read it and write it back.
    /// </summary>
    [PreserveSig]
    [return: HRESULT]
    int ParseDisplayName([HWND] uint hwndOwner, IntPtr pbcReserved, string lpszDisplayName, out uint pchEaten, out IntPtr ppidl, ref uint dwAttributes);
    [PreserveSig]
    [return: HRESULT]
    int EnumObjects([HWND] uint hwndOwner, uint grfFlags, out IEnumIDList EnumIDList);
    /// <summary>
    /// LPStruct on riid passes a pointer to the Guid, and the requested interface is returned as an
    /// object wrapper.
    /// </summary>
    [PreserveSig]
    [return: HRESULT]
    int BindToObject(IntPtr pidl, IntPtr pbcReserved, [MarshalAs(UnmanagedType.LPStruct)] Guid riid, [MarshalAs(UnmanagedType.Interface)] out object ppvOut);
    [PreserveSig]
    [return: HRESULT]
    int BindToStorage(IntPtr pidl, IntPtr pbcReserved, [MarshalAs(UnmanagedType.LPStruct)] Guid riid, [MarshalAs(UnmanagedType.Interface)] out object ppvObj);
    [PreserveSig]
    [return: HRESULT]
    int CompareIDs(int lParam, IntPtr pidl1, IntPtr pidl2);
    [PreserveSig]
    [return: HRESULT]
    int CreateViewObject([HWND] uint hwndOwner, [MarshalAs(UnmanagedType.LPStruct)] Guid riid, [MarshalAs(UnmanagedType.Interface)] out object ppvOut);
    [PreserveSig]
    [return: HRESULT]
    int GetAttributesOf(uint cidl, ref IntPtr apidl, ref uint rgfInOut);
    [PreserveSig]
    [return: HRESULT]
    int GetUIObjectOf([HWND] uint hwndOwner, uint cidl, ref IntPtr apidl, [MarshalAs(UnmanagedType.LPStruct)] Guid riid, IntPtr prgfInOut, [MarshalAs(UnmanagedType.Interface)] out object ppvOut);
    [PreserveSig]
    [return: HRESULT]
    int GetDisplayNameOf(IntPtr pidl, uint uFlags, ref _STRRET lpName);
    [PreserveSig]
    [return: HRESULT]
    int SetNameOf([HWND] uint hwndOwner, IntPtr pidl, string lpszName, uint uFlags, ref IntPtr ppidlOut);
  }

  /// <summary>
  /// Base interface methods are not inherited into the vtable of a ComImport interface, so the ten
  /// IShellFolder methods are declared again here, in the same order, ahead of the new ones.
  /// </summary>
  [ComImport]
  [Guid("93F2F68C-1D1B-11D3-A30E-00C04F79ABD1")]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  public interface IShellFolder2
  {
    [PreserveSig]
    [return: HRESULT]
    int ParseDisplayName([HWND] uint hwndOwner, IntPtr pbcReserved, string lpszDisplayName, out uint pchEaten, out IntPtr ppidl, ref uint dwAttributes);
    [PreserveSig]
    [return: HRESULT]
    int EnumObjects([HWND] uint hwndOwner, uint grfFlags, out IEnumIDList EnumIDList);
    [PreserveSig]
    [return: HRESULT]
    int BindToObject(IntPtr pidl, IntPtr pbcReserved, [MarshalAs(UnmanagedType.LPStruct)] Guid riid, [MarshalAs(UnmanagedType.Interface)] out object ppvOut);
    [PreserveSig]
    [return: HRESULT]
    int BindToStorage(IntPtr pidl, IntPtr pbcReserved, [MarshalAs(UnmanagedType.LPStruct)] Guid riid, [MarshalAs(UnmanagedType.Interface)] out object ppvObj);
    [PreserveSig]
    [return: HRESULT]
    int CompareIDs(int lParam, IntPtr pidl1, IntPtr pidl2);
    [PreserveSig]
    [return: HRESULT]
    int CreateViewObject([HWND] uint hwndOwner, [MarshalAs(UnmanagedType.LPStruct)] Guid riid, [MarshalAs(UnmanagedType.Interface)] out object ppvOut);
    [PreserveSig]
    [return: HRESULT]
    int GetAttributesOf(uint cidl, ref IntPtr apidl, ref uint rgfInOut);
    [PreserveSig]
    [return: HRESULT]
    int GetUIObjectOf([HWND] uint hwndOwner, uint cidl, ref IntPtr apidl, [MarshalAs(UnmanagedType.LPStruct)] Guid riid, IntPtr prgfInOut, [MarshalAs(UnmanagedType.Interface)] out object ppvOut);
    [PreserveSig]
    [return: HRESULT]
    int GetDisplayNameOf(IntPtr pidl, uint uFlags, ref _STRRET lpName);
    [PreserveSig]
    [return: HRESULT]
    int SetNameOf([HWND] uint hwndOwner, IntPtr pidl, string lpszName, uint uFlags, ref IntPtr ppidlOut);
    /// <summary>
    /// The members from here on follow the redeclared base methods, so their slots start right
    /// after SetNameOf.
    /// </summary>
    [PreserveSig]
    [return: HRESULT]
    int GetDefaultSearchGUID(out Guid pguid);
    [PreserveSig]
    [return: HRESULT]
    int EnumSearches(out IEnumExtraSearch ppEnum);
    [PreserveSig]
    [return: HRESULT]
    int GetDefaultColumn(uint dwRes, ref uint pSort, ref uint pDisplay);
    [PreserveSig]
    [return: HRESULT]
    int GetDefaultColumnState(uint iColumn, ref uint pcsFlags);
    [PreserveSig]
    [return: HRESULT]
    int GetDetailsEx(IntPtr pidl, [In] ref SHCOLUMNID pscid, out object pv);
    [PreserveSig]
    [return: HRESULT]
    int GetDetailsOf(IntPtr pidl, uint iColumn, ref _SHELLDETAILS psd);
    [PreserveSig]
    [return: HRESULT]
    int MapNameToSCID(string pwszName, ref SHCOLUMNID pscid);
  }

  /// <summary>
  /// GetIconOf reports the icon index through an out int, and its HRESULT tells whether that index
  /// is valid.
  /// </summary>
  [ComImport]
  [Guid("000214E5-0000-0000-C000-000000000046")]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  public interface IShellIcon
  {
    [PreserveSig]
    [return: HRESULT]
    int GetIconOf(IntPtr pidl, uint flags, out int IconIndex);
  }

  /// <summary>
  /// Both methods take the item as a raw id-list pointer and return their index through an out int,
  /// alongside the HRESULT.
  /// </summary>
  [ComImport]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  [Guid("7D688A70-C613-11D0-999B-00C04FD655E1")]
  public interface IShellIconOverlay
  {
    [PreserveSig]
    [return: HRESULT]
    int GetOverlayIndex(IntPtr pidl, out int pIndex);
    [PreserveSig]
    [return: HRESULT]
    int GetOverlayIconIndex(IntPtr pidl, out int pIconIndex);
  }
}
