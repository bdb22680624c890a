/*
 * Declares IRowPosition's methods under the same Guid without PreserveSig, so each returns void.
 * The runtime turns failing HRESULTs into exceptions and drops success codes such as S_FALSE.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;


namespace Borland.Vcl
{
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("0C733A94-2A1C-11CE-ADE5-00AA0044773D")]
	public interface IRowPositionSC
	{
		void ClearRowPosition();

		void GetRowPosition(out uint phChapter, out uint phRow, out uint pdwPositionFlags);

		void GetRowset([MarshalAs(UnmanagedType.LPStruct)] Guid riid, [MarshalAs(UnmanagedType.IUnknown)] out object ppRowset);

		void Initialize([In] [MarshalAs(UnmanagedType.IUnknown)] object pRowset);

		void SetRowPosition(uint HCHAPTER, uint HROW, uint dwPositionFlags);
	}
}
