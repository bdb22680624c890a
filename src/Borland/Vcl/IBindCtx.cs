/*
 * Declares the managed view of the COM bind context. It holds the objects bound during a moniker
 * operation, the bind options and named object parameters. Objects registered with
 * RegisterObjectBound stay held until they are revoked one by one or released together by
 * ReleaseBoundObjects. Named parameters are stored with RegisterObjectParam, looked up by key with
 * GetObjectParam, listed through EnumObjectParam and removed with RevokeObjectParam. Every method
 * returns its HRESULT as an int.
 */
using Borland.Delphi;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Borland.Vcl
{
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("0000000E-0000-0000-C000-000000000046")]
    public interface IBindCtx
    {
        /// <summary>
        /// The object is marshalled as a bare IUnknown pointer, so any COM object can be registered
        /// here.
        /// </summary>
        [PreserveSig]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
        [SuppressMessage("Microsoft.Design", "CA1059:MembersShouldNotExposeCertainConcreteTypes")]
        int RegisterObjectBound([MarshalAs(UnmanagedType.IUnknown)] object unk);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
        [SuppressMessage("Microsoft.Design", "CA1059:MembersShouldNotExposeCertainConcreteTypes")]
        [PreserveSig]
        int RevokeObjectBound([MarshalAs(UnmanagedType.IUnknown)] object unk);

        [PreserveSig]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
        int ReleaseBoundObjects();

        /// <summary>
        /// SetBindOptions only reads the structure, as marked by [In], while GetBindOptions writes
        /// into the caller's copy of the same structure type.
        /// </summary>
        [PreserveSig]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
        int SetBindOptions([In] ref tagBIND_OPTS bindopts);

        [PreserveSig]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
        int GetBindOptions(ref tagBIND_OPTS bindopts);

        [PreserveSig]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
        int GetRunningObjectTable([Out] out IRunningObjectTable rot);

        [PreserveSig]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
        [SuppressMessage("Microsoft.Design", "CA1059:MembersShouldNotExposeCertainConcreteTypes")]
        int RegisterObjectParam([MarshalAs(UnmanagedType.LPWStr)] string pszKey,
            [MarshalAs(UnmanagedType.Interface)] object unk);

        /// <summary>
        /// The key is passed as a wide string. On success, unk receives the object registered under
        /// that key.
        /// </summary>
        [PreserveSig]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
        [SuppressMessage("Microsoft.Design", "CA1059:MembersShouldNotExposeCertainConcreteTypes")]
        int GetObjectParam([MarshalAs(UnmanagedType.LPWStr)] string pszKey,
            [Out, MarshalAs(UnmanagedType.Interface)] out object unk);

        [PreserveSig]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
        int EnumObjectParam([Out] out IEnumString Enum);

        [PreserveSig]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
        int RevokeObjectParam([MarshalAs(UnmanagedType.LPWStr)] string pszKey);
    }
}
