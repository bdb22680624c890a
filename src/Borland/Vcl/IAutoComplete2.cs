/*
 * Declares the extended autocompletion COM interface. It has the same Init and Enable slots as
 * IAutoComplete, followed by SetOptions and GetOptions for a flag word.
 */
using Borland.Delphi;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Borland.Vcl
{
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("EAC04BC0-3791-11d2-BB95-0060977B464C")]
    public interface IAutoComplete2
    {
        /// <summary>
        /// Init and Enable must stay first and in this order. The interface declares no base, so
        /// these slots stand in for the older interface's methods.
        /// </summary>
        [PreserveSig]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
        int Init([HWND] uint hwndEdit, IEnumString punkACL, IntPtr pwszRegKeyPath, IntPtr pwszQuickComplete);

        [PreserveSig]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
        int Enable(LongBool fEnable);

        [PreserveSig]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
        int SetOptions(uint dwFlag);

        /// <summary>
        /// GetOptions writes the current flags into dwFlag, in the same form that SetOptions
        /// accepts.
        /// </summary>
        [PreserveSig]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
        int GetOptions(ref uint dwFlag);
    }
}
