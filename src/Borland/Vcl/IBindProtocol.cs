/*
 * Declares the COM interface that creates an IBinding for a URL within a given bind context. The
 * binding returns through an out parameter and the HRESULT as an int.
 */
using Borland.Delphi;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Borland.Vcl
{
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("79eac9cd-baf9-11ce-8c82-00aa004ba90b")]
    public interface IBindProtocol
    {
        [PreserveSig]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
        int CreateBinding([MarshalAs(UnmanagedType.LPWStr)] string szUrl, IBindCtx pbc,
            [Out] out IBinding ppb);
    }
}
