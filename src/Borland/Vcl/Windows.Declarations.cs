/*
 * Declares Win32 records as blittable or marshalable structs whose field order and widths follow
 * the native definitions, so instances can be passed by ref to native-style calls. Handle-like
 * fields are plain uint values and message parameters are 32-bit ints.
 */
using System;
using System.Runtime.InteropServices;
using Borland.Delphi;

namespace Borland.Vcl
{
    // Records of the Windows unit (windef.h, winuser.h, minwinbase.h) that the COM and shell declarations name.
    // Handles are 32-bit as in the rest of the units; pointers are IntPtr.

    [StructLayout(LayoutKind.Sequential)]
    public struct _FILETIME
    {
        /// <summary>
        /// A FILETIME's 64-bit value is (dwHighDateTime &lt;&lt; 32) | dwLowDateTime. For example,
        /// high 1 and low 0 give 4294967296 ticks of 100 ns.
        /// </summary>
        public uint dwLowDateTime;
        public uint dwHighDateTime;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct tagPOINT
    {
        public int x;
        public int y;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct _POINTL
    {
        public int x;
        public int y;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct tagSIZE
    {
        public int cx;
        public int cy;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct tagRECT
    {
        public int left;
        public int top;
        public int right;
        public int bottom;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct tagMSG
    {
        [HWND] public uint hwnd;
        public uint message;
        /// <summary>
        /// wParam and lParam are 32-bit ints here, so a value wider than 32 bits does not fit.
        /// </summary>
        public int wParam;
        public int lParam;
        public uint time;
        public tagPOINT pt;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct _SECURITY_ATTRIBUTES
    {
        public uint nLength;
        public IntPtr lpSecurityDescriptor;
        public LongBool bInheritHandle;
    }

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
    public struct _WIN32_FIND_DATA
    {
        public uint dwFileAttributes;
        public _FILETIME ftCreationTime;
        public _FILETIME ftLastAccessTime;
        public _FILETIME ftLastWriteTime;
        /// <summary>
        /// The size is split high word first, the reverse of _FILETIME's order: size =
        /// nFileSizeHigh * 2^32 + nFileSizeLow, so high 1 and low 10 give 4294967306 bytes.
        /// </summary>
        public uint nFileSizeHigh;
        public uint nFileSizeLow;
        public uint dwReserved0;
        public uint dwReserved1;
        /// <summary>
        /// ByValTStr marshals these strings as inline buffers of 260 and 14 characters, including
        /// the terminating null, in the struct's CharSet.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)] public string cFileName;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 14)] public string cAlternateFileName;
    }
    [StructLayout(LayoutKind.Sequential)]
    public struct _OVERLAPPED
    {
        public uint Internal;
        public uint InternalHigh;
        public uint Offset;
        public uint OffsetHigh;
        public uint hEvent;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct tagHELPINFO
    {
        public uint cbSize;
        public int iContextType;
        public int iCtrlId;
        public uint hItemHandle;
        public uint dwContextId;
        public tagPOINT MousePos;
    }
}
