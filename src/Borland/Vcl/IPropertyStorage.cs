/*
 * Declares the COM interface for one property set. Values are read, written and deleted in batches
 * keyed by property specs, names can be mapped to property ids, and pending changes are committed
 * or reverted.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Borland.Vcl
{
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[ComImport]
	[Guid("00000138-0000-0000-C000-000000000046")]
	public interface IPropertyStorage
	{
		/// <summary>
		/// SizeParamIndex = 0 sizes rgpropvar from cpspec. With cpspec 3 the marshaler copies
		/// exactly three variants back, so both arrays need at least cpspec elements.
		/// </summary>
		[PreserveSig]
		[return: HRESULT]
		int ReadMultiple(uint cpspec, [In] tagPROPSPEC[] rgpspec, [In] [Out] [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 0)] params tagPROPVARIANT[] rgpropvar);

		[PreserveSig]
		[return: HRESULT]
		int WriteMultiple(uint cpspec, [In] tagPROPSPEC[] rgpspec, [In] tagPROPVARIANT[] rgpropvar, uint propidNameFirst);

		[PreserveSig]
		[return: HRESULT]
		int DeleteMultiple(uint cpspec, [In] params tagPROPSPEC[] rgpspec);

		/// <summary>
		/// rglpwstrName is sized by cpropid in the same way and comes back as UTF-16 strings, one
		/// slot per id in rgpropid.
		/// </summary>
		[PreserveSig]
		[return: HRESULT]
		int ReadPropertyNames(uint cpropid, [In] uint[] rgpropid, [In] [Out] [MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.LPWStr, SizeParamIndex = 0)] params string[] rglpwstrName);

		[PreserveSig]
		[return: HRESULT]
		int WritePropertyNames(uint cpropid, [In] uint[] rgpropid, [In] [MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.LPWStr)] params string[] rglpwstrName);

		[PreserveSig]
		[return: HRESULT]
		int DeletePropertyNames(uint cpropid, [In] params uint[] rgpropid);

		[PreserveSig]
		[return: HRESULT]
		int Commit(uint grfCommitFlags);

		[PreserveSig]
		[return: HRESULT]
		int Revert();

		[PreserveSig]
		[return: HRESULT]
		int Enum(out IEnumSTATPROPSTG ppenum);

		[PreserveSig]
		[return: HRESULT]
		int SetTimes([In] ref _FILETIME pctime, ref _FILETIME patime, ref _FILETIME pmtime);

		[return: HRESULT]
		[PreserveSig]
		int SetClass([MarshalAs(UnmanagedType.LPStruct)] Guid clsid);

		[PreserveSig]
		[return: HRESULT]
		int Stat(out tagSTATPROPSETSTG pstatpsstg);
	}
}
