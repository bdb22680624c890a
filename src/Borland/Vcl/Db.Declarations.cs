/*
 * Declares two field-rights and check-status enumerations, two callback delegate types, and COM
 * interfaces for handing raw COM objects to command and recordset wrappers and for managing
 * accessors. IAccessor and IAccessorSC share one Guid and identical parameters. They differ only
 * in PreserveSig: IAccessor returns each HRESULT as an int, while IAccessorSC lets the runtime
 * turn a failing HRESULT into an exception.
 */
using System;
using System.Runtime.CompilerServices;
using Borland.Delphi;
using Borland.Vcl;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace Borland.Vcl
{
	#region Enumerations

	/// <summary>
	/// Both enums use uint with explicit values, so each member maps to a fixed 32-bit unsigned
	/// code; changing a number changes the code passed on.
	/// </summary>
	public enum FLDRights : uint
	{
		fldrREADWRITE = 0, 
		fldrREADONLY = 1, 
		fldrNONE = 2, 
		fldrUNKNOWN = 3
	}


	public enum FLDVchk : uint
	{
		fldvNOCHECKS = 0, 
		fldvHASCHECKS = 1, 
		fldvUNKNOWN = 2
	}
#endregion

	#region Delegates

	/// <summary>
	/// When a delegate of this type is handed to unmanaged code, managed code must keep a reference
	/// to it as long as native code may call it, or the garbage collector can reclaim it.
	/// </summary>
	public delegate int
		BFFCALLBACK(
			[HWND()]
				uint Wnd			// in
			,
			uint uMsg			// in
			,
			int lParam			// in
			,
			int lpData			// in
		);


	public delegate Borland.Delphi.LongBool GOPHER_ATTRIBUTE_ENUMERATOR(
			GOPHER_ATTRIBUTE_TYPE lpAttributeInfo			// in
			,
			uint dwError			// in
	);

	#endregion

	#region Interfaces

	/// <summary>
	/// Its one property is marshalled as raw IUnknown both ways, so any COM object can be set or
	/// read without a typed interface.
	/// </summary>
	[ComImport]
	[Guid("00000517-0000-0010-8000-00AA006D2EA4")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ADOCommandConstruction
	{
		[BrowsableAttribute(false)]
		object OLEDBCommand
		{
			[return: MarshalAs(UnmanagedType.IUnknown)]
			get;
			[param: In]
			[param: MarshalAs(UnmanagedType.IUnknown)] 
			set;
		}

	}


	[ComImport]
	[Guid("00000283-0000-0010-8000-00AA006D2EA4")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface ADORecordsetConstruction
	{
		[BrowsableAttribute(false)]
		object Rowset
		{
			[return: MarshalAs(UnmanagedType.IUnknown)]
			get;
			[param: In]
			[param: MarshalAs(UnmanagedType.IUnknown)] 
			set;
		}

		[BrowsableAttribute(false)]
		int Chapter
		{
			get;
			set;
		}
		
		[BrowsableAttribute(false)]
		object RowPosition
		{
			[return: MarshalAs(UnmanagedType.IUnknown)]
			get;
			[param: In]
			[param: MarshalAs(UnmanagedType.IUnknown)] 
			set;
		}

	}


	/// <summary>
	/// PreserveSig keeps each HRESULT as the int return value, so callers must check it themselves;
	/// no exception is raised on failure. The nint arguments are native addresses that the caller
	/// supplies.
	/// </summary>
	[ComImport()]
	[Guid("0C733A8C-2A1C-11CE-ADE5-00AA0044773D")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IAccessor
	{
		[PreserveSig]
		[return: HRESULT]
		int AddRefAccessor(
			uint HACCESSOR			// in
			,
			nint pcRefCount			// out, dynarr
		);


		[PreserveSig]
		[return: HRESULT]
		int CreateAccessor(
			uint dwAccessorFlags			// in
			,
			uint cBindings			// in
			,
			[In]
				DBBINDING[] rgBindings			// in, dynarr
			,
			uint cbRowSize			// in
			,
			ref uint phAccessor			// out
			,
			nint rgStatus			// out, dynarr
		);


		[PreserveSig]
		[return: HRESULT]
		int GetBindings(
			uint HACCESSOR			// in
			,
			nint pdwAccessorFlags			// out
			,
			ref uint pcBindings			// out
			,
			out nint prgBindings			// out
		);


		[PreserveSig]
		[return: HRESULT]
		int ReleaseAccessor(
			uint HACCESSOR			// in
			,
			nint pcRefCount			// out, dynarr
		);

	}

	#endregion

	#region Wrapper Interfaces

	/// <summary>
	/// No PreserveSig here, so each method returns void and a failing HRESULT becomes an exception
	/// in the caller.
	/// </summary>
	[ComImport]
	[Guid("0C733A8C-2A1C-11CE-ADE5-00AA0044773D")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IAccessorSC
	{
		void AddRefAccessor(
			uint HACCESSOR			// in
			,
			nint pcRefCount			// out, dynarr
		);


		void CreateAccessor(
			uint dwAccessorFlags			// in
			,
			uint cBindings			// in
			,
			[In]
				DBBINDING[] rgBindings			// in, dynarr
			,
			uint cbRowSize			// in
			,
			ref uint phAccessor			// out
			,
			nint rgStatus			// out, dynarr
		);


		void GetBindings(
			uint HACCESSOR			// in
			,
			nint pdwAccessorFlags			// out
			,
			ref uint pcBindings			// out
			,
			out nint prgBindings			// out
		);


		void ReleaseAccessor(
			uint HACCESSOR			// in
			,
			nint pcRefCount			// out, dynarr
		);

	}
	#endregion

}
