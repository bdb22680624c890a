/*
 * Declares the managed view of the OLE DB interface that alters a column or a whole table, with
 * each call returning its HRESULT as an int.
 */
using Borland.Delphi;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Borland.Vcl
{
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("0C733AA5-2A1C-11CE-ADE5-00AA0044773D")]
    public interface IAlterTable
    {
        [PreserveSig]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
        int AlterColumn(ref DBID pTableID, ref DBID pColumnID, uint ColumnDescFlags,
            ref DBCOLUMNDESC pColumnDesc);

        /// <summary>
        /// pNewTableId and rgPropertySets are raw pointers, so the caller allocates and frees that
        /// memory. cPropertySets gives the number of sets that rgPropertySets points to.
        /// </summary>
        [PreserveSig]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
        int AlterTable(ref DBID pTableID, IntPtr pNewTableId, uint cPropertySets,
            IntPtr rgPropertySets);
    }
}
