/*
 * Declares the managed bindings this library uses to reach COM interfaces, Windows callbacks and
 * VCL event handlers, plus the byte-sized enums they pass around. Each ComImport interface is tied
 * to its unmanaged counterpart by its Guid, and the runtime calls its members by vtable slot in
 * declaration order. Several COM interfaces appear twice under one GUID: one version returns raw
 * HRESULT codes as int, and the other has void methods whose failures surface as exceptions. Each
 * Flags set enum marked TSetElementType pairs with an ordinal enum, and an element with ordinal n
 * becomes bit 1 << n. Nothing here holds state.
 */
namespace Borland.Vcl
{
	using Borland.Delphi;
	using System;
	using System.ComponentModel;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	/// <summary>
	/// A plain .NET interface with no COM attributes. CreateParams takes the struct by ref, so an
	/// implementer edits the caller's copy in place rather than returning a new one.
	/// </summary>
	public interface IWinControl
	{
		void SelectNext(TWinControl CurControl, bool GoForward, bool CheckTabStop);
		void CreateParams(ref TCreateParams Params);
		void FocusChanged(TWinControl NewFocusControl);
	}

	/// <summary>
	/// With InterfaceIsIUnknown the runtime assigns slots after the three IUnknown methods in the
	/// order members appear, so reordering or inserting a member here shifts every later call to
	/// the wrong native function.
	/// </summary>
	[ComImport, Guid("0C733A97-2A1C-11CE-ADE5-00AA0044773D"), 
	 InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IViewRowset
	{
		/// <summary>
		/// PreserveSig hands back the HRESULT as an int instead of throwing, so the caller must
		/// test it before trusting ppObject. The LPStruct Guid is passed as a pointer to the GUID.
		/// </summary>
		[PreserveSig][return: HRESULT]
		int GetSpecification([MarshalAs(UnmanagedType.LPStruct)] Guid riid, [MarshalAs(UnmanagedType.IUnknown)] out object ppObject);
		[PreserveSig][return: HRESULT]
		int OpenViewRowset([In, MarshalAs(UnmanagedType.IUnknown)] object punkOuter, [MarshalAs(UnmanagedType.LPStruct)] Guid riid, [MarshalAs(UnmanagedType.IUnknown)] out object ppRowset);
	}

	/// <summary>
	/// Same GUID and slot layout as IViewRowset, but without PreserveSig. The runtime turns a
	/// failing HRESULT into an exception, and the void methods cannot report success codes.
	/// </summary>
	[ComImport, Guid("0C733A97-2A1C-11CE-ADE5-00AA0044773D"), 
	 InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IViewRowsetSC
	{
		void GetSpecification([MarshalAs(UnmanagedType.LPStruct)] Guid riid, [MarshalAs(UnmanagedType.IUnknown)] out object ppObject);
		void OpenViewRowset([In, MarshalAs(UnmanagedType.IUnknown)] object punkOuter, [MarshalAs(UnmanagedType.LPStruct)] Guid riid, [MarshalAs(UnmanagedType.IUnknown)] out object ppRowset);
	}

	/// <summary>
	/// The column and order arrays cross as raw IntPtr values, not marshaled arrays. Callers read
	/// or build them by hand, with pcValues or cValues giving the element count shared by both
	/// arrays.
	/// </summary>
	[ComImport, Guid("0C733A9A-2A1C-11CE-ADE5-00AA0044773D"), 
	 InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IViewSort
	{
		[PreserveSig][return: HRESULT]
		int GetSortOrder(out uint pcValues, out IntPtr prgColumns, out IntPtr prgOrders);
		[PreserveSig][return: HRESULT]
		int SetSortOrder(uint cValues, IntPtr rgColumns, IntPtr rgOrders);
	}

	/// <summary>
	/// Exception-throwing twin of IViewSort under the same GUID. The pointer arrays still need the
	/// same manual handling.
	/// </summary>
	[ComImport, Guid("0C733A9A-2A1C-11CE-ADE5-00AA0044773D"), 
	 InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IViewSortSC
	{
		void GetSortOrder(out uint pcValues, out IntPtr prgColumns, out IntPtr prgOrders);
		void SetSortOrder(uint cValues, IntPtr rgColumns, IntPtr rgOrders);
	}

	[ComImport, Guid("A35E20C2-837D-11D0-9E9F-00A02457621F"), 
	 InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IWeakRef
	{
		/// <summary>
		/// PreserveSig without the HRESULT return attribute, so the native int comes back unchanged
		/// to the caller.
		/// </summary>
		[PreserveSig]
		int ChangeWeakCount(int delta);
		[PreserveSig]
		int ReleaseKeepAlive([MarshalAs(UnmanagedType.IUnknown)] object unkReleased, int reserved);
	}

	[ComImport, Guid("79eac9d5-bafa-11ce-8c82-00aa004ba90b"), 
	 InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IWindowForBindingUI
	{
		/// <summary>
		/// The window handle comes back as a 32-bit uint tagged HWND, not as an IntPtr.
		/// </summary>
		[PreserveSig][return: HRESULT]
		int GetWindow([In, MarshalAs(UnmanagedType.LPStruct)] Guid guidReason, [HWND] out uint phwnd);
	}

	[ComImport, Guid("79eac9d6-bafa-11ce-8c82-00aa004ba90b"), 
	 InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IWinInetInfo
	{
		/// <summary>
		/// Buffer is caller-supplied memory. cbBuf is passed by ref so the callee can write a value
		/// back into it.
		/// </summary>
		[PreserveSig][return: HRESULT]
		int QueryOption(uint dwOption, IntPtr Buffer, ref uint cbBuf);
	}

	[ComImport, Guid("79eac9d8-bafa-11ce-8c82-00aa004ba90b"), 
	 InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IWinInetHttpInfo
	{
		/// <summary>
		/// QueryOption repeats IWinInetInfo's signature and comes first, so it occupies the first
		/// slot after IUnknown, ahead of QueryInfo.
		/// </summary>
		[PreserveSig][return: HRESULT]
		int QueryOption(uint dwOption, IntPtr Buffer, ref uint cbBuf);
		[PreserveSig][return: HRESULT]
		int QueryInfo(uint dwOption, IntPtr Buffer, ref uint cbBuf, ref uint dwFlags, ref uint dwReserved);
	}

	/// <summary>
	/// Event-sink interface with void methods and no PreserveSig. Each method's ref adStatus lets
	/// the implementer change the status value returned to the caller, and slot order follows
	/// declaration order.
	/// </summary>
	[ComImport, Guid("00000403-0000-0010-8000-00AA006D2EA4"), 
	 InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface RecordsetEventsVt
	{
		void WillChangeField(int cFields, [OleVariant] object Fields, [TOleEnum] ref uint adStatus, [In] _Recordset pRecordset);
		void FieldChangeComplete(int cFields, [OleVariant] object Fields, [In] Borland.Vcl.Error pError, [TOleEnum] ref uint adStatus, [In] _Recordset pRecordset);
		void WillChangeRecord([TOleEnum] uint adReason, int cRecords, [TOleEnum] ref uint adStatus, [In] _Recordset pRecordset);
		void RecordChangeComplete([TOleEnum] uint adReason, int cRecords, [In] Borland.Vcl.Error pError, [TOleEnum] ref uint adStatus, [In] _Recordset pRecordset);
		void WillChangeRecordset([TOleEnum] uint adReason, [TOleEnum] ref uint adStatus, [In] _Recordset pRecordset);
		void RecordsetChangeComplete([TOleEnum] uint adReason, [In] Borland.Vcl.Error pError, [TOleEnum] ref uint adStatus, [In] _Recordset pRecordset);
		void WillMove([TOleEnum] uint adReason, [TOleEnum] ref uint adStatus, [In] _Recordset pRecordset);
		void MoveComplete([TOleEnum] uint adReason, [In] Borland.Vcl.Error pError, [TOleEnum] ref uint adStatus, [In] _Recordset pRecordset);
		/// <summary>
		/// fMoreData is passed by ref, so the handler can change the flag the caller sees.
		/// </summary>
		void EndOfRecordset(ref WordBool fMoreData, [TOleEnum] ref uint adStatus, [In] _Recordset pRecordset);
		void FetchProgress(int Progress, int MaxProgress, [TOleEnum] ref uint adStatus, [In] _Recordset pRecordset);
		void FetchComplete([In] Borland.Vcl.Error pError, [TOleEnum] ref uint adStatus, [In] _Recordset pRecordset);
	}

	/// <summary>
	/// A dual interface, callable through its vtable or through IDispatch, so member order and
	/// signatures must both stay aligned.
	/// </summary>
	[ComImport, Guid("00000504-0000-0010-8000-00AA006D2EA4"), 
	 InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface Properties
	{
		[Browsable(false)]
		int Count { get; }
		/// <summary>
		/// Returns the enumerator as a bare IUnknown. Callers must query it for an enumeration
		/// interface themselves.
		/// </summary>
		[return: MarshalAs(UnmanagedType.IUnknown)]
		object _NewEnum();
		void Refresh();
		[Browsable(false)]
		Borland.Vcl.Property_ this[[OleVariant] object Index] { get; }
	}

	[ComImport, Guid("00000503-0000-0010-8000-00AA006D2EA4"), 
	 InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface Property_
	{
		[Browsable(false)]
		[OleVariant]
		object Value { [return: OleVariant] get; [param: OleVariant] set; }
		[Browsable(false)]
		string Name { get; }
		[Browsable(false), TOleEnum]
		uint Type_ { [return: TOleEnum] get; }
		[Browsable(false)]
		int Attributes { get; set; }
	}

	[ComImport, Guid("0000050D-0000-0010-8000-00AA006D2EA4"), 
	 InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface Parameters
	{
		[Browsable(false)]
		int Count { get; }
		[return: MarshalAs(UnmanagedType.IUnknown)]
		object _NewEnum();
		void Refresh();
		/// <summary>
		/// Object_ is marshaled as an IDispatch pointer, so the argument must be a COM-visible
		/// object.
		/// </summary>
		void Append([In, MarshalAs(UnmanagedType.IDispatch)] object Object_);
		void Delete([OleVariant] object Index);
		[Browsable(false)]
		Borland.Vcl._Parameter this[[OleVariant] object Index] { get; }
	}

	[ComImport, Guid("0000050E-0000-0010-8000-00AA006D2EA4"), 
	 InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface Recordset15
	{
		[Browsable(false)]
		Properties Properties { get; }
		[Browsable(false), TOleEnum]
		uint AbsolutePosition { [return: TOleEnum] get; [param: TOleEnum] set; }
		/// <summary>
		/// ActiveConnection is exposed as three methods rather than one property. One setter
		/// marshals an IDispatch, the other marshals a variant, and get_ActiveConnection returns a
		/// variant.
		/// </summary>
		void set_ActiveConnection([In, MarshalAs(UnmanagedType.IDispatch)] object pvar);
		void _set_ActiveConnection([OleVariant] object pvar);
		[return: OleVariant]
		object get_ActiveConnection();
		[Browsable(false)]
		WordBool BOF { get; }
		[Browsable(false)]
		[OleVariant]
		object Bookmark { [return: OleVariant] get; [param: OleVariant] set; }
		[Browsable(false)]
		int CacheSize { get; set; }
		[Browsable(false), TOleEnum]
		uint CursorType { [return: TOleEnum] get; [param: TOleEnum] set; }
		[Browsable(false)]
		WordBool EOF { get; }
		[Browsable(false)]
		Borland.Vcl.Fields Fields { get; }
		[Browsable(false), TOleEnum]
		uint LockType { [return: TOleEnum] get; [param: TOleEnum] set; }
		[Browsable(false)]
		int MaxRecords { get; set; }
		[Browsable(false)]
		int RecordCount { get; }
		/// <summary>
		/// Source follows the same split: one setter takes an IDispatch object and the other a
		/// string, while get_Source returns a variant.
		/// </summary>
		void set_Source([In, MarshalAs(UnmanagedType.IDispatch)] object pvSource);
		void _set_Source([In] string pvSource);
		[return: OleVariant]
		object get_Source();
		void AddNew([OleVariant] object FieldList, [OleVariant] object Values);
		void CancelUpdate();
		void Close();
		void Delete([TOleEnum] uint AffectRecords);
		[return: OleVariant]
		object GetRows(int Rows, [OleVariant] object Start, [OleVariant] object Fields);
		void Move(int NumRecords, [OleVariant] object Start);
		void MoveNext();
		void MovePrevious();
		void MoveFirst();
		void MoveLast();
		void Open([OleVariant] object Source, [OleVariant] object ActiveConnection, [TOleEnum] uint CursorType, [TOleEnum] uint LockType, int Options);
		void Requery(int Options);
		void _xResync([TOleEnum] uint AffectRecords);
		void Update([OleVariant] object Fields, [OleVariant] object Values);
		[Browsable(false), TOleEnum]
		uint AbsolutePage { [return: TOleEnum] get; [param: TOleEnum] set; }
		[Browsable(false), TOleEnum]
		uint EditMode { [return: TOleEnum] get; }
		[OleVariant, Browsable(false)]
		object Filter { [return: OleVariant] get; [param: OleVariant] set; }
		[Browsable(false)]
		int PageCount { get; }
		[Browsable(false)]
		int PageSize { get; set; }
		[Browsable(false)]
		string Sort { get; [param: In] set; }
		[Browsable(false)]
		int Status { get; }
		[Browsable(false)]
		int State { get; }
		Borland.Vcl._Recordset _xClone();
		void UpdateBatch([TOleEnum] uint AffectRecords);
		void CancelBatch([TOleEnum] uint AffectRecords);
		[Browsable(false), TOleEnum]
		uint CursorLocation { [return: TOleEnum] get; [param: TOleEnum] set; }
		Borland.Vcl._Recordset NextRecordset([OleVariant] out object RecordsAffected);
		WordBool Supports([TOleEnum] uint CursorOptions);
		[IndexerName("Collect"), Browsable(false)]
		object this[[OleVariant] object Index] { [return: OleVariant] get; [param: OleVariant] set; }
		[Browsable(false), TOleEnum]
		uint MarshalOptions { [return: TOleEnum] get; [param: TOleEnum] set; }
		void Find([In] string Criteria, int SkipRecords, [TOleEnum] uint SearchDirection, [OleVariant] object Start);
	}

	/// <summary>
	/// Repeats every Recordset15 member in the same order and then appends Cancel through Resync.
	/// The shared slots keep their positions, so an edit to either list must be mirrored in the
	/// other.
	/// </summary>
	[ComImport, Guid("0000054F-0000-0010-8000-00AA006D2EA4"), 
	 InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface Recordset20
	{
		[Browsable(false)]
		Properties Properties { get; }
		[Browsable(false), TOleEnum]
		uint AbsolutePosition { [return: TOleEnum] get; [param: TOleEnum] set; }
		void set_ActiveConnection([In, MarshalAs(UnmanagedType.IDispatch)] object pvar);
		void _set_ActiveConnection([OleVariant] object pvar);
		[return: OleVariant]
		object get_ActiveConnection();
		[Browsable(false)]
		WordBool BOF { get; }
		[Browsable(false)]
		[OleVariant]
		object Bookmark { [return: OleVariant] get; [param: OleVariant] set; }
		[Browsable(false)]
		int CacheSize { get; set; }
		[Browsable(false), TOleEnum]
		uint CursorType { [return: TOleEnum] get; [param: TOleEnum] set; }
		[Browsable(false)]
		WordBool EOF { get; }
		[Browsable(false)]
		Borland.Vcl.Fields Fields { get; }
		[Browsable(false), TOleEnum]
		uint LockType { [return: TOleEnum] get; [param: TOleEnum] set; }
		[Browsable(false)]
		int MaxRecords { get; set; }
		[Browsable(false)]
		int RecordCount { get; }
		void set_Source([In, MarshalAs(UnmanagedType.IDispatch)] object pvSource);
		void _set_Source([In] string pvSource);
		[return: OleVariant]
		object get_Source();
		void AddNew([OleVariant] object FieldList, [OleVariant] object Values);
		void CancelUpdate();
		void Close();
		void Delete([TOleEnum] uint AffectRecords);
		[return: OleVariant]
		object GetRows(int Rows, [OleVariant] object Start, [OleVariant] object Fields);
		void Move(int NumRecords, [OleVariant] object Start);
		void MoveNext();
		void MovePrevious();
		void MoveFirst();
		void MoveLast();
		void Open([OleVariant] object Source, [OleVariant] object ActiveConnection, [TOleEnum] uint CursorType, [TOleEnum] uint LockType, int Options);
		void Requery(int Options);
		void _xResync([TOleEnum] uint AffectRecords);
		void Update([OleVariant] object Fields, [OleVariant] object Values);
		[Browsable(false), TOleEnum]
		uint AbsolutePage { [return: TOleEnum] get; [param: TOleEnum] set; }
		[Browsable(false), TOleEnum]
		uint EditMode { [return: TOleEnum] get; }
		[Browsable(false), OleVariant]
		object Filter { [return: OleVariant] get; [param: OleVariant] set; }
		[Browsable(false)]
		int PageCount { get; }
		[Browsable(false)]
		int PageSize { get; set; }
		[Browsable(false)]
		string Sort { get; [param: In] set; }
		[Browsable(false)]
		int Status { get; }
		[Browsable(false)]
		int State { get; }
		Borland.Vcl._Recordset _xClone();
		void UpdateBatch([TOleEnum] uint AffectRecords);
		void CancelBatch([TOleEnum] uint AffectRecords);
		[Browsable(false), TOleEnum]
		uint CursorLocation { [return: TOleEnum] get; [param: TOleEnum] set; }
		Borland.Vcl._Recordset NextRecordset([OleVariant] out object RecordsAffected);
		WordBool Supports([TOleEnum] uint CursorOptions);
		[IndexerName("Collect"), Browsable(false)]
		object this[[OleVariant] object Index] { [return: OleVariant] get; [param: OleVariant] set; }
		[Browsable(false), TOleEnum]
		uint MarshalOptions { [return: TOleEnum] get; [param: TOleEnum] set; }
		void Find([In] string Criteria, int SkipRecords, [TOleEnum] uint SearchDirection, [OleVariant] object Start);
		void Cancel();
		[Browsable(false)]
		object DataSource { [return: MarshalAs(UnmanagedType.IUnknown)] get; [param: In, MarshalAs(UnmanagedType.IUnknown)] set; }
		void Save([In] string FileName, [TOleEnum] uint PersistFormat);
		[Browsable(false)]
		object ActiveCommand { [return: MarshalAs(UnmanagedType.IDispatch)] get; }
		[Browsable(false)]
		WordBool StayInSync { get; set; }
		/// <summary>
		/// All three delimiter and null-text arguments are marshaled as strings. NumRows limits how
		/// many rows are rendered.
		/// </summary>
		string GetString([TOleEnum] uint StringFormat, int NumRows, [In] string ColumnDelimeter, [In] string RowDelimeter, [In] string NullExpr);
		[Browsable(false)]
		string DataMember { get; [param: In] set; }
		[return: TOleEnum]
		uint CompareBookmarks([OleVariant] object Bookmark1, [OleVariant] object Bookmark2);
		/// <summary>
		/// Unlike _xClone, this overload takes the lock type to use for the copy.
		/// </summary>
		Borland.Vcl._Recordset Clone([TOleEnum] uint LockType);
		/// <summary>
		/// Unlike _xResync, this takes a second ResyncValues argument alongside AffectRecords.
		/// </summary>
		void Resync([TOleEnum] uint AffectRecords, [TOleEnum] uint ResyncValues);
	}

	/// <summary>
	/// When an instance is passed to unmanaged code, the managed delegate must stay referenced for
	/// as long as native code may call it. Otherwise the garbage collector can reclaim it and the
	/// call fails.
	/// </summary>
	public delegate LongBool LPFNADDPROPSHEETPAGE(IntPtr hPSP, int lParam);
	public delegate LongBool LPFNADDPROPSHEETPAGES(IntPtr lpvoid, LPFNADDPROPSHEETPAGE pfn, int lParam);
	public delegate int LPFNPSPCALLBACK([HWND] uint Wnd, int Msg, IntPtr PPSP);
	/// <summary>
	/// These three delegates share one signature but are distinct types, so an instance of one must
	/// be wrapped before it can be used as another.
	/// </summary>
	public delegate int LPFNPSPCALLBACKA([HWND] uint Wnd, int Msg, IntPtr PPSP);
	public delegate int LPFNPSPCALLBACKW([HWND] uint Wnd, int Msg, IntPtr PPSP);

	/// <summary>
	/// Explicit byte values from 0 to 11. Any value that is stored or passed across must keep these
	/// numbers.
	/// </summary>
	public enum NODEClass : byte
	{
		nodeNULL = 0,
		nodeUNARY = 1,
		nodeBINARY = 2,
		nodeCOMPARE = 3,
		nodeFIELD = 4,
		nodeCONST = 5,
		nodeTUPLE = 6,
		nodeCONTINUE = 7,
		nodeUDF = 8,
		nodeLIST = 9,
		nodeFUNC = 10,
		nodeLISTELEM = 11,
	}

	/// <summary>
	/// The subrange attributes bound the type from 1 to 2147483647, which is int.MaxValue, on a
	/// uint base. The enum itself does not stop other uint values from being cast in.
	/// </summary>
	[TUInt32Subrange(1u, 2147483647u, typeof(uint))]
	[TSubrange]
	public enum NaturalNumber : uint
	{
		MinValue = 1u,
		MaxValue = 2147483647u,
	}

	/// <summary>
	/// lParamSort is handed through unchanged with each comparison. The int result is the
	/// comparison outcome.
	/// </summary>
	public delegate int PFNLVCOMPARE(int lParam1, int lParam2, int lParamSort);
	public delegate int PFNPROPSHEETCALLBACK([HWND] uint Wnd, int Msg, int LParam);
	public delegate int PFNTVCOMPARE(int lParam1, int lParam2, int lParamSort);
	public delegate uint PFN_AUTH_NOTIFY(uint dwContext, uint dwReturn, IntPtr lpReserved);
	/// <summary>
	/// D is passed by ref so the handler can write a value back to the caller.
	/// </summary>
	public delegate uint PFN_DIAL_HANDLER([HWND] uint A, string B, uint C, ref uint D);

	public enum PROPERTYORIGIN : byte
	{
		PO_STATE = 0,
		PO_PART = 1,
		PO_CLASS = 2,
		PO_GLOBAL = 3,
		PO_NOTFOUND = 4,
	}

	/// <summary>
	/// Same signature pattern as the other callback families: separate delegate types that cannot
	/// be assigned to one another.
	/// </summary>
	public delegate int RegisterWordEnumProc(string lpReading, uint dwStyle, string lpszString, IntPtr lpData);
	public delegate int RegisterWordEnumProcA(string lpReading, uint dwStyle, string lpszString, IntPtr lpData);
	public delegate int RegisterWordEnumProcW(string lpReading, uint dwStyle, string lpszString, IntPtr lpData);

	/// <summary>
	/// Stored as a byte, while Recordset LockType and Clone use uint, so converting in either
	/// direction needs an explicit cast.
	/// </summary>
	public enum TADOLockType : byte
	{
		ltUnspecified = 0,
		ltReadOnly = 1,
		ltPessimistic = 2,
		ltOptimistic = 3,
		ltBatchOptimistic = 4,
	}

	public enum TAclInformationClass : byte
	{
		AclInfoPad = 0,
		AclRevisionInformation = 1,
		AclSizeInformation = 2,
	}

	/// <summary>
	/// Handled is passed by ref so a handler can report back to the caller whether it dealt with
	/// the action.
	/// </summary>
	public delegate void TActionEvent(TBasicAction Action, ref bool Handled);

	public enum TActionListState : byte
	{
		asNormal = 0,
		asSuspended = 1,
		asSuspendedEnabled = 2,
	}

	public enum TActiveFormBorderStyle : byte
	{
		afbNone = 0,
		afbSingle = 1,
		afbSunken = 2,
		afbRaised = 3,
	}

	/// <summary>
	/// ARect is passed by value, so changes a handler makes to it do not reach the caller.
	/// </summary>
	public delegate void TAdvancedMenuDrawItemEvent(object Sender, TCanvas ACanvas, TRect ARect, TOwnerDrawState State);

	/// <summary>
	/// Ordinal byte enum. The Recordset methods taking AffectRecords expect a uint, so any
	/// conversion needs an explicit cast.
	/// </summary>
	public enum TAffectRecords : byte
	{
		arCurrent = 0,
		arFiltered = 1,
		arAll = 2,
		arAllChapters = 3,
	}

	/// <summary>
	/// Ordinals 0 to 6 give each alignment's bit position in TAlignSet.
	/// </summary>
	public enum TAlign : byte
	{
		alNone = 0,
		alTop = 1,
		alBottom = 2,
		alLeft = 3,
		alRight = 4,
		alClient = 5,
		alCustom = 6,
	}

	public delegate bool TAlignInsertBeforeEvent(TWinControl Sender, TControl C1, TControl C2);
	/// <summary>
	/// Position, size and AlignRect are all by ref, so the handler overwrites the caller's values
	/// directly. AlignInfo is passed by value.
	/// </summary>
	public delegate void TAlignPositionEvent(TWinControl Sender, TControl Control, ref int NewLeft, ref int NewTop, ref int NewWidth, ref int NewHeight, ref TRect AlignRect, TAlignInfo AlignInfo);

	/// <summary>
	/// Bit n stands for TAlign ordinal n, so alNone is 1, not 0. A set holding alTop and alClient
	/// is 2 | 32 = 34. The empty set is 0 and has no named member, so test membership with a
	/// bitwise AND, not with equality.
	/// </summary>
	[Serializable]
	[TSetElementType(typeof(TAlign))]
	[Flags]
	public enum TAlignSet : byte
	{
		alNone = 1,
		alTop = 2,
		alBottom = 4,
		alLeft = 8,
		alRight = 16,
		alClient = 32,
		alCustom = 64,
	}

	public enum TAlignment : byte
	{
		taLeftJustify = 0,
		taRightJustify = 1,
		taCenter = 2,
	}

	/// <summary>
	/// Component is by ref, so a handler can supply or replace the component the reader goes on
	/// with.
	/// </summary>
	public delegate void TAncestorNotFoundEvent(TReader Reader, string ComponentName, [TAliasType(typeof(ClassReference))] ClassReference ComponentClass, ref System.ComponentModel.Component Component);

	public enum TAnchorKind : byte
	{
		akLeft = 0,
		akTop = 1,
		akRight = 2,
		akBottom = 3,
	}

	/// <summary>
	/// Bit n matches TAnchorKind ordinal n. For example, akLeft | akTop = 1 | 2 = 3, and only the
	/// low four bits of the byte are used.
	/// </summary>
	[Serializable]
	[TSetElementType(typeof(TAnchorKind))]
	[Flags]
	public enum TAnchors : byte
	{
		akLeft = 1,
		akTop = 2,
		akRight = 4,
		akBottom = 8,
	}

	public enum TArrowType : byte
	{
		atSolid = 0,
		atArrows = 1,
	}

	public enum TAutoRefreshFlag : byte
	{
		arNone = 0,
		arAutoInc = 1,
		arDefault = 2,
	}

	public enum TBalloonFlags : byte
	{
		bfNone = 0,
		bfInfo = 1,
		bfWarning = 2,
		bfError = 3,
	}

	public delegate void TBandDragEvent(object Sender, TControl Control, ref bool Drag);

	public enum TBandDrawingStyle : byte
	{
		dsNormal = 0,
		dsGradient = 1,
	}

	/// <summary>
	/// Insets, PreferredSize and RowCount are all by ref, so the handler fills in values that the
	/// caller then reads.
	/// </summary>
	public delegate void TBandInfoEvent(object Sender, TControl Control, ref TRect Insets, ref int PreferredSize, ref int RowCount);
	public delegate void TBandMoveEvent(object Sender, TControl Control, ref TRect ARect);
	/// <summary>
	/// Options is by ref, so a handler can change the paint options value the caller holds.
	/// </summary>
	public delegate void TBandPaintEvent(object Sender, TControl Control, TCanvas Canvas, ref TRect ARect, ref TBandPaintOptions Options);

	public enum TBandPaintOption : byte
	{
		bpoGrabber = 0,
		bpoFrame = 1,
		bpoGradient = 2,
		bpoRoundRect = 3,
	}

	/// <summary>
	/// Bit n matches TBandPaintOption ordinal n, so bpoRoundRect (ordinal 3) is 8. The order of the
	/// attributes has no effect.
	/// </summary>
	[Serializable]
	[Flags]
	[TSetElementType(typeof(TBandPaintOption))]
	public enum TBandPaintOptions : byte
	{
		bpoGrabber = 1,
		bpoFrame = 2,
		bpoGradient = 4,
		bpoRoundRect = 8,
	}

	public delegate void TBeginBandMoveEvent(object Sender, TControl Control, ref bool AllowMove);
	/// <summary>
	/// EventStatus is by ref, so the handler's change is visible to the caller after the call
	/// returns.
	/// </summary>
	public delegate void TBeginTransCompleteEvent(TADOConnection Connection, int TransactionLevel, Error Error, ref TEventStatus EventStatus);

	public enum TBevelCut : byte
	{
		bvNone = 0,
		bvLowered = 1,
		bvRaised = 2,
		bvSpace = 3,
	}

	public enum TBevelEdge : byte
	{
		beLeft = 0,
		beTop = 1,
		beRight = 2,
		beBottom = 3,
	}

	/// <summary>
	/// Bit n matches TBevelEdge ordinal n. For example, all four edges together make 1 | 2 | 4 | 8
	/// = 15.
	/// </summary>
	[Serializable]
	[TSetElementType(typeof(TBevelEdge))]
	[Flags]
	public enum TBevelEdges : byte
	{
		beLeft = 1,
		beTop = 2,
		beRight = 4,
		beBottom = 8,
	}

	/// <summary>
	/// Ordinal byte enum with no matching set type.
	/// </summary>
	public enum TBevelKind : byte
	{
		bkNone = 0,
		bkTile = 1,
		bkSoft = 2,
		bkFlat = 3,
	}
}
