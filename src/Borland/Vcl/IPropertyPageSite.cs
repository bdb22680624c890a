/*
 * Declares the COM interface a property page uses to reach its host. Through it the page reports
 * status changes, asks for the locale, gets the page container as a raw IUnknown, and passes
 * keystrokes up for accelerator handling.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;


namespace Borland.Vcl
{
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("B196B28C-BAB4-101A-B69C-00AA00341D07")]
	[ComImport]
	public interface IPropertyPageSite
	{
		[PreserveSig]
		[return: HRESULT]
		int OnStatusChange(int flags);

		[PreserveSig]
		[return: HRESULT]
		int GetLocaleID(out uint localeID);

		[PreserveSig]
		[return: HRESULT]
		int GetPageContainer([MarshalAs(UnmanagedType.IUnknown)] out object unk);

		[PreserveSig]
		[return: HRESULT]
		int TranslateAccelerator([In] ref tagMSG msg);
	}
}
