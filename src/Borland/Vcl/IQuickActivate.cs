/*
 * Declares the COM interface for activating a control in one call by exchanging container and
 * control structures. It also sets and reads the control's content extent as a TPoint.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;


namespace Borland.Vcl
{
	[Guid("cf51ed10-62fe-11cf-bf86-00a0c9034836")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[ComImport]
	public interface IQuickActivate
	{
		[PreserveSig]
		[return: HRESULT]
		int QuickActivate(ref tagQACONTAINER qaCont, ref tagQACONTROL qaCtrl);

		[PreserveSig]
		[return: HRESULT]
		int SetContentExtent([In] ref TPoint sizel);

		[PreserveSig]
		[return: HRESULT]
		int GetContentExtent(out TPoint sizel);
	}
}
