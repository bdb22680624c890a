/*
 * Declares the COM info-tip interface. GetInfoTip takes a raw IntPtr for the tip string's address,
 * so callers unmarshal and free that string themselves.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;


namespace Borland.Vcl
{
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("00021500-0000-0000-C000-000000000046")]
	[ComImport]
	public interface IQueryInfo
	{
		[PreserveSig]
		[return: HRESULT]
		int GetInfoTip(uint dwFlags, IntPtr ppwszTip);

		[return: HRESULT]
		[PreserveSig]
		int GetInfoFlags(out uint pdwFlags);
	}
}
