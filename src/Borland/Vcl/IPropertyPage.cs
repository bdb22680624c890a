/*
 * Declares the COM property page interface. Through it a caller gives the page its site, shows it
 * in a parent window, passes the objects to edit, and asks whether it is dirty or should apply its
 * changes.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi;


namespace Borland.Vcl
{
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("B196B28D-BAB4-101A-B69C-00AA00341D07")]
	[ComImport]
	public interface IPropertyPage
	{
		[PreserveSig]
		[return: HRESULT]
		int SetPageSite([In] [MarshalAs(UnmanagedType.Interface)] IPropertyPageSite pageSite);

		[PreserveSig]
		[return: HRESULT]
		int Activate([HWND] uint hwndParent, [In] ref TRect rc, LongBool bModal);

		[PreserveSig]
		[return: HRESULT]
		int Deactivate();

		[PreserveSig]
		[return: HRESULT]
		int GetPageInfo(out tagPROPPAGEINFO pageInfo);

		/// <summary>
		/// cObjects tells the native side how many entries to read, so it must not exceed
		/// pUnkList.Length. Each element is passed as an IUnknown pointer.
		/// </summary>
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
	}
}
