/*
 * Declares managed views of COM interfaces so .NET code can call rowset objects and RPC buffer
 * objects through their IUnknown-based vtables. Most interfaces come in pairs that share one GUID.
 * The plain form marks every method PreserveSig and hands back the HRESULT as an int for the
 * caller to inspect. The SC form declares the same slots as void methods, so the runtime turns a
 * failing HRESULT into an exception and discards success codes. Either form can be obtained from
 * the same object, because casting a COM wrapper queries for the interface's GUID; data travels
 * through IntPtr buffers that the caller manages, and no type here holds state.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Borland.Vcl
{
	/// <summary>
	/// Slot order matters: with InterfaceIsIUnknown the runtime maps each method, in declaration
	/// order, to the vtable entries after the three IUnknown ones, so reordering, inserting or
	/// removing a method sends calls to the wrong native function. The same holds for every
	/// interface in this file.
	/// </summary>
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("0C733A05-2A1C-11CE-ADE5-00AA0044773D")]
	public interface IRowsetChange
	{
		/// <summary>
		/// PreserveSig returns the native HRESULT unchanged as the int result, so callers can tell
		/// success codes apart and must check for failure themselves; the IntPtr arguments are
		/// passed through as raw addresses, so the caller owns that memory and keeps it valid for
		/// the call.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: HRESULT]
		int DeleteRows(uint hReserved, uint cRows, IntPtr rghRows, IntPtr rgRowStatus);

		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: HRESULT]
		int SetData(uint HROW, uint HACCESSOR, IntPtr pData);

		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: HRESULT]
		int InsertRow(uint hReserved, uint HACCESSOR, IntPtr pData, IntPtr phRow);
	}

	/// <summary>
	/// Same GUID and slot layout as IRowsetChange but without PreserveSig: the runtime checks each
	/// returned HRESULT, throws on a failure code and returns nothing on success, so callers of
	/// this form cannot see which success code came back.
	/// </summary>
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("0C733A05-2A1C-11CE-ADE5-00AA0044773D")]
	public interface IRowsetChangeSC
	{
		/// <summary>
		/// Parameter lists must match IRowsetChange exactly, slot by slot, because both
		/// declarations bind to the same native vtable.
		/// </summary>
		void DeleteRows(uint hReserved, uint cRows, IntPtr rghRows, IntPtr rgRowStatus);
		void SetData(uint HROW, uint HACCESSOR, IntPtr pData);
		void InsertRow(uint hReserved, uint HACCESSOR, IntPtr pData, IntPtr phRow);
	}

	[ComImport]
	[Guid("0C733AA8-2A1C-11CE-ADE5-00AA0044773D")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IRowsetChapterMember
	{
		/// <summary>
		/// The method has no out parameter, so its whole answer is carried by the HRESULT; this int
		/// result is the only place a caller can read it.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: HRESULT]
		int IsRowInChapter(uint HCHAPTER, uint HROW);
	}

	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("0C733AA8-2A1C-11CE-ADE5-00AA0044773D")]
	public interface IRowsetChapterMemberSC
	{
		/// <summary>
		/// In this void form a call can only tell failure, through an exception, from success; it
		/// cannot tell one success code from another, so the membership answer carried by the code
		/// is lost.
		/// </summary>
		void IsRowInChapter(uint HCHAPTER, uint HROW);
	}

	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("0C733A9D-2A1C-11CE-ADE5-00AA0044773D")]
	public interface IRowsetFind
	{
		/// <summary>
		/// pcRowsObtained is ref, so the caller's value is sent in as well as read back, while
		/// prghRows is out and any value the caller holds is not passed; lRowsOffset and cRows are
		/// signed, so negative values can be passed.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: HRESULT]
		int FindNextRow(uint HCHAPTER, uint HACCESSOR, IntPtr pFindValue, uint CompareOp, uint cbBookmark, IntPtr pBookmark, int lRowsOffset, int cRows, ref uint pcRowsObtained, out IntPtr prghRows);
	}

	[ComImport]
	[Guid("0C733A9D-2A1C-11CE-ADE5-00AA0044773D")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IRowsetFindSC
	{
		/// <summary>
		/// Parameter order and ref/out choices must stay identical to IRowsetFind, since both map
		/// the same slot.
		/// </summary>
		void FindNextRow(uint HCHAPTER, uint HACCESSOR, IntPtr pFindValue, uint CompareOp, uint cbBookmark, IntPtr pBookmark, int lRowsOffset, int cRows, ref uint pcRowsObtained, out IntPtr prghRows);
	}

	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("0C733A82-2A1C-11CE-ADE5-00AA0044773D")]
	public interface IRowsetIndex
	{
		/// <summary>
		/// The two out IntPtr values arrive as bare unmanaged pointers; the marshaller neither
		/// copies nor frees what they point to, so the caller reads the arrays with Marshal and
		/// releases them itself.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: HRESULT]
		int GetIndexInfo(ref uint pcKeyColumns, out IntPtr prgIndexColumnDesc, ref uint pcIndexProperties, out IntPtr prgIndexProperties);

		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: HRESULT]
		int Seek(uint HACCESSOR, uint cKeyValues, IntPtr pData, uint dwSeekOptions);

		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: HRESULT]
		int SetRange(uint HACCESSOR, uint cStartKeyColumns, IntPtr pStartData, uint cEndKeyColumns, IntPtr pEndData, uint dwRangeOptions);
	}

	/// <summary>
	/// Void form of IRowsetIndex: a failing HRESULT from GetIndexInfo, Seek or SetRange becomes an
	/// exception, and success codes are dropped.
	/// </summary>
	[ComImport]
	[Guid("0C733A82-2A1C-11CE-ADE5-00AA0044773D")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IRowsetIndexSC
	{
		void GetIndexInfo(ref uint pcKeyColumns, out IntPtr prgIndexColumnDesc, ref uint pcIndexProperties, out IntPtr prgIndexProperties);
		void Seek(uint HACCESSOR, uint cKeyValues, IntPtr pData, uint dwSeekOptions);
		void SetRange(uint HACCESSOR, uint cStartKeyColumns, IntPtr pStartData, uint cEndKeyColumns, IntPtr pEndData, uint dwRangeOptions);
	}

	[ComImport]
	[Guid("0C733A55-2A1C-11CE-ADE5-00AA0044773D")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IRowsetInfo
	{
		/// <summary>
		/// cPropertyIDSets with rgPropertyIDSets describe the request; results come back as a count
		/// in pcPropertySets and an unmanaged array pointer in prgPropertySets that the marshaller
		/// does not free.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: HRESULT]
		int GetProperties(uint cPropertyIDSets, IntPtr rgPropertyIDSets, out uint pcPropertySets, out IntPtr prgPropertySets);

		/// <summary>
		/// Guid with LPStruct is marshalled as a pointer to the GUID, matching a by-reference IID
		/// argument; the IUnknown out object receives the returned interface in a runtime callable
		/// wrapper, which the caller casts to the type asked for in riid.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: HRESULT]
		int GetReferencedRowset(uint iOrdinal, [MarshalAs(UnmanagedType.LPStruct)] Guid riid, [MarshalAs(UnmanagedType.IUnknown)] out object ppReferencedRowset);

		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: HRESULT]
		int GetSpecification([MarshalAs(UnmanagedType.LPStruct)] Guid riid, [MarshalAs(UnmanagedType.IUnknown)] out object ppSpecification);
	}

	/// <summary>
	/// Void form of IRowsetInfo: out values are only meaningful after a call that did not throw.
	/// </summary>
	[ComImport]
	[Guid("0C733A55-2A1C-11CE-ADE5-00AA0044773D")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IRowsetInfoSC
	{
		void GetProperties(uint cPropertyIDSets, IntPtr rgPropertyIDSets, out uint pcPropertySets, out IntPtr prgPropertySets);
		void GetReferencedRowset(uint iOrdinal, [MarshalAs(UnmanagedType.LPStruct)] Guid riid, [MarshalAs(UnmanagedType.IUnknown)] out object ppReferencedRowset);
		void GetSpecification([MarshalAs(UnmanagedType.LPStruct)] Guid riid, [MarshalAs(UnmanagedType.IUnknown)] out object ppSpecification);
	}

	/// <summary>
	/// Declares the five methods of IRowsetSC again, in the same order, before its own. COM interop
	/// interfaces do not take vtable slots from a base declaration, so the base methods are
	/// repeated to keep the later slots at their native positions.
	/// </summary>
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("0C733A7D-2A1C-11CE-ADE5-00AA0044773D")]
	public interface IRowsetLocate
	{
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: HRESULT]
		int AddRefRows(uint cRows, IntPtr rghRows, IntPtr rgRefCounts, IntPtr rgRowStatus);

		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: HRESULT]
		int GetData(uint HROW, uint HACCESSOR, IntPtr pData);

		/// <summary>
		/// prghRows is ref here but out in GetRowsAt: with ref the caller's pointer value,
		/// including zero, reaches the native side, while with out nothing is sent in and only the
		/// returned value is copied back.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: HRESULT]
		int GetNextRows(uint hReserved, int lRowsOffset, int cRows, out uint pcRowsObtained, ref IntPtr prghRows);

		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: HRESULT]
		int ReleaseRows(uint cRows, IntPtr rghRows, IntPtr rgRowOptions, IntPtr rgRefCounts, IntPtr rgRowStatus);

		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: HRESULT]
		int RestartPosition(uint hReserved);

		/// <summary>
		/// The ordering result comes back only through pComparison, so it must be read after
		/// checking the returned HRESULT.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: HRESULT]
		int Compare(uint hReserved, uint cbBookmark1, IntPtr pBookmark1, uint cbBookmark2, IntPtr pBookmark2, out uint pComparison);

		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: HRESULT]
		int GetRowsAt(uint hReserved1, uint hReserved2, uint cbBookmark, IntPtr pBookmark, int lRowsOffset, int cRows, out uint pcRowsObtained, out IntPtr prghRows);

		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: HRESULT]
		int GetRowsByBookmark(uint hReserved, uint cRows, IntPtr rgcbBookmarks, IntPtr rgpBookmarks, IntPtr rghRows, IntPtr rgRowStatus);

		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: HRESULT]
		int Hash(uint hReserved, uint cBookmarks, IntPtr rgcbBookmarks, IntPtr rgpBookmarks, IntPtr rgHashedValues, IntPtr rgBookmarkStatus);
	}

	/// <summary>
	/// Void form of IRowsetLocate with the same nine slots in the same order; keep both lists in
	/// step.
	/// </summary>
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("0C733A7D-2A1C-11CE-ADE5-00AA0044773D")]
	public interface IRowsetLocateSC
	{
		void AddRefRows(uint cRows, IntPtr rghRows, IntPtr rgRefCounts, IntPtr rgRowStatus);
		void GetData(uint HROW, uint HACCESSOR, IntPtr pData);
		void GetNextRows(uint hReserved, int lRowsOffset, int cRows, out uint pcRowsObtained, ref IntPtr prghRows);
		void ReleaseRows(uint cRows, IntPtr rghRows, IntPtr rgRowOptions, IntPtr rgRefCounts, IntPtr rgRowStatus);
		void RestartPosition(uint hReserved);
		void Compare(uint hReserved, uint cbBookmark1, IntPtr pBookmark1, uint cbBookmark2, IntPtr pBookmark2, out uint pComparison);
		void GetRowsAt(uint hReserved1, uint hReserved2, uint cbBookmark, IntPtr pBookmark, int lRowsOffset, int cRows, out uint pcRowsObtained, out IntPtr prghRows);
		void GetRowsByBookmark(uint hReserved, uint cRows, IntPtr rgcbBookmarks, IntPtr rgpBookmarks, IntPtr rghRows, IntPtr rgRowStatus);
		void Hash(uint hReserved, uint cBookmarks, IntPtr rgcbBookmarks, IntPtr rgpBookmarks, IntPtr rgHashedValues, IntPtr rgBookmarkStatus);
	}

	[ComImport]
	[Guid("0C733AA9-2A1C-11CE-ADE5-00AA0044773D")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IRowsetRefresh
	{
		/// <summary>
		/// pcRowsRefreshed and prgRowStatus are plain IntPtr, so passing IntPtr.Zero sends a null
		/// pointer, while prghRowsRefreshed is out and the native side's value is written back to
		/// the caller after the call.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: HRESULT]
		int RefreshVisibleData(uint HCHAPTER, uint cRows, IntPtr rghRows, Borland.Delphi.LongBool fOverWrite, IntPtr pcRowsRefreshed, out IntPtr prghRowsRefreshed, IntPtr prgRowStatus);

		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: HRESULT]
		int GetLastVisibleData(uint HROW, uint HACCESSOR, IntPtr pData);
	}

	[ComImport]
	[Guid("0C733AA9-2A1C-11CE-ADE5-00AA0044773D")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IRowsetRefreshSC
	{
		/// <summary>
		/// Same slots as IRowsetRefresh; a failure from either method surfaces as an exception
		/// instead of an int.
		/// </summary>
		void RefreshVisibleData(uint HCHAPTER, uint cRows, IntPtr rghRows, Borland.Delphi.LongBool fOverWrite, IntPtr pcRowsRefreshed, out IntPtr prghRowsRefreshed, IntPtr prgRowStatus);
		void GetLastVisibleData(uint HROW, uint HACCESSOR, IntPtr pData);
	}

	[ComImport]
	[Guid("0C733A84-2A1C-11CE-ADE5-00AA0044773D")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IRowsetResynch
	{
		/// <summary>
		/// The GetData-style methods elsewhere take pData by value as a buffer the caller supplies,
		/// but here pData is out, so the caller's pointer is not passed in and the native side's
		/// value is copied back.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: HRESULT]
		int GetVisibleData(uint HROW, uint HACCESSOR, out IntPtr pData);

		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: HRESULT]
		int ResynchRows(uint cRows, IntPtr rghRows, IntPtr pcRowsResynched, out IntPtr prghRowsResynched, IntPtr prgRowStatus);
	}

	[ComImport]
	[Guid("0C733A84-2A1C-11CE-ADE5-00AA0044773D")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IRowsetResynchSC
	{
		/// <summary>
		/// Keeps the out pData of IRowsetResynch; changing it to a by-value IntPtr would change
		/// what the native slot receives.
		/// </summary>
		void GetVisibleData(uint HROW, uint HACCESSOR, out IntPtr pData);
		void ResynchRows(uint cRows, IntPtr rghRows, IntPtr pcRowsResynched, out IntPtr prghRowsResynched, IntPtr prgRowStatus);
	}

	/// <summary>
	/// Void-only form whose five slots match the first five of IRowsetLocate and IRowsetScroll in
	/// order; failures surface as exceptions.
	/// </summary>
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("0C733A7C-2A1C-11CE-ADE5-00AA0044773D")]
	public interface IRowsetSC
	{
		void AddRefRows(uint cRows, IntPtr rghRows, IntPtr rgRefCounts, IntPtr rgRowStatus);
		void GetData(uint HROW, uint HACCESSOR, IntPtr pData);
		/// <summary>
		/// Because pcRowsObtained is out, its value is meaningful only after a call that returned
		/// without throwing.
		/// </summary>
		void GetNextRows(uint hReserved, int lRowsOffset, int cRows, out uint pcRowsObtained, ref IntPtr prghRows);
		void ReleaseRows(uint cRows, IntPtr rghRows, IntPtr rgRowOptions, IntPtr rgRefCounts, IntPtr rgRowStatus);
		void RestartPosition(uint hReserved);
	}

	/// <summary>
	/// Repeats all nine IRowsetLocate slots in the same order and appends GetApproximatePosition
	/// and GetRowsAtRatio, since the native vtable continues the same layout.
	/// </summary>
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("0C733A7E-2A1C-11CE-ADE5-00AA0044773D")]
	public interface IRowsetScroll
	{
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: HRESULT]
		int AddRefRows(uint cRows, IntPtr rghRows, IntPtr rgRefCounts, IntPtr rgRowStatus);

		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: HRESULT]
		int GetData(uint HROW, uint HACCESSOR, IntPtr pData);

		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: HRESULT]
		int GetNextRows(uint hReserved, int lRowsOffset, int cRows, out uint pcRowsObtained, ref IntPtr prghRows);

		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: HRESULT]
		int ReleaseRows(uint cRows, IntPtr rghRows, IntPtr rgRowOptions, IntPtr rgRefCounts, IntPtr rgRowStatus);

		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: HRESULT]
		int RestartPosition(uint hReserved);

		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: HRESULT]
		int Compare(uint hReserved, uint cbBookmark1, IntPtr pBookmark1, uint cbBookmark2, IntPtr pBookmark2, out uint pComparison);

		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: HRESULT]
		int GetRowsAt(uint hReserved1, uint hReserved2, uint cbBookmark, IntPtr pBookmark, int lRowsOffset, int cRows, out uint pcRowsObtained, out IntPtr prghRows);

		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: HRESULT]
		int GetRowsByBookmark(uint hReserved, uint cRows, IntPtr rgcbBookmarks, IntPtr rgpBookmarks, IntPtr rghRows, IntPtr rgRowStatus);

		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: HRESULT]
		int Hash(uint hReserved, uint cBookmarks, IntPtr rgcbBookmarks, IntPtr rgpBookmarks, IntPtr rgHashedValues, IntPtr rgBookmarkStatus);

		/// <summary>
		/// pulPosition and pcRows are raw IntPtr outputs: the caller supplies the addresses, or
		/// IntPtr.Zero, and reads the values back itself.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: HRESULT]
		int GetApproximatePosition(uint hReserved, uint cbBookmark, IntPtr pBookmark, IntPtr pulPosition, IntPtr pcRows);

		/// <summary>
		/// prghRows is ref, as in GetNextRows, so the caller's pointer value is sent to the native
		/// side before the returned one is copied back.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: HRESULT]
		int GetRowsAtRatio(uint hReserved1, uint hReserved2, uint ulNumerator, uint ulDenominator, int cRows, out uint pcRowsObtained, ref IntPtr prghRows);
	}

	/// <summary>
	/// Void form of IRowsetScroll with all eleven slots in the same order.
	/// </summary>
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("0C733A7E-2A1C-11CE-ADE5-00AA0044773D")]
	public interface IRowsetScrollSC
	{
		void AddRefRows(uint cRows, IntPtr rghRows, IntPtr rgRefCounts, IntPtr rgRowStatus);
		void GetData(uint HROW, uint HACCESSOR, IntPtr pData);
		void GetNextRows(uint hReserved, int lRowsOffset, int cRows, out uint pcRowsObtained, ref IntPtr prghRows);
		void ReleaseRows(uint cRows, IntPtr rghRows, IntPtr rgRowOptions, IntPtr rgRefCounts, IntPtr rgRowStatus);
		void RestartPosition(uint hReserved);
		void Compare(uint hReserved, uint cbBookmark1, IntPtr pBookmark1, uint cbBookmark2, IntPtr pBookmark2, out uint pComparison);
		void GetRowsAt(uint hReserved1, uint hReserved2, uint cbBookmark, IntPtr pBookmark, int lRowsOffset, int cRows, out uint pcRowsObtained, out IntPtr prghRows);
		void GetRowsByBookmark(uint hReserved, uint cRows, IntPtr rgcbBookmarks, IntPtr rgpBookmarks, IntPtr rghRows, IntPtr rgRowStatus);
		void Hash(uint hReserved, uint cBookmarks, IntPtr rgcbBookmarks, IntPtr rgpBookmarks, IntPtr rgHashedValues, IntPtr rgBookmarkStatus);
		void GetApproximatePosition(uint hReserved, uint cbBookmark, IntPtr pBookmark, IntPtr pulPosition, IntPtr pcRows);
		void GetRowsAtRatio(uint hReserved1, uint hReserved2, uint ulNumerator, uint ulDenominator, int cRows, out uint pcRowsObtained, ref IntPtr prghRows);
	}

	/// <summary>
	/// Begins with the three IRowsetChange slots in the same order, then adds its own; the repeated
	/// methods keep GetOriginalData and the later slots at their native positions.
	/// </summary>
	[ComImport]
	[Guid("0C733A6D-2A1C-11CE-ADE5-00AA0044773D")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IRowsetUpdate
	{
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: HRESULT]
		int DeleteRows(uint hReserved, uint cRows, IntPtr rghRows, IntPtr rgRowStatus);

		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: HRESULT]
		int SetData(uint HROW, uint HACCESSOR, IntPtr pData);

		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: HRESULT]
		int InsertRow(uint hReserved, uint HACCESSOR, IntPtr pData, IntPtr phRow);

		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: HRESULT]
		int GetOriginalData(uint HROW, uint HACCESSOR, IntPtr pData);

		/// <summary>
		/// Every output here is a raw IntPtr rather than out, so the caller must pass the addresses
		/// of memory it owns, or IntPtr.Zero, and decode the results with Marshal itself.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: HRESULT]
		int GetPendingRows(uint hReserved, uint dwRowStatus, IntPtr pcPendingRows, IntPtr prgPendingRows, IntPtr prgPendingStatus);

		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: HRESULT]
		int GetRowStatus(uint hReserved, uint cRows, IntPtr rghRows, IntPtr rgPendingStatus);

		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: HRESULT]
		int Undo(uint hReserved, uint cRows, IntPtr rghRows, IntPtr pcRowsUndone, IntPtr prgRowsUndone, IntPtr prgRowStatus);

		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: HRESULT]
		int Update(uint hReserved, uint cRows, IntPtr rghRows, IntPtr pcRows, IntPtr prgRows, IntPtr prgRowStatus);
	}

	/// <summary>
	/// Void form of IRowsetUpdate: any failing HRESULT from Update, Undo or the other slots becomes
	/// an exception.
	/// </summary>
	[ComImport]
	[Guid("0C733A6D-2A1C-11CE-ADE5-00AA0044773D")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IRowsetUpdateSC
	{
		void DeleteRows(uint hReserved, uint cRows, IntPtr rghRows, IntPtr rgRowStatus);
		void SetData(uint HROW, uint HACCESSOR, IntPtr pData);
		void InsertRow(uint hReserved, uint HACCESSOR, IntPtr pData, IntPtr phRow);
		void GetOriginalData(uint HROW, uint HACCESSOR, IntPtr pData);
		void GetPendingRows(uint hReserved, uint dwRowStatus, IntPtr pcPendingRows, IntPtr prgPendingRows, IntPtr prgPendingStatus);
		void GetRowStatus(uint hReserved, uint cRows, IntPtr rghRows, IntPtr rgPendingStatus);
		void Undo(uint hReserved, uint cRows, IntPtr rghRows, IntPtr pcRowsUndone, IntPtr prgRowsUndone, IntPtr prgRowStatus);
		void Update(uint hReserved, uint cRows, IntPtr rghRows, IntPtr pcRows, IntPtr prgRows, IntPtr prgRowStatus);
	}

	[ComImport]
	[Guid("0C733A99-2A1C-11CE-ADE5-00AA0044773D")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IRowsetView
	{
		/// <summary>
		/// punkOuter is marked In and marshalled as IUnknown, so passing null sends a null pointer;
		/// the new object comes back through ppView as a wrapper to be cast to the type named by
		/// riid.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: HRESULT]
		int CreateView([In] [MarshalAs(UnmanagedType.IUnknown)] object punkOuter, [MarshalAs(UnmanagedType.LPStruct)] Guid riid, [MarshalAs(UnmanagedType.IUnknown)] out object ppView);

		/// <summary>
		/// GetView returns two results at once: the chapter handle through phChapterSource and the
		/// view object through ppView.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: HRESULT]
		int GetView(uint HCHAPTER, [MarshalAs(UnmanagedType.LPStruct)] Guid riid, out uint phChapterSource, [MarshalAs(UnmanagedType.IUnknown)] out object ppView);
	}

	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("0C733A99-2A1C-11CE-ADE5-00AA0044773D")]
	public interface IRowsetViewSC
	{
		/// <summary>
		/// Same marshalling as IRowsetView, but failures arrive as exceptions and the out values
		/// should be read only after a call that did not throw.
		/// </summary>
		void CreateView([In] [MarshalAs(UnmanagedType.IUnknown)] object punkOuter, [MarshalAs(UnmanagedType.LPStruct)] Guid riid, [MarshalAs(UnmanagedType.IUnknown)] out object ppView);
		void GetView(uint HCHAPTER, [MarshalAs(UnmanagedType.LPStruct)] Guid riid, out uint phChapterSource, [MarshalAs(UnmanagedType.IUnknown)] out object ppView);
	}

	/// <summary>
	/// Declared with PreserveSig throughout and with no void form, so every caller receives the
	/// HRESULT as an int and must check it.
	/// </summary>
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("D5F56B60-593B-101A-B569-08002B2DBF7A")]
	public interface IRpcChannelBuffer
	{
		/// <summary>
		/// message is passed by ref, so changes the native side makes to tagRPCOLEMESSAGE are
		/// visible in the caller's struct after the call; GetBuffer, SendReceive and FreeBuffer all
		/// work on the same message.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: HRESULT]
		int GetBuffer(ref tagRPCOLEMESSAGE message, [MarshalAs(UnmanagedType.LPStruct)] Guid iid);

		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: HRESULT]
		int SendReceive(ref tagRPCOLEMESSAGE message, ref int status);

		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: HRESULT]
		int FreeBuffer(ref tagRPCOLEMESSAGE message);

		/// <summary>
		/// pvDestContext is an out object without MarshalAs, so the runtime's default marshalling
		/// for object applies to what the native side writes.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: HRESULT]
		int GetDestCtx(out int dwDestContext, out object pvDestContext);

		/// <summary>
		/// IsConnected has no parameters, so its answer is carried only by the HRESULT returned as
		/// an int.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: HRESULT]
		int IsConnected();
	}

	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("D5F56A34-593B-101A-B569-08002B2DBF7A")]
	public interface IRpcProxyBuffer
	{
		/// <summary>
		/// rpcChannelBuffer is marshalled as an IRpcChannelBuffer interface pointer, so either a
		/// COM object or a managed object implementing that interface can be handed to the native
		/// side.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: HRESULT]
		int Connect([In] [MarshalAs(UnmanagedType.Interface)] IRpcChannelBuffer rpcChannelBuffer);

		/// <summary>
		/// PreserveSig on a void method declares a native slot with no return value, so the runtime
		/// checks nothing after the call and no exception can come from a returned code.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		void Disconnect();
	}
}
