/*
 * Declares the COM printing interface. Its PreserveSig methods hand their HRESULTs back as ints,
 * in the order the native vtable expects.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Borland.Vcl
{
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[ComImport]
	[Guid("b722bcc9-4e68-101b-a2bc-00aa00404770")]
	public interface IPrint
	{
		[PreserveSig]
		[return: HRESULT]
		int SetInitialPageNum(int nFirstPage);

		/// <summary>
		/// Both counts go by reference, so C# callers must assign them before the call even though
		/// the object writes them.
		/// </summary>
		[PreserveSig]
		[return: HRESULT]
		int GetPageInfo(ref int pnFirstPage, ref int pcPages);

		[PreserveSig]
		[return: HRESULT]
		int Print(uint grfFlags, ref tagDVTARGETDEVICE td, ref tagPAGESET PageSet, IntPtr stgmOptions, [In] [MarshalAs(UnmanagedType.Interface)] IContinueCallback Callback, int FirstPage, out int pcPagesPrinted, out int pnLastPage);
	}
}
