/*
 * Declares the COM interface for registering and unregistering component categories, and for
 * recording which categories a class implements or requires. Each call pairs a count with the
 * category data and returns its HRESULT as an int.
 */
using Borland.Delphi;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Borland.Vcl
{
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("0002E012-0000-0000-C000-000000000046")]
    public interface ICatRegister
    {
        /// <summary>
        /// params lets a caller list TCATEGORYINFO values directly, and cCategories must equal the
        /// number of values passed.
        /// </summary>
        [PreserveSig]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
        int RegisterCategories(uint cCategories, [In] params TCATEGORYINFO[] rgCategoryInfo);

        /// <summary>
        /// rgcatid is a single GUID passed by pointer, so cCategories should be 1 for calls made
        /// through this declaration. The same single-GUID rule applies to the four class methods
        /// below.
        /// </summary>
        [PreserveSig]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
        int UnRegisterCategories(uint cCategories, [MarshalAs(UnmanagedType.LPStruct)] Guid rgcatid);

        [PreserveSig]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
        int RegisterClassImplCategories([MarshalAs(UnmanagedType.LPStruct)] Guid rclsid,
            uint cCategories, [MarshalAs(UnmanagedType.LPStruct)] Guid rgcatid);

        [PreserveSig]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
        int UnRegisterClassImplCategories([MarshalAs(UnmanagedType.LPStruct)] Guid rclsid,
            uint cCategories, [MarshalAs(UnmanagedType.LPStruct)] Guid rgcatid);

        [PreserveSig]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
        int RegisterClassReqCategories([MarshalAs(UnmanagedType.LPStruct)] Guid rclsid,
            uint cCategories, [MarshalAs(UnmanagedType.LPStruct)] Guid rgcatid);

        [PreserveSig]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
        int UnRegisterClassReqCategories([MarshalAs(UnmanagedType.LPStruct)] Guid rclsid,
            uint cCategories, [MarshalAs(UnmanagedType.LPStruct)] Guid rgcatid);
    }
}
