/*
 * Exposes the IAlterTable interface under the same GUID but without PreserveSig, so each call
 * returns nothing and the runtime throws a failing HRESULT as an exception.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;

namespace Borland.Vcl
{
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("0C733AA5-2A1C-11CE-ADE5-00AA0044773D")]
    public interface IAlterTableSC
    {
        /// <summary>
        /// The suppression only silences a code-analysis rule about exposed concrete types and has
        /// no effect on marshalling.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1059:MembersShouldNotExposeCertainConcreteTypes")]
        void AlterColumn(ref DBID pTableID, ref DBID pColumnID, uint ColumnDescFlags,
            ref DBCOLUMNDESC pColumnDesc);

        [SuppressMessage("Microsoft.Design", "CA1059:MembersShouldNotExposeCertainConcreteTypes")]
        void AlterTable(ref DBID pTableID, IntPtr pNewTableId, uint cPropertySets,
            IntPtr rgPropertySets);
    }
}
