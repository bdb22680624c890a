/*
 * Lays out records for passing to native OLE DB and transaction interfaces, where the field order
 * and sizes must match the native ones. Explicit layouts with every field at offset 0 act as
 * unions, and sequential layouts place the fields in declaration order. Fixed-size arrays and
 * strings are marshaled inline, not as pointers.
 */
using System;
using System.Runtime.InteropServices;

namespace Borland.Vcl
{
    // Records of the OleDB unit (oledb.h, transact.h) that the OLE DB interfaces name.
    // Pointers, interface pointers included, are IntPtr; sizes and ordinals are 32-bit as in the interfaces.

    [StructLayout(LayoutKind.Explicit)]
    public struct DBIDGUID
    {
        /// <summary>
        /// Both fields start at offset 0, so they share memory: writing pguid overwrites the first
        /// bytes of guid. The record has no field that says which one is valid; the enclosing DBID
        /// carries eKind beside it.
        /// </summary>
        [FieldOffset(0)] public Guid guid;
        [FieldOffset(0)] public IntPtr pguid;
    }

    [StructLayout(LayoutKind.Explicit)]
    public struct DBIDNAME
    {
        /// <summary>
        /// A union: ulPropid overlaps the first 4 bytes of pwszName, and the record is the size of
        /// a pointer (8 bytes in a 64-bit process).
        /// </summary>
        [FieldOffset(0)] public IntPtr pwszName;
        [FieldOffset(0)] public uint ulPropid;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct DBID
    {
        public DBIDGUID uGuid;
        public uint eKind;
        public DBIDNAME uName;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct DBBINDING
    {
        /// <summary>
        /// Field order and widths must match the native binding record exactly, because sequential
        /// layout places fields in the order they are declared here.
        /// </summary>
        public uint iOrdinal;
        public uint obValue;
        public uint obLength;
        public uint obStatus;
        public IntPtr pTypeInfo;
        public IntPtr pObject;
        public IntPtr pBindExt;
        public uint dwPart;
        public uint dwMemOwner;
        public uint eParamIO;
        public uint cbMaxLen;
        public uint dwFlags;
        public ushort wType;
        public byte bPrecision;
        public byte bScale;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct DBCOLUMNDESC
    {
        [MarshalAs(UnmanagedType.LPWStr)] public string pwszTypeName;
        public IntPtr pTypeInfo;
        public IntPtr rgPropertySets;
        public IntPtr pclsid;
        public uint cPropertySets;
        public uint ulColumnSize;
        public DBID dbcid;
        public ushort wType;
        public byte bPrecision;
        public byte bScale;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct BOID
    {
        /// <summary>
        /// Marshaled as 16 bytes inside the record instead of as a pointer to an array.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)] public byte[] rgb;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct XACTTRANSINFO
    {
        public BOID uow;
        public int isoLevel;
        public uint isoFlags;
        public uint grfTCSupported;
        public uint grfRMSupported;
        public uint grfTCSupportedRetaining;
        public uint grfRMSupportedRetaining;
    }

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    public struct XACTOPT
    {
        public uint ulTimeout;
        /// <summary>
        /// With ByValTStr and an Ansi character set this is an inline 40-byte buffer. The marshaler
        /// writes a terminating null, so at most 39 characters are kept and longer text is cut
        /// short.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 40)] public string szDescription;
    }
}
