/*
 * Declares the COM interface for looking up component categories. It can list categories, read a
 * category's description, find classes that implement or require given categories, test one class
 * against them, and list the categories a class implements or requires. Lists come back as
 * enumerators, and each call returns its HRESULT as an int.
 */
using Borland.Delphi;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Borland.Vcl
{
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("0002E013-0000-0000-C000-000000000046")]
    public interface ICatInformation
    {
        [PreserveSig]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
        int EnumCategories(uint lcid, out IEnumCATEGORYINFO ppenumCategoryInfo);

        /// <summary>
        /// lcid selects the locale of the description. pszDesc returns as a wide string, which the
        /// marshaller converts to a managed string.
        /// </summary>
        [PreserveSig]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
        int GetCategoryDesc([MarshalAs(UnmanagedType.LPStruct)] Guid rcatid, uint lcid,
            [MarshalAs(UnmanagedType.LPWStr)] out string pszDesc);

        /// <summary>
        /// cImplemented and cRequired give the number of GUIDs in each array and must match the
        /// arrays' lengths, because only the pointers reach native code.
        /// </summary>
        [PreserveSig]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
        int EnumClassesOfCategories(uint cImplemented,
            [In, MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.LPStruct)] Guid[] rgcatidImpl,
            uint cRequired, [In, MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.LPStruct)]
            Guid[] rgcatidReq, out IEnumGUID ppenumClsid);

        /// <summary>
        /// IsClassOfCategories gives its answer only through the returned HRESULT, so the caller
        /// must tell the success codes apart rather than read an out value.
        /// </summary>
        [PreserveSig]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
        int IsClassOfCategories([MarshalAs(UnmanagedType.LPStruct)] Guid rclsid, uint cImplemented,
            [In, MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.LPStruct)] Guid[] rgcatidImpl,
            uint cRequired, [In, MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.LPStruct)]
            Guid[] rgcatidReq);

        [PreserveSig]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
        int EnumImplCategoriesOfClass([MarshalAs(UnmanagedType.LPStruct)] Guid rclsid,
            out IEnumGUID ppenumCatid);

        [PreserveSig]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: HRESULT]
        int EnumReqCategoriesOfClass([MarshalAs(UnmanagedType.LPStruct)] Guid rclsid,
            out IEnumGUID ppenumCatid);
    }
}
