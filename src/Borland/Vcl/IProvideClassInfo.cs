/*
 * Declares the COM interface that hands back an object's type information as an ITypeInfo, with
 * failure reported through the returned HRESULT.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Borland.Vcl
{
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("B196B283-BAB4-101A-B69C-00AA00341D07")]
	[ComImport]
	public interface IProvideClassInfo
	{
		[PreserveSig]
		[return: HRESULT]
		int GetClassInfo(out ITypeInfo ti);
	}
}
