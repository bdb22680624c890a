/*
 * Declares the COM interface that creates, opens, deletes and enumerates property sets. Each set
 * is named by a format identifier and handed back as an IPropertyStorage.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;


namespace Borland.Vcl
{
	[Guid("0000013A-0000-0000-C000-000000000046")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[ComImport]
	public interface IPropertySetStorage
	{
		/// <summary>
		/// LPStruct makes each Guid travel as a pointer to a GUID, which the native by-reference
		/// identifiers expect.
		/// </summary>
		[PreserveSig]
		[return: HRESULT]
		int Create([MarshalAs(UnmanagedType.LPStruct)] Guid rfmtid, [MarshalAs(UnmanagedType.LPStruct)] Guid pclsid, uint grfFlags, uint grfMode, out IPropertyStorage ppprstg);

		[PreserveSig]
		[return: HRESULT]
		int Open([MarshalAs(UnmanagedType.LPStruct)] Guid rfmtid, uint grfMode, out IPropertyStorage ppprstg);

		[PreserveSig]
		[return: HRESULT]
		int Delete([MarshalAs(UnmanagedType.LPStruct)] Guid rfmtid);

		[PreserveSig]
		[return: HRESULT]
		int Enum(out IEnumSTATPROPSETSTG ppenum);
	}
}
