/*
 * Declares a COM advise sink with the same five notifications as IAdviseSink, plus a notice that a
 * link source changed. It has no base interface, so the five shared methods must stay first and in
 * the same order.
 */
using Borland.Delphi;
using System;
using System.Runtime.InteropServices;

namespace Borland.Vcl
{
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("00000125-0000-0000-C000-000000000046")]
    public interface IAdviseSink2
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

        void OnLinkSrcChange([In, MarshalAs(UnmanagedType.Interface)] IMoniker mk);
    }
}
