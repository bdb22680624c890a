/*
 * Declares a COM interface with one call that fills a string passed by reference. The string is
 * marshaled as a BSTR in both directions.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Borland.Vcl
{
	[ComImport]
	[Guid("56223FE1-D397-11cf-A42E-00AA00C00940")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IProvideRuntimeText
	{
		[PreserveSig]
		[return: HRESULT]
		int GetRuntimeText([MarshalAs(UnmanagedType.BStr)] ref string strRuntimeText);
	}
}
