/*
 * Declares a COM interface whose single method hands back a window handle, a user name and a
 * password.
 */
using Borland.Delphi;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Borland.Vcl
{
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("79eac9d0-baf9-11ce-8c82-00aa004ba90b")]
    public interface IAuthenticate
    {
        /// <summary>
        /// All three arguments are ref, so the implementation fills them in. The strings are
        /// marshalled as wide-character pointers.
        /// </summary>
        [PreserveSig]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
        int Authenticate([HWND] ref uint hwnd, [MarshalAs(UnmanagedType.LPWStr)] ref string szUserName,
            [MarshalAs(UnmanagedType.LPWStr)] ref string szPassWord);
    }
}
