/*
 * Declares the COM interface for controlling a binding in progress: abort, suspend, resume, set or
 * read its priority, and read its result. Each method returns its HRESULT as an int.
 */
using Borland.Delphi;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Borland.Vcl
{
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("79eac9c0-baf9-11ce-8c82-00aa004ba90b")]
    public interface IBinding
    {
        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
        int Abort();

        [PreserveSig]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
        int Suspend();

        [PreserveSig]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
        int Resume();

        [PreserveSig]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
        int SetPriority(int nPriority);

        [PreserveSig]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
        int GetPriority(out int nPriority);

        /// <summary>
        /// All three results are out parameters. The marshaller turns szResult from a native wide
        /// string into a managed string and frees the native copy.
        /// </summary>
        [PreserveSig]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
        int GetBindResult(out Guid clsidProtocol, out uint dwResult,
            [Out, MarshalAs(UnmanagedType.LPWStr)] out string szResult, uint dwReserved);
    }
}
