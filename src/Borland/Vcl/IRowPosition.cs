/*
 * Declares the OLE DB row-position interface. It is given a rowset through Initialize and then
 * sets, reads or clears the current row, identified by chapter and row handles.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;


namespace Borland.Vcl
{
	[Guid("0C733A94-2A1C-11CE-ADE5-00AA0044773D")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[ComImport]
	public interface IRowPosition
	{
		[PreserveSig]
		[return: HRESULT]
		int ClearRowPosition();

		[PreserveSig]
		[return: HRESULT]
		int GetRowPosition(out uint phChapter, out uint phRow, out uint pdwPositionFlags);

		/// <summary>
		/// riid travels as a pointer to a GUID and chooses which interface comes back in ppRowset
		/// as a raw IUnknown.
		/// </summary>
		[PreserveSig]
		[return: HRESULT]
		int GetRowset([MarshalAs(UnmanagedType.LPStruct)] Guid riid, [MarshalAs(UnmanagedType.IUnknown)] out object ppRowset);

		[return: HRESULT]
		[PreserveSig]
		int Initialize([In] [MarshalAs(UnmanagedType.IUnknown)] object pRowset);

		[PreserveSig]
		[return: HRESULT]
		int SetRowPosition(uint HCHAPTER, uint HROW, uint dwPositionFlags);
	}
}
