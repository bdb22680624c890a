/*
 * Declares the COM interface a host uses to turn a name into a moniker and bind that moniker
 * either to storage or to an object, given a bind context and a status callback. Results come back
 * through out parameters, and each call returns its HRESULT as an int.
 */
using Borland.Delphi;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Borland.Vcl
{
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("fc4801a1-2ba9-11cf-a229-00aa003d7352")]
    public interface IBindHost
    {
        [PreserveSig]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
        int CreateMoniker([MarshalAs(UnmanagedType.LPWStr)] string szName, IBindCtx BC, [Out] out IMoniker mk,
            uint dwReserved);

        /// <summary>
        /// iid is marshalled as a pointer to a GUID, and pvObj comes back as an interface of that
        /// type, wrapped in an object.
        /// </summary>
        [PreserveSig]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
        int MonikerBindToStorage(IMoniker Mk, IBindCtx BC, IBindStatusCallback BSC,
            [In, MarshalAs(UnmanagedType.LPStruct)] Guid iid, [Out, MarshalAs(UnmanagedType.Interface)]
            out object pvObj);

        [PreserveSig]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
        int MonikerBindToObject(IMoniker Mk, IBindCtx BC, IBindStatusCallback BSC,
            [In, MarshalAs(UnmanagedType.LPStruct)] Guid iid, [Out, MarshalAs(UnmanagedType.Interface)]
            out object pvObj);
    }
}
