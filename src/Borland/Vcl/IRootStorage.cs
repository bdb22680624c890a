/*
 * Declares the COM interface whose single call switches a root storage to the file named by a
 * UTF-16 path.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;


namespace Borland.Vcl
{
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("00000012-0000-0000-C000-000000000046")]
	[ComImport]
	public interface IRootStorage
	{
		[PreserveSig]
		[return: HRESULT]
		int SwitchToFile([MarshalAs(UnmanagedType.LPWStr)] string pszFile);
	}
}
