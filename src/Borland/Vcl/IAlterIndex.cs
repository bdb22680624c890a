/*
 * Declares the managed view of the OLE DB interface that alters an index, returning the HRESULT as
 * an int. The new index ID and the property sets pass as raw pointers that the caller marshals.
 */
using Borland.Delphi;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Borland.Vcl
{
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("0C733AA6-2A1C-11CE-ADE5-00AA0044773D")]
    public interface IAlterIndex
    {
        [PreserveSig]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
        int AlterIndex(ref DBID pTableID, ref DBID pIndexID, IntPtr pNewIndexId, uint cPropertySets,
            IntPtr rgPropertySet);
    }
}
