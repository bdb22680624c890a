/*
 * Declares managed copies of native COM records, which the interop marshaller copies field by
 * field in native order. Sequential records keep their declaration order with native alignment,
 * and Explicit ones put overlapping members at fixed offsets. The MarshalAs attributes turn
 * strings into UTF-16 or BSTR pointers and arrays into inline fixed-size blocks. Casting a COM
 * object to one of the interfaces is a QueryInterface for the Guid in its attribute.
 */
using System;
using System.Runtime.InteropServices;
using Borland.Delphi;

namespace Borland.Vcl
{
    // Records and interfaces of the ActiveX unit (objidl.h, oleidl.h, ocidl.h, docobj.h, oaidl.h, propidl.h, comcat.h)
    // that the COM declarations name. Pointers, interface pointers included, are IntPtr; unions are laid out as in
    // the 32-bit headers. The interfaces are declared by their IIDs: no caller calls their members.

    [StructLayout(LayoutKind.Sequential)]
    public struct tagFORMATETC
    {
        /// <summary>
        /// CLIPFORMAT is 16 bits; sequential layout pads after it so ptd starts on a pointer
        /// boundary.
        /// </summary>
        public ushort cfFormat;
        public IntPtr ptd;
        public uint dwAspect;
        public int lindex;
        public uint tymed;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct tagSTGMEDIUM
    {
        public uint tymed;
        public IntPtr u;    // hBitmap, hMetaFilePict, hEnhMetaFile, hGlobal, lpszFileName, pstm or pstg
        public IntPtr pUnkForRelease;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct tagSTATSTG
    {
        /// <summary>
        /// Marshalled as a pointer to a null-terminated UTF-16 string, not inline.
        /// </summary>
        [MarshalAs(UnmanagedType.LPWStr)] public string pwcsName;
        public uint type;
        /// <summary>
        /// A 64-bit size, the ULARGE_INTEGER of the native record.
        /// </summary>
        public ulong cbSize;
        public _FILETIME mtime;
        public _FILETIME ctime;
        public _FILETIME atime;
        public uint grfMode;
        public uint grfLocksSupported;
        public Guid clsid;
        public uint grfStateBits;
        public uint reserved;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct tagSTATDATA
    {
        public tagFORMATETC formatetc;
        public uint advf;
        public IntPtr pAdvSink;
        public uint dwConnection;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct tagSTATPROPSTG
    {
        [MarshalAs(UnmanagedType.LPWStr)] public string lpwstrName;
        public uint propid;
        public ushort vt;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct tagSTATPROPSETSTG
    {
        public Guid fmtid;
        public Guid clsid;
        public uint grfFlags;
        public _FILETIME mtime;
        public _FILETIME ctime;
        public _FILETIME atime;
        public uint dwOSVersion;
    }

    [StructLayout(LayoutKind.Explicit)]
    public struct tagPROPSPEC
    {
        /// <summary>
        /// ulKind decides which of the two members at offset 4 is meaningful; writing one
        /// overwrites the other.
        /// </summary>
        [FieldOffset(0)] public uint ulKind;
        [FieldOffset(4)] public uint propid;
        [FieldOffset(4)] public IntPtr lpwstr;
    }

    // The value overlays eight bytes after vt; its counted-array and by-reference members are left out.
    [StructLayout(LayoutKind.Explicit, Size = 16)]
    public struct tagPROPVARIANT
    {
        /// <summary>
        /// vt says which overlay member holds the value. Each one starts at offset 8, so writing
        /// one overwrites the bytes of the rest.
        /// </summary>
        [FieldOffset(0)] public ushort vt;
        [FieldOffset(2)] public ushort wReserved1;
        [FieldOffset(4)] public ushort wReserved2;
        [FieldOffset(6)] public ushort wReserved3;
        [FieldOffset(8)] public sbyte cVal;
        [FieldOffset(8)] public byte bVal;
        [FieldOffset(8)] public short iVal;
        [FieldOffset(8)] public ushort uiVal;
        [FieldOffset(8)] public int lVal;
        [FieldOffset(8)] public uint ulVal;
        [FieldOffset(8)] public long hVal;
        [FieldOffset(8)] public ulong uhVal;
        [FieldOffset(8)] public float fltVal;
        [FieldOffset(8)] public double dblVal;
        /// <summary>
        /// -1 for true, as WordBool stores it; through a WordBool any non-zero value reads as true.
        /// </summary>
        [FieldOffset(8)] public short boolVal;
        [FieldOffset(8)] public int scode;
        /// <summary>
        /// Raw ten-thousandths, the same integer Currency keeps, so Currency.FromOACurrency(cyVal)
        /// reads it.
        /// </summary>
        [FieldOffset(8)] public long cyVal;
        /// <summary>
        /// Days since 30 December 1899 as a double, the form TDateTime keeps, so (TDateTime)date
        /// reads it.
        /// </summary>
        [FieldOffset(8)] public double date;
        [FieldOffset(8)] public _FILETIME filetime;
        [FieldOffset(8)] public IntPtr puuid;
        [FieldOffset(8)] public IntPtr bstrVal;
        [FieldOffset(8)] public IntPtr pszVal;
        [FieldOffset(8)] public IntPtr pwszVal;
        [FieldOffset(8)] public IntPtr punkVal;
        [FieldOffset(8)] public IntPtr pdispVal;
        [FieldOffset(8)] public IntPtr parray;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct tagBIND_OPTS
    {
        /// <summary>
        /// The caller sets the record's size here: 16 bytes for these four fields.
        /// </summary>
        public uint cbStruct;
        public uint grfFlags;
        public uint grfMode;
        public uint dwTickCountDeadline;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct tagRPCOLEMESSAGE
    {
        public IntPtr reserved1;
        public uint dataRepresentation;
        public IntPtr Buffer;
        public uint cbBuffer;
        public uint iMethod;
        /// <summary>
        /// Five pointer slots inline in the record, not a pointer to an array.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)] public IntPtr[] reserved2;
        public uint rpcFlags;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct tagDVTARGETDEVICE
    {
        public uint tdSize;
        public ushort tdDriverNameOffset;
        public ushort tdDeviceNameOffset;
        public ushort tdPortNameOffset;
        public ushort tdExtDevmodeOffset;
        /// <summary>
        /// Declared as one byte, but the native record runs on for tdSize bytes. The offsets above
        /// count from the start of the record into this trailing data. The marshaller copies only
        /// the declared byte.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1)] public byte[] tdData;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct tagPAGERANGE
    {
        public int nFromPage;
        public int nToPage;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct tagPAGESET
    {
        public uint cbStruct;
        /// <summary>
        /// LongBool keeps the four-byte BOOL of the native record.
        /// </summary>
        public LongBool fOddPages;
        public LongBool fEvenPages;
        public uint cPageRange;
        /// <summary>
        /// cPageRange says how many ranges follow; only the first is declared inline.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1)] public tagPAGERANGE[] rgPages;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct tagOLEVERB
    {
        public int lVerb;
        [MarshalAs(UnmanagedType.LPWStr)] public string lpszVerbName;
        public uint fuFlags;
        public uint grfAttribs;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct tagOleMenuGroupWidths
    {
        /// <summary>
        /// Six counts held inline, like the native fixed array.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)] public int[] width;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct _tagOLECMD
    {
        public uint cmdID;
        public uint cmdf;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct tagCONTROLINFO
    {
        public uint cb;
        /// <summary>
        /// The accelerator table handle is held as a 32-bit value, and cAccel counts its entries.
        /// </summary>
        public uint hAccel;
        public ushort cAccel;
        public uint dwFlags;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct tagPOINTF
    {
        public float x;
        public float y;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct tagCAUUID
    {
        public uint cElems;
        /// <summary>
        /// Points to cElems GUIDs in native memory, which have to be copied out with Marshal; the
        /// record holds no managed array.
        /// </summary>
        public IntPtr pElems;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct tagPROPPAGEINFO
    {
        public uint cb;
        [MarshalAs(UnmanagedType.LPWStr)] public string pszTitle;
        public tagSIZE size;
        [MarshalAs(UnmanagedType.LPWStr)] public string pszDocString;
        [MarshalAs(UnmanagedType.LPWStr)] public string pszHelpFile;
        public uint dwHelpContext;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct tagQACONTAINER
    {
        public uint cbSize;
        public IntPtr pClientSite;
        public IntPtr pAdviseSink;
        public IntPtr pPropertyNotifySink;
        public IntPtr pUnkEventSink;
        public uint dwAmbientFlags;
        public uint colorFore;
        public uint colorBack;
        public IntPtr pFont;
        public IntPtr pUndoMgr;
        public uint dwAppearance;
        public int lcid;
        /// <summary>
        /// [HPALETTE] marks this uint as a palette handle.
        /// </summary>
        [HPALETTE] public uint hpal;
        public IntPtr pBindHost;
        public IntPtr pOleControlSite;
        public IntPtr pServiceProvider;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct tagQACONTROL
    {
        public uint cbSize;
        public uint dwMiscStatus;
        public uint dwViewStatus;
        public uint dwEventCookie;
        public uint dwPropNotifyCookie;
        public uint dwPointerActivationPolicy;
    }

    [StructLayout(LayoutKind.Explicit)]
    public struct tagBINDPTR
    {
        /// <summary>
        /// All three share offset 0: one pointer whose meaning is decided outside the record.
        /// </summary>
        [FieldOffset(0)] public IntPtr lpfuncdesc;
        [FieldOffset(0)] public IntPtr lpvardesc;
        [FieldOffset(0)] public IntPtr lptcomp;
    }

    /// <summary>
    /// CharSet.Unicode makes the ByValTStr buffer 128 UTF-16 characters inline; without it the
    /// struct default would be ANSI.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
    public struct TCATEGORYINFO
    {
        public Guid catid;
        public uint lcid;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 128)] public string szDescription;
    }

    /// <summary>
    /// With InterfaceIsIUnknown the interface derives from IUnknown alone, so it has no IDispatch
    /// members.
    /// </summary>
    [ComImport]
    [Guid("00000001-0000-0000-C000-000000000046")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IClassFactory
    {
    }

    [ComImport]
    [Guid("0000010E-0000-0000-C000-000000000046")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IDataObject
    {
    }

    [ComImport]
    [Guid("00000119-0000-0000-C000-000000000046")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IOleInPlaceSite
    {
    }

    [ComImport]
    [Guid("00020401-0000-0000-C000-000000000046")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ITypeInfo
    {
    }

    [ComImport]
    [Guid("0002E000-0000-0000-C000-000000000046")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IEnumGUID
    {
    }

    [ComImport]
    [Guid("0002E011-0000-0000-C000-000000000046")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IEnumCATEGORYINFO
    {
    }

    [ComImport]
    [Guid("B722BCCA-4E68-101B-A2BC-00AA00404770")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IContinueCallback
    {
    }
    [StructLayout(LayoutKind.Sequential)]
    public struct tagEXCEPINFO
    {
        public ushort wCode;
        public ushort wReserved;
        /// <summary>
        /// Each BSTR field is a pointer to a length-prefixed string, marshalled to and from string.
        /// </summary>
        [MarshalAs(UnmanagedType.BStr)] public string bstrSource;
        [MarshalAs(UnmanagedType.BStr)] public string bstrDescription;
        [MarshalAs(UnmanagedType.BStr)] public string bstrHelpFile;
        public uint dwHelpContext;
        public IntPtr pvReserved;
        public IntPtr pfnDeferredFillIn;
        /// <summary>
        /// [HRESULT] marks scode as an HRESULT, though it is held as int.
        /// </summary>
        [HRESULT] public int scode;
    }
}
