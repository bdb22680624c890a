/*
 * Declares the COM interfaces this library calls through .NET interop, two plain managed
 * interfaces for MDI forms and menu items, and one status callback delegate. Each ComImport
 * interface is tied to its native counterpart by its Guid and is IUnknown-based, so the order of
 * methods inside it is the vtable order and must not be changed. Methods marked PreserveSig hand
 * back the raw HRESULT or native value for the caller to check. The interfaces whose names end in
 * SC reuse the Guid of a PreserveSig twin but leave the runtime to turn a failing HRESULT into an
 * exception. Buffers and pointer arguments cross as IntPtr values that the runtime passes through
 * without marshalling.
 */
using System;
using System.Runtime.InteropServices;
using System.Web.Services;
using Borland.Delphi;
namespace Borland.Vcl
{
    #region Consts

    #region Interfaces

    #region IInternetSecurityMgrSite

    /// <summary>
    /// The runtime supplies the three IUnknown slots itself, so GetWindow sits in the first slot
    /// after them; the window handle comes back as a uint through the out parameter.
    /// </summary>
    [ComImport, Guid("79eac9ed-baf9-11ce-8c82-00aa004ba90b"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IInternetSecurityMgrSite
    {
        // Methods:
        [PreserveSig]
        [return: HRESULT]
        int GetWindow ([HWND] out uint hwnd);

        [PreserveSig]
        [return: HRESULT]
        int EnableModeless (LongBool fEnable);
	}
    #endregion

    #region IInternetSession

    /// <summary>
    /// In RegisterNameSpace, SizeParamIndex=3 counts parameters from zero (CF, clsid, pwzProtocol,
    /// cPatterns), so the length of the native pwzPatterns array is read from cPatterns; passing
    /// three patterns with cPatterns set to 3 marshals three wide strings. LPStruct passes each
    /// Guid by pointer.
    /// </summary>
    [ComImport, Guid("79eac9e7-baf9-11ce-8c82-00aa004ba90b"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IInternetSession
    {
        // Methods:
        [PreserveSig]
        [return: HRESULT]
        int RegisterNameSpace (IClassFactory CF, [In, MarshalAs(UnmanagedType.LPStruct)] Guid clsid, string pwzProtocol, 
                                          uint cPatterns, [In, MarshalAs(UnmanagedType.LPArray, ArraySubType=UnmanagedType.LPWStr, SizeParamIndex=3)] string[] pwzPatterns, uint dwReserved);

        /// <summary>
        /// Takes the same IClassFactory and protocol string shape as RegisterNameSpace, so the pair
        /// can undo a registration.
        /// </summary>
        [PreserveSig]
        [return: HRESULT]
        int UnregisterNameSpace (IClassFactory CF, string pszProtocol);

        [PreserveSig]
        [return: HRESULT]
        int RegisterMimeFilter (IClassFactory CF, [In, MarshalAs(UnmanagedType.LPStruct)] Guid rclsid, string pwzType);

        [PreserveSig]
        [return: HRESULT]
        int UnregisterMimeFilter (IClassFactory CF, string pwzType);

        /// <summary>
        /// UnkOuter crosses as a raw IUnknown, and the result arrives twice: as an untyped IUnknown
        /// in Unk and as a typed IInternetProtocol in OINetProt.
        /// </summary>
        [PreserveSig]
        [return: HRESULT]
        int CreateBinding (IBindCtx BC, string szUrl, [In, MarshalAs(UnmanagedType.IUnknown)] object UnkOuter, [MarshalAs(UnmanagedType.IUnknown)] out object Unk, out IInternetProtocol OINetProt, uint dwOption);

        /// <summary>
        /// pBuffer is an unmarshalled pointer that must cover dwBufferLength bytes; its layout
        /// depends on dwOption.
        /// </summary>
        [PreserveSig]
        [return: HRESULT]
        int SetSessionOption (uint dwOption, IntPtr pBuffer, uint dwBufferLength, uint dwReserved);

        /// <summary>
        /// dwBufferLength is ref, so the caller passes the capacity of pBuffer in and reads the
        /// value the callee leaves in it after the call.
        /// </summary>
        [PreserveSig]
        [return: HRESULT]
        int GetSessionOption (uint dwOption, IntPtr pBuffer, ref uint dwBufferLength, uint dwReserved);
	}
    #endregion

    #region IInternetThreadSwitch

    [ComImport, Guid("79eac9e8-baf9-11ce-8c82-00aa004ba90b"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IInternetThreadSwitch
    {
        // Methods:
        [PreserveSig]
        [return: HRESULT]
        int Prepare ();

        [PreserveSig]
        [return: HRESULT]
        int Continue ();
	}
    #endregion

    #region IInternetZoneManager

    /// <summary>
    /// Zones, actions and templates are plain uint numbers, and policies travel as raw buffers with
    /// explicit byte counts.
    /// </summary>
    [ComImport, Guid("79eac9ef-baf9-11ce-8c82-00aa004ba90b"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IInternetZoneManager
    {
        // Methods:
        [PreserveSig]
        [return: HRESULT]
        int GetZoneAttributes (uint dwZone, ref _ZONEATTRIBUTES ZoneAttributes);

        /// <summary>
        /// The attribute struct is passed by address but marshalled only inward, so changes made by
        /// the callee are not copied back.
        /// </summary>
        [PreserveSig]
        [return: HRESULT]
        int SetZoneAttributes (uint dwZone, [In] ref _ZONEATTRIBUTES ZoneAttributes);

        /// <summary>
        /// Here the policy buffer address and its size are produced by the callee through out
        /// parameters rather than supplied by the caller.
        /// </summary>
        [PreserveSig]
        [return: HRESULT]
        int GetZoneCustomPolicy (uint dwZone, [In, MarshalAs(UnmanagedType.LPStruct)] Guid guidKey, out IntPtr pPolicy, out uint cbPolicy, uint urlZoneReg);

        [PreserveSig]
        [return: HRESULT]
        int SetZoneCustomPolicy (uint dwZone, [In, MarshalAs(UnmanagedType.LPStruct)] Guid guidKey, IntPtr pPolicy, uint cbPolicy, uint urlZoneReg);

        /// <summary>
        /// Unlike GetZoneCustomPolicy, the caller supplies pPolicy and its size cbPolicy, and the
        /// policy is written into that buffer.
        /// </summary>
        [PreserveSig]
        [return: HRESULT]
        int GetZoneActionPolicy (uint dwZone, uint dwAction, IntPtr pPolicy, uint cbPolicy, uint urlZoneReg);

        [PreserveSig]
        [return: HRESULT]
        int SetZoneActionPolicy (uint dwZone, uint dwAction, IntPtr pPolicy, uint cbPolicy, uint urlZoneReg);

        /// <summary>
        /// The parent window handle is passed as a plain uint.
        /// </summary>
        [PreserveSig]
        [return: HRESULT]
        int PromptAction (uint dwAction, [HWND] uint hwndParent, string pwszUrl, string pwszText, uint dwPromptFlags);

        [PreserveSig]
        [return: HRESULT]
        int LogAction (uint dwAction, string pwszUrl, string pwszText, uint dwLogFlags);

        /// <summary>
        /// The dwEnum value produced here is the handle that GetZoneAt and DestroyZoneEnumerator
        /// take, and dwCount reports how many zones it holds.
        /// </summary>
        [PreserveSig]
        [return: HRESULT]
        int CreateZoneEnumerator (out uint dwEnum, out uint dwCount, uint dwFlags);

        [PreserveSig]
        [return: HRESULT]
        int GetZoneAt (uint dwEnum, uint dwIndex, out uint dwZone);

        [PreserveSig]
        [return: HRESULT]
        int DestroyZoneEnumerator (uint dwEnum);

        [PreserveSig]
        [return: HRESULT]
        int CopyTemplatePoliciesToZone (uint dwTemplate, uint dwZone, uint dwReserved);
	}
    #endregion

    #region ILockBytes

    /// <summary>
    /// Offsets and sizes are 64-bit longs while byte counts are int. In ReadAt, pv must point to at
    /// least cb writable bytes and pcbRead is a raw pointer that receives the count read.
    /// </summary>
    [ComImport, Guid("0000000a-0000-0000-c000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ILockBytes
    {
        // Methods:
        [PreserveSig]
        [return: HRESULT]
        int ReadAt (long ulOffset, IntPtr pv, int cb, IntPtr pcbRead);

        /// <summary>
        /// pv must point to at least cb readable bytes; pcbWritten is a raw pointer that receives
        /// the count written.
        /// </summary>
        [PreserveSig]
        [return: HRESULT]
        int WriteAt (long ulOffset, IntPtr pv, int cb, IntPtr pcbWritten);

        [PreserveSig]
        [return: HRESULT]
        int Flush ();

        [PreserveSig]
        [return: HRESULT]
        int SetSize (long cb);

        [PreserveSig]
        [return: HRESULT]
        int LockRegion (long libOffset, long cb, int dwLockType);

        [PreserveSig]
        [return: HRESULT]
        int UnlockRegion (long libOffset, long cb, int dwLockType);

        /// <summary>
        /// The statistics struct is filled through the out parameter; grfStatFlag selects which
        /// parts are returned.
        /// </summary>
        [PreserveSig]
        [return: HRESULT]
        int Stat (out tagSTATSTG statstg, int grfStatFlag);
	}
    #endregion

    #region IMDFind

    /// <summary>
    /// rgpwszMember is a raw pointer to an array of cMembers native strings, which the caller must
    /// build itself because the runtime does not marshal it.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("A07CCCD2-8148-11d0-87BB-00C04FC33942")] 
    public interface IMDFind
    {
        // Methods:
        [PreserveSig]
        [return: HRESULT]
        int FindCell (uint ulStartingOrdinal, uint cMembers, IntPtr rgpwszMember, out uint pulCellOrdinal);

        [PreserveSig]
        [return: HRESULT]
        int FindTuple (uint ulAxisIdentifier, uint ulStartingOrdinal, uint cMembers, IntPtr rgpwszMember, out uint pulTupleOrdinal);
    }
    #endregion

    #region IMDFindSC

    /// <summary>
    /// Shares its Guid with IMDFind, and its methods return void without PreserveSig, so a failing
    /// HRESULT surfaces as an exception and the ordinal still comes back through the out parameter.
    /// </summary>
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("A07CCCD2-8148-11d0-87BB-00C04FC33942")] [ComImport] 
    public interface IMDFindSC
    {
        // Methods:
        void FindCell (uint ulStartingOrdinal, uint cMembers, IntPtr rgpwszMember, out uint pulCellOrdinal);

        void FindTuple (uint ulAxisIdentifier, uint ulStartingOrdinal, uint cMembers, IntPtr rgpwszMember, out uint pulTupleOrdinal);
    }
    #endregion

    #region IMDIForm

    /// <summary>
    /// A managed interface with no ComImport or Guid, so it is implemented and called entirely in
    /// .NET.
    /// </summary>
    public interface IMDIForm
    {
        // Methods:
        TFormStyle GetFormStyle ();

        // Properties:
        [System.ComponentModel.Browsable(false)]
        TForm ActiveMDIChild
        {
            get;
        }

        /// <summary>
        /// Browsable(false) keeps this property out of the designer's property grid, like the other
        /// two properties here.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        int MDIChildCount
        {
            get;
        }

        /// <summary>
        /// IndexerName gives the indexer the metadata name MDIChildren instead of the default Item,
        /// which is the name other .NET languages see.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerName("MDIChildren")]
        [System.ComponentModel.Browsable(false)]
        TForm this [int I]
        {
            get;
        }
    }
    #endregion

    #region IMDRangeRowset

    /// <summary>
    /// GetRangeRowset passes punkOuter as a raw IUnknown and riid by pointer; rgPropertySets is an
    /// unmarshalled pointer to cPropertySets entries, and the rowset comes back as an untyped
    /// IUnknown.
    /// </summary>
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("0C733AA0-2A1C-11ce-ADE5-00AA0044773D")] [ComImport] 
    public interface IMDRangeRowset
    {
        [PreserveSig]
        [return: HRESULT]
        int GetRangeRowset ([In, MarshalAs(UnmanagedType.IUnknown)] object punkOuter, uint ulStartCell, uint ulEndCell, [MarshalAs(UnmanagedType.LPStruct)] Guid riid, 
            uint cPropertySets, IntPtr rgPropertySets, [MarshalAs(UnmanagedType.IUnknown)] out object ppRowset);
    }
    #endregion

    #region IMDRangeRowsetSC

    /// <summary>
    /// Same Guid as IMDRangeRowset, but without PreserveSig, so failure is raised as an exception
    /// instead of being returned.
    /// </summary>
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("0C733AA0-2A1C-11ce-ADE5-00AA0044773D")] [ComImport] 
    public interface IMDRangeRowsetSC
    {
        void GetRangeRowset ([In, MarshalAs(UnmanagedType.IUnknown)] object punkOuter, uint ulStartCell, uint ulEndCell, [MarshalAs(UnmanagedType.LPStruct)] Guid riid, 
            uint cPropertySets, IntPtr rgPropertySets, [MarshalAs(UnmanagedType.IUnknown)] out object ppRowset);
    }
    #endregion

    #region IMalloc

    /// <summary>
    /// No method here carries the HRESULT attribute: each returns its native value directly, so
    /// Alloc and Realloc yield the pointer itself and no failure is turned into an exception.
    /// </summary>
    [ComImport, Guid("00000002-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IMalloc
    {
        // Methods:
        [PreserveSig] 
        IntPtr Alloc (int cb);

        [PreserveSig] 
        IntPtr Realloc (IntPtr pv, int cb);

        /// <summary>
        /// Free and HeapMinimize have no result to check.
        /// </summary>
        [PreserveSig] 
        void Free (IntPtr pv);

        [PreserveSig]
        int GetSize (IntPtr pv);

        [PreserveSig]
        int DidAlloc (IntPtr pv);

        [PreserveSig] 
        void HeapMinimize ();
	}
    #endregion

    #region IMallocSpy

    /// <summary>
    /// The twelve methods form six Pre and Post pairs, one pair for each of the six IMalloc
    /// methods, and each returns its native value directly.
    /// </summary>
    [ComImport, Guid("0000001d-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IMallocSpy
    {
        // Methods:
        [PreserveSig]
        int PreAlloc (int cbRequest);

        [PreserveSig]
        IntPtr PostAlloc (IntPtr pActual);

        [PreserveSig]
        IntPtr PreFree (IntPtr pRequest, LongBool fSpyed);

        [PreserveSig]
        void PostFree (LongBool fSpyed);

        /// <summary>
        /// The pointer the request should continue with comes back through ppNewRequest; the uint
        /// return is the byte count.
        /// </summary>
        [PreserveSig]
        uint PreRealloc (IntPtr pRequest, uint cbRequest, out IntPtr ppNewRequest, LongBool fSpyed);

        [PreserveSig]
        IntPtr PostRealloc (IntPtr pActual, LongBool fSpyed);

        [PreserveSig]
        IntPtr PreGetSize (IntPtr pRequest, LongBool fSpyed);

        /// <summary>
        /// pActual here is a size passed as uint, not a pointer, in contrast to the IntPtr
        /// arguments of the other Post methods.
        /// </summary>
        [PreserveSig]
        uint PostGetSize (uint pActual, LongBool fSpyed);

        [PreserveSig]
        IntPtr PreDidAlloc (IntPtr pRequest, LongBool fSpyed);

        [PreserveSig]
        int PostDidAlloc (IntPtr pRequest, LongBool fSpyed, int fActual);

        [PreserveSig]
        void PreHeapMinimize ();

        [PreserveSig]
        void PostHeapMinimize ();
	}
    #endregion

    #region IMarshal

    /// <summary>
    /// Streams cross as COM interfaces, interface identifiers cross by pointer through LPStruct,
    /// and the raw object pointer pv is passed as IntPtr.
    /// </summary>
    [ComImport, Guid("00000003-0000-0000-c000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IMarshal
    {
        // Methods:
        [PreserveSig]
        [return: HRESULT]
        int GetUnmarshalClass ([MarshalAs(UnmanagedType.LPStruct)] Guid iid, IntPtr pv, int dwDestContext, 
                               IntPtr pvDestContext, int mshlflags, out Guid cid);

        /// <summary>
        /// The upper bound in bytes arrives through the out parameter size.
        /// </summary>
        [PreserveSig]
        [return: HRESULT]
        int GetMarshalSizeMax ([MarshalAs(UnmanagedType.LPStruct)] Guid iid, IntPtr pv, int dwDestContext, 
                               IntPtr pvDestContext, int mshlflags, out int size);

        [PreserveSig]
        [return: HRESULT]
        int MarshalInterface ([In, MarshalAs(UnmanagedType.Interface)] IStream stm, [MarshalAs(UnmanagedType.LPStruct)] Guid iid, IntPtr pv,
                                    int dwDestContext, IntPtr pvDestContext, int mshlflags);

        [PreserveSig]
        [return: HRESULT]
        int UnmarshalInterface ([In, MarshalAs(UnmanagedType.Interface)] IStream stm, [MarshalAs(UnmanagedType.LPStruct)] Guid iid, [MarshalAs(UnmanagedType.Interface)] out object pv);

        [PreserveSig]
        [return: HRESULT]
        int ReleaseMarshalData ([In, MarshalAs(UnmanagedType.Interface)] IStream stm);

        [PreserveSig]
        [return: HRESULT]
        int DisconnectObject (int dwReserved);
	}
    #endregion

    #region IMenuItem
        
    /// <summary>
    /// A managed interface; Width and Height are ref, so an implementer reads the current values
    /// and may overwrite them.
    /// </summary>
    public interface IMenuItem
    {
        // Methods:
        void MeasureItem (TCanvas ACanvas, ref int Width, ref int Height);
    }
    #endregion

    #region IMessageFilter

    /// <summary>
    /// Returns are plain ints with no HRESULT attribute, and task handles cross as uint values.
    /// </summary>
    [ComImport, Guid("00000016-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IMessageFilter
    {
        // Methods:
        [PreserveSig]
        int HandleInComingCall (int dwCallType, [HTASK] uint htaskCaller, int dwTickCount, IntPtr lpInterfaceInfo);

        [PreserveSig]
        int RetryRejectedCall ([HTASK] uint htaskCallee, int dwTickCount, int dwRejectType);

        [PreserveSig]
        int MessagePending ([HTASK] uint htaskCallee, int dwTickCount, int dwPendingType);
	}
    #endregion

    #region IMoniker

    /// <summary>
    /// Each method returns its HRESULT raw, and results such as monikers, hashes and file times
    /// come back through out parameters.
    /// </summary>
    [ComImport, Guid("0000000f-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IMoniker
    {
        // Methods:
        [PreserveSig]
        [return: HRESULT]
        int GetClassID (out Guid classID);

        [PreserveSig]
        [return: HRESULT]
        int IsDirty ();

        [PreserveSig]
        [return: HRESULT]
        int Load ([In, MarshalAs(UnmanagedType.Interface)] IStream stm);

        [PreserveSig]
        [return: HRESULT]
        int Save ([In, MarshalAs(UnmanagedType.Interface)] IStream stm, LongBool fClearDirty);

        [PreserveSig]
        [return: HRESULT]
        int GetSizeMax (out long cbSize);

        [PreserveSig]
        [return: HRESULT]
        int BindToObject (IBindCtx bc, IMoniker mkToLeft, [MarshalAs(UnmanagedType.LPStruct)] Guid iidResult, 
            [MarshalAs(UnmanagedType.Interface)] out object vResult);

        [PreserveSig]
        [return: HRESULT]
        int BindToStorage (IBindCtx bc, IMoniker mkToLeft, [MarshalAs(UnmanagedType.LPStruct)] Guid iid, 
            [MarshalAs(UnmanagedType.Interface)] out object vObj);

        /// <summary>
        /// mkToLeft is ref, so the callee may replace the moniker the caller passed in.
        /// </summary>
        [PreserveSig]
        [return: HRESULT]
        int Reduce (IBindCtx bc, int dwReduceHowFar, ref IMoniker mkToLeft, out IMoniker mkReduced);

        [PreserveSig]
        [return: HRESULT]
        int ComposeWith (IMoniker mkRight, LongBool fOnlyIfNotGeneric, out IMoniker mkComposite);

        [PreserveSig]
        [return: HRESULT]
        int Enum (LongBool fForward, out IEnumMoniker enumMoniker);

        [PreserveSig]
        [return: HRESULT]
        int IsEqual (IMoniker mkOtherMoniker);

        [PreserveSig]
        [return: HRESULT]
        int Hash (out int dwHash);

        [PreserveSig]
        [return: HRESULT]
        int IsRunning (IBindCtx bc, IMoniker mkToLeft, IMoniker mkNewlyRunning);

        [PreserveSig]
        [return: HRESULT]
        int GetTimeOfLastChange (IBindCtx bc, IMoniker mkToLeft, out _FILETIME filetime);

        [PreserveSig]
        [return: HRESULT]
        int Inverse (out IMoniker mk);

        [PreserveSig]
        [return: HRESULT]
        int CommonPrefixWith (IMoniker mkOther, out IMoniker mkPrefix);

        [PreserveSig]
        [return: HRESULT]
        int RelativePathTo (IMoniker mkOther, out IMoniker mkRelPath);

        /// <summary>
        /// LPWStr makes the runtime convert the returned native wide string into a .NET string.
        /// </summary>
        [PreserveSig]
        [return: HRESULT]
        int GetDisplayName (IBindCtx bc, IMoniker mkToLeft, [MarshalAs(UnmanagedType.LPWStr)] out string pszDisplayName);

        /// <summary>
        /// The display name is passed as a native wide string; the chEaten count and the resulting
        /// moniker come back as out parameters.
        /// </summary>
        [PreserveSig]
        [return: HRESULT]
        int ParseDisplayName (IBindCtx bc, IMoniker mkToLeft, [MarshalAs(UnmanagedType.LPWStr)] string pszDisplayName, 
            out int chEaten, out IMoniker mkOut);

        [PreserveSig]
        [return: HRESULT]
        int IsSystemMoniker (out int dwMksys);
	}
    #endregion

    #region IMultipleResults

    /// <summary>
    /// ppRowset is ref rather than out, so the caller must hand in a value, null included, and
    /// reads the rowset back from the same variable.
    /// </summary>
    [System.Runtime.InteropServices.InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("0C733A90-2A1C-11ce-ADE5-00AA0044773D")] 
    [ComImport] 
    public interface IMultipleResults
    {
        [PreserveSig]
        [return: HRESULT]
        int GetResult ([In, MarshalAs(UnmanagedType.IUnknown)] object punkOuter, int reserved, [MarshalAs(UnmanagedType.LPStruct)] Guid riid, 
            IntPtr pcRowsAffected, [MarshalAs(UnmanagedType.IUnknown)] ref object ppRowset);
    }
    #endregion

    #region IMultipleResultsSC

    /// <summary>
    /// Same Guid as IMultipleResults, but GetResult returns void without PreserveSig, so a failing
    /// HRESULT becomes an exception.
    /// </summary>
    [System.Runtime.InteropServices.InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.Guid("0C733A90-2A1C-11ce-ADE5-00AA0044773D")] 
    [System.Runtime.InteropServices.ComImport] 
    public interface IMultipleResultsSC
    {
        void GetResult ([In, MarshalAs(UnmanagedType.IUnknown)] object punkOuter, int reserved, [MarshalAs(UnmanagedType.LPStruct)] Guid riid, 
            IntPtr pcRowsAffected, [MarshalAs(UnmanagedType.IUnknown)] ref object ppRowset);
    }
    #endregion
    #endregion

    #region Delegates

    #region INTERNET_STATUS_CALLBACK

    /// <summary>
    /// Handles and context cross as IntPtr so they match the pointer size of the process. When an
    /// instance is handed to native code, it must stay referenced for as long as native code can
    /// call it, or the garbage collector may collect it.
    /// </summary>
    public delegate void INTERNET_STATUS_CALLBACK (IntPtr hInet, IntPtr dwContext, uint dwInternetStatus, 
                                                   IntPtr lpvStatusInformation, uint dwStatusInformationLength);
    #endregion
    #endregion
    #endregion DCL_svr.pas
}
