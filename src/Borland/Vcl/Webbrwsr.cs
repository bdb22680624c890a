/*
 * Declares two uint-based code enumerations and the IActiveDesigner COM interface, whose methods
 * return their HRESULT codes as ints.
 */
using System;
using System.Runtime.CompilerServices;
using Borland.Delphi;
using Borland.Vcl;
using System.Runtime.InteropServices;

namespace Borland.Vcl
{
	#region Enumerations

	/// <summary>
	/// Values run from 0 to 29 with no gaps, the reserved entries filling the holes, and cbNBROFCBS
	/// is 30, equal to the number of members before it.
	/// </summary>
	public enum CBType : uint
	{
		cbGENERAL = 0, 
		cbRESERVED1 = 1, 
		cbRESERVED2 = 2, 
		cbINPUTREQ = 3, 
		cbRESERVED4 = 4, 
		cbRESERVED5 = 5, 
		cbBATCHRESULT = 6, 
		cbRESERVED7 = 7, 
		cbRESTRUCTURE = 8, 
		cbRESERVED9 = 9, 
		cbRESERVED10 = 10, 
		cbRESERVED11 = 11, 
		cbRESERVED12 = 12, 
		cbRESERVED13 = 13, 
		cbRESERVED14 = 14, 
		cbRESERVED15 = 15, 
		cbRESERVED16 = 16, 
		cbRESERVED17 = 17, 
		cbTABLECHANGED = 18, 
		cbRESERVED19 = 19, 
		cbCANCELQRY = 20, 
		cbSERVERCALL = 21, 
		cbRESERVED22 = 22, 
		cbGENPROGRESS = 23, 
		cbDBASELOGIN = 24, 
		cbDELAYEDUPD = 25, 
		cbFIELDRECALC = 26, 
		cbTRACE = 27, 
		cbDBLOGIN = 28, 
		cbDETACHNOTIFY = 29, 
		cbNBROFCBS = 30
	}


	public enum CBRType : uint
	{
		cbrUSEDEF = 0, 
		cbrCONTINUE = 1, 
		cbrABORT = 2, 
		cbrCHKINPUT = 3, 
		cbrYES = 4, 
		cbrNO = 5, 
		cbrPARTIALASSIST = 6, 
		cbrSKIP = 7, 
		cbrRETRY = 8
	}
#endregion

	#region Interfaces

	/// <summary>
	/// PreserveSig on each method returns HRESULTs as ints instead of throwing, and Guid parameters
	/// marked LPStruct are passed as pointers to the GUID.
	/// </summary>
	[ComImport]
	[Guid("51AAE3E0-7486-11cf-A0C2-00AA0062BE57")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IActiveDesigner
	{
		[PreserveSig]
		[return: HRESULT]
		int GetRuntimeClassID(
			ref System.Guid clsid			// out
		);


		[PreserveSig]
		[return: HRESULT]
		int GetRuntimeMiscStatusFlags(
			ref uint dwMiscFlags			// out
		);


		[PreserveSig]
		[return: HRESULT]
		int QueryPersistenceInterface(
			[MarshalAs(UnmanagedType.LPStruct)]
				System.Guid iid			// in
		);


		[PreserveSig]
		[return: HRESULT]
		int SaveRuntimeState(
			[MarshalAs(UnmanagedType.LPStruct)]
				System.Guid iidItf			// in
			,
			[MarshalAs(UnmanagedType.LPStruct)]
				System.Guid iidObj			// in
			,
			[MarshalAs(UnmanagedType.IUnknown)]
				object Obj			// in
		);


		/// <summary>
		/// The ref object is marshalled as IDispatch, so the callee can replace it with a dispatch
		/// object.
		/// </summary>
		[PreserveSig]
		[return: HRESULT]
		int GetExtensibilityObject(
			[MarshalAs(UnmanagedType.IDispatch)]
				ref object ppvObjOut			// out
		);

	}

	#endregion

}
