/*
 * Declares the COM service-provider interface. QueryService takes a service GUID and an interface
 * GUID, each passed as a pointer, and returns the requested interface in Obj and the HRESULT as an
 * int.
 */
using Borland.Delphi;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Borland.Vcl
{
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("6d5140c1-7436-11ce-8034-00aa006009fa")]
    public interface ICOMServiceProvider
    {
        [PreserveSig]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
        int QueryService([In, MarshalAs(UnmanagedType.LPStruct)] Guid rsid, [In, MarshalAs(UnmanagedType.LPStruct)] Guid iid,
            [MarshalAs(UnmanagedType.Interface)] out object Obj);
    }
}
