/*
 * Declares the OLE DB rowset interface for fetching row handles, reading row data through an
 * accessor, and adding or releasing row references. Arrays pass as raw IntPtrs.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;


namespace Borland.Vcl
{
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("0C733A7C-2A1C-11CE-ADE5-00AA0044773D")]
	[ComImport]
	public interface IRowset
	{
		[PreserveSig]
		[return: HRESULT]
		int AddRefRows(uint cRows, IntPtr rghRows, IntPtr rgRefCounts, IntPtr rgRowStatus);

		[PreserveSig]
		[return: HRESULT]
		int GetData(uint HROW, uint HACCESSOR, IntPtr pData);

		/// <summary>
		/// If prghRows is IntPtr.Zero on entry, the provider allocates the handle array. The caller
		/// then frees it with Marshal.FreeCoTaskMem after ReleaseRows.
		/// </summary>
		[return: HRESULT]
		[PreserveSig]
		int GetNextRows(uint hReserved, int lRowsOffset, int cRows, out uint pcRowsObtained, ref IntPtr prghRows);

		[PreserveSig]
		[return: HRESULT]
		int ReleaseRows(uint cRows, IntPtr rghRows, IntPtr rgRowOptions, IntPtr rgRefCounts, IntPtr rgRowStatus);

		[return: HRESULT]
		[PreserveSig]
		int RestartPosition(uint hReserved);
	}
}
