/*
 * Declares managed views of COM interfaces for streams, error info, OLE DB table definition,
 * transactions, trustee groups and type binding, so that code can call native objects through
 * runtime-callable wrappers. Most of them are ComImport interfaces based on IUnknown, and their
 * declaration order fixes the vtable slots. The plain versions mark every method PreserveSig and
 * return the raw HRESULT as an int for the caller to test. Each ...SC twin has the same GUID and
 * parameters but returns void, so the runtime turns a failing HRESULT into an exception. Because a
 * pair shares one GUID, the same COM object can be cast to either one.
 */
namespace Borland.Vcl
{
	using static global::System.Runtime.InteropServices.ComInterfaceType;
	using global::System;
	using global::System.Runtime.InteropServices;
	using global::System.Runtime.CompilerServices;
	using global::System.Security;
	using Borland.Delphi;
	
	#region IStream

	/// <summary>
	/// Method order must not change: with InterfaceIsIUnknown the runtime supplies the three
	/// IUnknown slots and maps the rest to the next vtable slots by declaration position, so a
	/// reorder calls the wrong native method.
	/// </summary>
	[ComImport]
	[Guid("0000000C-0000-0000-C000-000000000046")]
	[InterfaceType(InterfaceIsIUnknown)]
	public interface IStream
	{
		/// <summary>
		/// SizeParamIndex=1 names cb, the zero-based second parameter, as the element count to
		/// marshal back. Passing a 4096-byte buffer with cb=4096 copies out at most 4096 bytes. The
		/// actual count comes back through the unmanaged memory pcbRead points at, not through a
		/// managed out parameter.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: HRESULT]
		int Read([Out(), MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] byte[] pv, int cb, IntPtr pcbRead);

		/// <summary>
		/// The array is marshaled in only, with cb elements taken from pv because SizeParamIndex
		/// points at cb. The byte count written is stored through pcbWritten.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: HRESULT]
		int Write([In(), MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] byte[] pv, int cb, IntPtr pcbWritten);

		/// <summary>
		/// The new position is written through libNewPosition as raw memory. The caller must supply
		/// room for a 64-bit value there, or read nothing from it.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: HRESULT]
		int Seek(long dlibMove, int dwOrigin, IntPtr libNewPosition);

		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: HRESULT]
		int SetSize(long libNewSize);

		/// <summary>
		/// The target is passed as another IStream wrapper. The counts read and written both come
		/// back through caller-supplied pointers rather than return values.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: HRESULT]
		int CopyTo(IStream stm, long cb, IntPtr cbRead, IntPtr cbWritten);

		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: HRESULT]
		int Commit(int grfCommitFlags);

		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: HRESULT]
		int Revert();

		/// <summary>
		/// Offset and length travel as 64-bit values. The same shape is repeated in UnlockRegion so
		/// that a lock can be released with identical arguments.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: HRESULT]
		int LockRegion(/*const _ULARGE_INTEGER&*/ long libOffset, /*const _ULARGE_INTEGER&*/ long cb, int dwLockType);

		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: HRESULT]
		int UnlockRegion(/*const _ULARGE_INTEGER&*/ long libOffset, /*const _ULARGE_INTEGER&*/ long cb, int dwLockType);

		/// <summary>
		/// The statistics structure is filled by the native side into an out tagSTATSTG. Its layout
		/// must match the native struct for the fields to land correctly.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: HRESULT]
		int Stat(out tagSTATSTG statstg, int grfStatFlag);

		/// <summary>
		/// The clone arrives as a new wrapper. Its seek position is separate from this stream's
		/// wrapper object, though both may refer to the same underlying data.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: HRESULT]
		int Clone(out IStream stm);
	}
	
	#endregion

	#region IStreamPersist

	/// <summary>
	/// Unlike its neighbours this interface has no ComImport or InterfaceType, so it is an ordinary
	/// managed interface carrying a GUID. Its two methods work on TStream rather than on COM
	/// memory.
	/// </summary>
	[Guid("B8CD12A3-267A-11D4-83DA-00C04F60B2DD")]
	public interface IStreamPersist
	{
		void LoadFromStream(TStream Stream);

		void SaveToStream(TStream Stream);
	}
	
	#endregion

	#region ISupportErrorInfo

	/// <summary>
	/// This interface holds a single status-returning query.
	/// </summary>
	[ComImport]
	[Guid("DF0B3D60-548F-101B-8E65-08002B2BD119")]
	[InterfaceType(InterfaceIsIUnknown)]
	public interface ISupportErrorInfo
	{
		/// <summary>
		/// LPStruct marshals the Guid as a pointer to the struct, which is the by-reference IID
		/// form the native method expects.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: HRESULT]
		int InterfaceSupportsErrorInfo([MarshalAs(UnmanagedType.LPStruct)] Guid iid);
	}
	
	#endregion

	#region ITableDefinition

	/// <summary>
	/// OLE DB table definition with HRESULTs returned as int. Table and column identifiers go by
	/// reference as DBID structures.
	/// </summary>
	[ComImport]
	[Guid("0C733A86-2A1C-11CE-ADE5-00AA0044773D")]
	[InterfaceType(InterfaceIsIUnknown)]
	public interface ITableDefinition
	{
		/// <summary>
		/// Column descriptors and property sets are raw pointers, so the caller must lay out arrays
		/// in unmanaged memory. cColumnDescs and cPropertySets give the element counts at
		/// rgColumnDescs and rgPropertySets. The rowset comes back through ppRowset as an
		/// IUnknown-marshaled object, and riid selects the interface requested for it.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: HRESULT]
		int CreateTable([In()] [MarshalAs(UnmanagedType.IUnknown)] object punkOuter, IntPtr pTableID, uint cColumnDescs, IntPtr rgColumnDescs, [MarshalAs(UnmanagedType.LPStruct)] Guid riid, uint cPropertySets, IntPtr rgPropertySets, IntPtr ppTableID, [MarshalAs(UnmanagedType.IUnknown)] ref object ppRowset);

		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: HRESULT]
		int DropTable(ref DBID pTableID);

		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: HRESULT]
		int AddColumn(ref DBID pTableID, ref DBCOLUMNDESC pColumnDesc, IntPtr ppColumnID);

		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: HRESULT]
		int DropColumn(ref DBID pTableID, ref DBID pColumnID);
	}
	
	#endregion
	
	#region ITableDefinitionSC

	/// <summary>
	/// This is the exception-throwing twin of ITableDefinition. It has the same GUID and slot
	/// order, but every method is void, so a failing HRESULT surfaces as an exception instead of a
	/// return value.
	/// </summary>
	[ComImport]
	[Guid("0C733A86-2A1C-11CE-ADE5-00AA0044773D")]
	[InterfaceType(InterfaceIsIUnknown)]
	public interface ITableDefinitionSC
	{
		void CreateTable([In()] [MarshalAs(UnmanagedType.IUnknown)] object punkOuter, IntPtr pTableID, uint cColumnDescs, IntPtr rgColumnDescs, [MarshalAs(UnmanagedType.LPStruct)] Guid riid, uint cPropertySets, IntPtr rgPropertySets, IntPtr ppTableID, [MarshalAs(UnmanagedType.IUnknown)] ref object ppRowset);

		void DropTable(ref Borland.Vcl.DBID pTableID);

		void AddColumn(ref Borland.Vcl.DBID pTableID, ref Borland.Vcl.DBCOLUMNDESC pColumnDesc, IntPtr ppColumnID);

		void DropColumn(ref Borland.Vcl.DBID pTableID, ref Borland.Vcl.DBID pColumnID);
	}
	
	#endregion

	#region ITransaction

	/// <summary>
	/// Commit, Abort and GetTransactionInfo occupy the first three slots after IUnknown.
	/// ITransactionLocal below repeats them in the same order before adding its own methods.
	/// </summary>
	[ComImport]
	[Guid("0FB15084-AF41-11CE-BD2B-204C4F4F5020")]
	[InterfaceType(InterfaceIsIUnknown)]
	public interface ITransaction
	{
		/// <summary>
		/// fRetaining is a LongBool, a 32-bit boolean matching the native BOOL width. grfTC and
		/// grfRM are passed through as unsigned flag words.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: HRESULT]
		int Commit(LongBool fRetaining, /*DWORD*/ uint grfTC, uint grfRM);
		
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: HRESULT]
		int Abort(IntPtr pboidReason, LongBool fRetaining, LongBool fAsync);

		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: HRESULT]
		int GetTransactionInfo(out XACTTRANSINFO pinfo);
	}
	
	#endregion

	#region ITransactionContext

	/// <summary>
	/// This is the only interface here declared InterfaceIsIDispatch, so calls go through
	/// IDispatch. Its methods are not PreserveSig, so failures raise exceptions.
	/// </summary>
	[ComImport]
	[Guid("7999FC21-D3C6-11CF-ACAB-00A024A55AEF")]
	[InterfaceType(InterfaceIsIDispatch)]
	public interface ITransactionContext
	{
		/// <summary>
		/// The ProgID string is passed by reference. The created object is returned as an OLE
		/// variant converted to object.
		/// </summary>
		[return: OleVariant]
		object CreateInstance([In()] ref string pszProgId);

		void Commit();

		void Abort();
	}
	
	#endregion
	
	#region ITransactionContextEx

	/// <summary>
	/// This is the IUnknown-based relative of ITransactionContext, with its own GUID. It returns
	/// HRESULTs instead of throwing.
	/// </summary>
	[ComImport]
	[Guid("7999FC22-D3C6-11CF-ACAB-00A024A55AEF")]
	[InterfaceType(InterfaceIsIUnknown)]
	public interface ITransactionContextEx
	{
		/// <summary>
		/// Both GUIDs go as pointers through LPStruct. The created instance arrives through pv
		/// marshaled as an interface, and it is meaningful only when the returned HRESULT indicates
		/// success.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: HRESULT]
		int CreateInstance([MarshalAs(UnmanagedType.LPStruct)] Guid cid, [MarshalAs(UnmanagedType.LPStruct)] Guid rid, [MarshalAs(UnmanagedType.Interface)] out object pv);
		
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: HRESULT]
		int Commit();
		
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: HRESULT]
		int Abort();
	}
	
	#endregion

	#region ITransactionDispenser

	/// <summary>
	/// GetOptionsObject yields an ITransactionOptions that can be configured and then handed back
	/// to BeginTransaction.
	/// </summary>
	[ComImport]
	[Guid("3A6AD9E1-23B9-11CF-AD60-00AA00A74CCD")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ITransactionDispenser
	{
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: HRESULT]
		int GetOptionsObject([MarshalAs(UnmanagedType.Interface)] out ITransactionOptions ppOptions);
		
		/// <summary>
		/// Here pOptions is passed by value as an interface. The new transaction comes back as an
		/// ITransaction wrapper through ppTransaction.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: HRESULT]
		int BeginTransaction([In(), MarshalAs(UnmanagedType.IUnknown)] object punkOuter, int isoLevel, uint isoFlags, [In(), MarshalAs(UnmanagedType.Interface)] ITransactionOptions pOptions, [MarshalAs(UnmanagedType.Interface)] out ITransaction ppTransaction);
	}
	
	#endregion
	
	#region ITransactionDispenserSC

	/// <summary>
	/// This twin shares the dispenser's GUID but throws on failure. BeginTransaction here takes the
	/// options by ref rather than by value.
	/// </summary>
	[ComImport]
	[Guid("3A6AD9E1-23B9-11CF-AD60-00AA00A74CCD")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ITransactionDispenserSC
	{
		void GetOptionsObject([MarshalAs(UnmanagedType.Interface)] out ITransactionOptions ppOptions);

		/// <summary>
		/// This is the same parameter sequence as the status-code version, apart from the ref on
		/// pOptions.
		/// </summary>
		void BeginTransaction([In(), MarshalAs(UnmanagedType.IUnknown)] object punkOuter, int isoLevel, uint isoFlags, [In(), MarshalAs(UnmanagedType.Interface)] ref ITransactionOptions pOptions, [MarshalAs(UnmanagedType.Interface)] out ITransaction ppTransaction);
	}
	
	#endregion

	#region ITransactionJoin

	/// <summary>
	/// This interface joins an existing coordinator, passed as IUnknown, instead of creating a
	/// transaction.
	/// </summary>
	[ComImport]
	[Guid("0C733A5E-2A1C-11CE-ADE5-00AA0044773D")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ITransactionJoin
	{
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: HRESULT]
		int GetOptionsObject([MarshalAs(UnmanagedType.Interface)] out ITransactionOptions ppOptions);

		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: HRESULT]
		int JoinTransaction([In(), MarshalAs(UnmanagedType.IUnknown)] object punkTransactionCoord, int isoLevel, uint isoFlags, [In(), MarshalAs(UnmanagedType.Interface)] ITransactionOptions pOtherOptions);
	}
	
	#endregion

	#region ITransactionJoinSC

	/// <summary>
	/// The throwing twin of ITransactionJoin, which also takes the options by ref.
	/// </summary>
	[ComImport]
	[Guid("0C733A5E-2A1C-11CE-ADE5-00AA0044773D")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ITransactionJoinSC
	{
		void GetOptionsObject([MarshalAs(UnmanagedType.Interface)] out ITransactionOptions ppOptions);

		void JoinTransaction([In(), MarshalAs(UnmanagedType.IUnknown)] object punkTransactionCoord, int isoLevel, uint isoFlags, [In(), MarshalAs(UnmanagedType.Interface)] ref ITransactionOptions pOtherOptions);
	}
	
	#endregion

	#region ITransactionLocal

	/// <summary>
	/// The first three methods repeat ITransaction's slots in the same order, followed by
	/// GetOptionsObject and StartTransaction. Dropping or moving any of them would shift
	/// StartTransaction's slot.
	/// </summary>
	[ComImport]
	[Guid("0C733A5F-2A1C-11CE-ADE5-00AA0044773D")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ITransactionLocal
	{
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: HRESULT]
		int Commit(LongBool fRetaining, uint grfTC, uint grfRM);

		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: HRESULT]
		int Abort(IntPtr pboidReason, LongBool fRetaining, LongBool fAsync);

		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: HRESULT]
		int GetTransactionInfo(out XACTTRANSINFO pinfo);

		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: HRESULT]
		int GetOptionsObject([MarshalAs(UnmanagedType.Interface)] out ITransactionOptions ppOptions);

		/// <summary>
		/// The nesting level is written through pulTransactionLevel as raw memory, not a managed
		/// out value.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: HRESULT]
		int StartTransaction(int isoLevel, uint isoFlags, [In(), MarshalAs(UnmanagedType.Interface)] ref ITransactionOptions pOtherOptions, IntPtr pulTransactionLevel);
	}
	
	#endregion

	#region ITransactionLocalSC

	/// <summary>
	/// This version throws on failure and keeps the same five-slot order as ITransactionLocal.
	/// </summary>
	[ComImport]
	[Guid("0C733A5F-2A1C-11CE-ADE5-00AA0044773D")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ITransactionLocalSC
	{
		void Commit(LongBool fRetaining, uint grfTC, uint grfRM);

		void Abort(IntPtr pboidReason, LongBool fRetaining, LongBool fAsync);

		void GetTransactionInfo(out XACTTRANSINFO pinfo);

		void GetOptionsObject([MarshalAs(UnmanagedType.Interface)] out ITransactionOptions ppOptions);

		void StartTransaction(int isoLevel, uint isoFlags, [In(), MarshalAs(UnmanagedType.Interface)] ref ITransactionOptions pOtherOptions, IntPtr pulTransactionLevel);
	}
	
	#endregion

	#region ITransactionObject

	/// <summary>
	/// Returns the ITransaction for a given level number through an out parameter.
	/// </summary>
	[ComImport]
	[Guid("0C733A60-2A1C-11CE-ADE5-00AA0044773D")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ITransactionObject
	{
		/// <summary>
		/// ulTransactionLevel selects which level's transaction object to return.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: HRESULT]
		int GetTransactionObject(/*DWORD*/ uint ulTransactionLevel, [MarshalAs(UnmanagedType.Interface)] out ITransaction ppTransactionObject);
	}
	
	#endregion

	#region ITransactionObjectSC

	[ComImport]
	[Guid("0C733A60-2A1C-11CE-ADE5-00AA0044773D")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ITransactionObjectSC
	{
		void GetTransactionObject(/*DWORD*/ uint ulTransactionLevel, [MarshalAs(UnmanagedType.Interface)] out ITransaction ppTransactionObject);
	}
	
	#endregion

	#region ITransactionOptions

	/// <summary>
	/// Both methods take the XACTOPT by ref, so the native side reads it in SetOptions and fills it
	/// in GetOptions.
	/// </summary>
	[ComImport]
	[Guid("3A6AD9E0-23B9-11CF-AD60-00AA00A74CCD")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ITransactionOptions
	{
		/// <summary>
		/// The struct passed here is copied to native memory and back because of the ref.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: HRESULT]
		int SetOptions(ref XACTOPT pOptions);

		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: HRESULT]
		int GetOptions(ref XACTOPT pOptions);
	}
	
	#endregion

	#region ITransactionOptionsSC

	[ComImport]
	[Guid("3A6AD9E0-23B9-11CF-AD60-00AA00A74CCD")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ITransactionOptionsSC
	{
		void SetOptions(ref XACTOPT pOptions);

		void GetOptions(ref XACTOPT pOptions);
	}
	
	#endregion

	#region ITransactionOutcomeEvents

	/// <summary>
	/// This is a callback interface whose methods receive an outcome HRESULT as the argument hr and
	/// also return their own HRESULT.
	/// </summary>
	[ComImport]
	[Guid("3A6AD9E2-23B9-11CF-AD60-00AA00A74CCD")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ITransactionOutcomeEvents
	{
		/// <summary>
		/// pNewUOW is a raw pointer to the new unit of work when retaining.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: HRESULT]
		int Committed(LongBool fRetaining, IntPtr pNewUOW, [HRESULT] int hr);

		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: HRESULT]
		int Aborted(IntPtr pboidReason, LongBool fRetaining, IntPtr pNewUOW, [HRESULT] int hr);

		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: HRESULT]
		int HeuristicDecision(/*DWORD*/ uint dwDecision, IntPtr pboidReason, [HRESULT] int hr);

		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: HRESULT]
		int Indoubt();
	}
	
	#endregion

	#region ITransactionOutcomeEventsSC

	/// <summary>
	/// This twin makes the first three callbacks void, but Indoubt keeps PreserveSig.
	/// </summary>
	[ComImport]
	[Guid("3A6AD9E2-23B9-11CF-AD60-00AA00A74CCD")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ITransactionOutcomeEventsSC
	{
		void Committed(LongBool fRetaining, IntPtr pNewUOW, [HRESULT] int hr);

		void Aborted(IntPtr pboidReason, LongBool fRetaining, IntPtr pNewUOW, [HRESULT] int hr);

		void HeuristicDecision(/*DWORD*/ uint dwDecision, IntPtr pboidReason, [HRESULT] int hr);

		/// <summary>
		/// Unlike the other methods of this twin, this one still returns its HRESULT as an int
		/// instead of throwing.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: HRESULT]
		int Indoubt();
	}
	
	#endregion
	
	#region ITransactionSC

	/// <summary>
	/// This has the same GUID and slot order as ITransaction, with exception-based errors.
	/// </summary>
	[ComImport]
	[Guid("0FB15084-AF41-11CE-BD2B-204C4F4F5020")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ITransactionSC
	{
		void Commit(LongBool fRetaining, uint grfTC, uint grfRM);

		void Abort(IntPtr pboidReason, LongBool fRetaining, LongBool fAsync);

		void GetTransactionInfo(out XACTTRANSINFO pinfo);
	}
	
	#endregion
	
	#region ITrusteeGroupAdmin

	/// <summary>
	/// Trustees are passed as raw pointers, so the caller builds them in unmanaged memory.
	/// </summary>
	[ComImport]
	[Guid("0C733AA2-2A1C-11CE-ADE5-00AA0044773D")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ITrusteeGroupAdmin
	{
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: HRESULT]
		int AddMember(IntPtr pMembershipTrustee, IntPtr pMemberTrustee);

		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: HRESULT]
		int DeleteMember(IntPtr pMembershipTrustee, IntPtr pMemberTrustee);

		/// <summary>
		/// Membership is reported through the LongBool out parameter, which is only valid when the
		/// HRESULT signals success.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: HRESULT]
		int IsMember(IntPtr pMembershipTrustee, IntPtr pMemberTrustee, out LongBool pfStatus);

		/// <summary>
		/// The member count is written through pcMembers. prgMembers receives a pointer to a native
		/// array, which the caller must read with Marshal methods.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: HRESULT]
		int GetMembers(IntPtr pMembershipTrustee, IntPtr pcMembers, out IntPtr prgMembers);

		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: HRESULT]
		int GetMemberships(IntPtr pTrustee, IntPtr pcMemberships, out IntPtr prgMemberships);
	}
	
	#endregion

	#region ITrusteeGroupAdminSC

	/// <summary>
	/// This version throws on failure and keeps the same five-method order as ITrusteeGroupAdmin.
	/// </summary>
	[ComImport]
	[Guid("0C733AA2-2A1C-11CE-ADE5-00AA0044773D")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ITrusteeGroupAdminSC
	{
		void AddMember(IntPtr pMembershipTrustee, IntPtr pMemberTrustee);

		void DeleteMember(IntPtr pMembershipTrustee, IntPtr pMemberTrustee);

		void IsMember(IntPtr pMembershipTrustee, IntPtr pMemberTrustee, out LongBool pfStatus);

		void GetMembers(IntPtr pMembershipTrustee, IntPtr pcMembers, out IntPtr prgMembers);

		void GetMemberships(IntPtr pTrustee, IntPtr pcMemberships, out IntPtr prgMemberships);
	}
	
	#endregion
	
	#region ITypeComp

	/// <summary>
	/// This interface binds names against type information, returning HRESULTs.
	/// </summary>
	[ComImport]
	[Guid("00020403-0000-0000-C000-000000000046")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ITypeComp
	{
		/// <summary>
		/// szName is marshaled as a UTF-16 pointer, and lHashVal is a precomputed hash of it.
		/// desckind tells which member of the tagBINDPTR result is meaningful.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: HRESULT]
		int Bind([MarshalAs(UnmanagedType.LPWStr)] string szName, int lHashVal, ushort wflags, out ITypeInfo tinfo, out int desckind, out tagBINDPTR bindptr);

		[MethodImpl(MethodImplOptions.PreserveSig)]
		[return: HRESULT]
		int BindType([MarshalAs(UnmanagedType.LPWStr)] string szName, int lHashVal, out ITypeInfo tinfo, out ITypeComp tcomp);
	}
	
	#endregion
}
