/*
 * Declares the COM sink that is told, by dispatch id, when a property has changed or is about to
 * be edited.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;


namespace Borland.Vcl
{
	[ComImport]
	[Guid("9BFBBC02-EFF1-101A-84ED-00AA00341D07")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IPropertyNotifySink
	{
		[PreserveSig]
		[return: HRESULT]
		int OnChanged(int dispid);

		[PreserveSig]
		[return: HRESULT]
		int OnRequestEdit(int dispid);
	}
}
