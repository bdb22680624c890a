/*
 * Declares a COM callback interface, fixed by the GUID below and laid out as an IUnknown-based
 * vtable, through which a binding operation reports its start, progress, data and completion.
 * Every method returns its HRESULT as a plain int instead of having the runtime turn failures into
 * exceptions.
 */
using Borland.Delphi;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Borland.Vcl
{
    /// <summary>
    /// Member order fixes the vtable slots, so reordering or inserting methods breaks calls made
    /// from native code.
    /// </summary>
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("79eac9c1-baf9-11ce-8c82-00aa004ba90b")]
    public interface IBindStatusCallback
    {
        [PreserveSig]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
        int OnStartBinding(uint dwReserved, [MarshalAs(UnmanagedType.Interface)] IBinding pib);

        [PreserveSig]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
        [SuppressMessage("Microsoft.Design", "CA1059:MembersShouldNotExposeCertainConcreteTypes")]
        int GetPriority(out int nPriority);

        [PreserveSig]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
        int OnLowResource(uint reserved);

        /// <summary>
        /// The status text is marshalled in only, from a native wide-character string.
        /// </summary>
        [PreserveSig]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
        int OnProgress(uint ulProgress, uint ulProgressMax, uint ulStatusCode,
            [In, MarshalAs(UnmanagedType.LPWStr)] string szStatusText);

        [PreserveSig]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
        int OnStopBinding([HRESULT] int hresult, [In, MarshalAs(UnmanagedType.LPWStr)] string szError);

        /// <summary>
        /// The bind info is passed by reference so the implementer's changes are visible to the
        /// caller.
        /// </summary>
        [PreserveSig]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
        int GetBindInfo(out uint grfBINDF, ref _tagBINDINFO bindinfo);

        [PreserveSig]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
        int OnDataAvailable(uint grfBSCF, uint dwSize, ref tagFORMATETC formatetc, ref tagSTGMEDIUM stgmed);

        /// <summary>
        /// LPStruct passes the Guid as a pointer, matching a native REFIID parameter.
        /// </summary>
        [PreserveSig]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
        int OnObjectAvailable([In, MarshalAs(UnmanagedType.LPStruct)] Guid iid,
            [In, MarshalAs(UnmanagedType.IUnknown)] object punk);
    }
}
