/*
 * Declares the COM interface that attaches autocompletion to an edit window and turns it on or
 * off.
 */
using Borland.Delphi;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Borland.Vcl
{
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("00BB2762-6A77-11D0-A535-00C04FD7D062")]
    public interface IAutoComplete
    {
        /// <summary>
        /// punkACL supplies the candidate strings through IEnumString. The last two arguments are
        /// raw pointers, so IntPtr.Zero passes a null pointer.
        /// </summary>
        [PreserveSig]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
        int Init([HWND] uint hwndEdit, IEnumString punkACL, IntPtr pwszRegKeyPath, IntPtr pwszQuickComplete);

        [PreserveSig]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
        int Enable(LongBool fEnable);
    }
}
