/*
 * Declares the extended COM property page interface, which adds EditProperty taking a dispatch id.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi;


namespace Borland.Vcl
{
	[Guid("01E44665-24AC-101B-84ED-08002B2EC713")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[ComImport]
	public interface IPropertyPage2
	{
		[PreserveSig]
		[return: HRESULT]
		int SetPageSite([In] [MarshalAs(UnmanagedType.Interface)] IPropertyPageSite pageSite);

		[return: HRESULT]
		[PreserveSig]
		int Activate([HWND] uint hwndParent, [In] ref TRect rc, LongBool bModal);

		[PreserveSig]
		[return: HRESULT]
		int Deactivate();

		[PreserveSig]
		[return: HRESULT]
		int GetPageInfo(out tagPROPPAGEINFO pageInfo);

		[PreserveSig]
		[return: HRESULT]
		int SetObjects(int cObjects, [In] [MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.IUnknown)] params object[] pUnkList);

		[PreserveSig]
		[return: HRESULT]
		int Show(int nCmdShow);

		[PreserveSig]
		[return: HRESULT]
		int Move([In] ref TRect rect);

		[PreserveSig]
		[return: HRESULT]
		int IsPageDirty();

		[PreserveSig]
		[return: HRESULT]
		int Apply();

		[PreserveSig]
		[return: HRESULT]
		int Help([MarshalAs(UnmanagedType.LPWStr)] string pszHelpDir);

		[PreserveSig]
		[return: HRESULT]
		int TranslateAccelerator([In] ref tagMSG msg);

		/// <summary>
		/// COM interop interfaces do not pick up vtable slots from a base interface, so every
		/// IPropertyPage method is repeated above in the same order. EditProperty must stay last,
		/// and moving or removing an earlier method would send calls to the wrong native slot.
		/// </summary>
		[PreserveSig]
		[return: HRESULT]
		int EditProperty(int dispid);
	}
}
