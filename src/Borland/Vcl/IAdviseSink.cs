/*
 * Declares the managed view of the COM advise sink that a source calls to report data or view
 * changes, a rename, a save or a close. PreserveSig keeps every method void, so no status returns.
 */
using Borland.Delphi;
using System;
using System.Runtime.InteropServices;

namespace Borland.Vcl
{
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("0000010F-0000-0000-C000-000000000046")]
    public interface IAdviseSink
    {
        [PreserveSig]
        void OnDataChange([In] ref tagFORMATETC formatetc, [In] ref tagSTGMEDIUM stgmed);

        [PreserveSig]
        void OnViewChange(int dwAspect, int lindex);

        [PreserveSig]
        void OnRename([In, MarshalAs(UnmanagedType.Interface)] IMoniker mk);

        [PreserveSig]
        void OnSave();

        [PreserveSig]
        void OnClose();
    }
}
