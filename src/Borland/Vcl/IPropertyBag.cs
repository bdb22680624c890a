/*
 * Declares the COM property bag for reading and writing named values. Values travel as VARIANTs
 * through object references, and names as null-terminated UTF-16 strings.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;


namespace Borland.Vcl
{
	[Guid("55272A00-42CB-11CE-8135-00AA004BB851")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[ComImport]
	public interface IPropertyBag
	{
		[PreserveSig]
		[return: HRESULT]
		int Read([MarshalAs(UnmanagedType.LPWStr)] string pszPropName, ref object pvar, [In] [MarshalAs(UnmanagedType.Interface)] IErrorLog pErrorLog);

		[PreserveSig]
		[return: HRESULT]
		int Write([MarshalAs(UnmanagedType.LPWStr)] string pszPropName, [In] ref object pvar);
	}
}
