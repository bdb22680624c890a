/*
 * Declares the COM records of the URL moniker interfaces with sequential layout, so their fields
 * line up one for one with the native structures, plus an interface type that carries the
 * IInternetProtocol IID. String fields come in two kinds: pointer strings marshalled as LPWStr,
 * and fixed inline character buffers in the zone attributes.
 */
using System;
using System.Runtime.InteropServices;

namespace Borland.Vcl
{
    // Records and interfaces of the UrlMon unit (urlmon.h) that the URL moniker declarations name.
    // Pointers, interface pointers included, are IntPtr. The interface is declared by its IID: no caller calls its members.

    [StructLayout(LayoutKind.Sequential)]
    public struct _tagBINDINFO
    {
        /// <summary>
        /// By the usual Windows convention for such records, the caller sets cbSize to the record's
        /// marshalled size, as given by Marshal.SizeOf, before passing it.
        /// </summary>
        public uint cbSize;
        /// <summary>
        /// LPWStr marshals the string as a pointer to a null-terminated UTF-16 string, so the
        /// native record holds a pointer, not the characters.
        /// </summary>
        [MarshalAs(UnmanagedType.LPWStr)] public string szExtraInfo;
        public tagSTGMEDIUM stgmedData;
        public uint grfBindInfoF;
        public uint dwBindVerb;
        [MarshalAs(UnmanagedType.LPWStr)] public string szCustomVerb;
        public uint cbstgmedData;
        public uint dwOptions;
        public uint dwOptionsFlags;
        public uint dwCodePage;
        public _SECURITY_ATTRIBUTES securityAttributes;
        public Guid iid;
        public IntPtr pUnk;
        public uint dwReserved;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct _tagSOFTDISTINFO
    {
        public uint cbSize;
        public uint dwFlags;
        public uint dwAdState;
        [MarshalAs(UnmanagedType.LPWStr)] public string szTitle;
        [MarshalAs(UnmanagedType.LPWStr)] public string szAbstract;
        [MarshalAs(UnmanagedType.LPWStr)] public string szHREF;
        public uint dwInstalledVersionMS;
        public uint dwInstalledVersionLS;
        public uint dwUpdateVersionMS;
        public uint dwUpdateVersionLS;
        public uint dwAdvertisedVersionMS;
        public uint dwAdvertisedVersionLS;
        public uint dwReserved;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct _tagCODEBASEHOLD
    {
        public uint cbSize;
        [MarshalAs(UnmanagedType.LPWStr)] public string szDistUnit;
        [MarshalAs(UnmanagedType.LPWStr)] public string szCodeBase;
        public uint dwVersionMS;
        public uint dwVersionLS;
        public uint dwStyle;
    }

    /// <summary>
    /// CharSet.Unicode makes the ByValTStr buffers below UTF-16, two bytes per character, which
    /// fixes the record's native size.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
    public struct _ZONEATTRIBUTES
    {
        public uint cbSize;
        /// <summary>
        /// An inline buffer of 260 characters including the terminator; a longer string is
        /// truncated when marshalled to native code.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)] public string szDisplayName;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 200)] public string szDescription;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)] public string szIconPath;
        public uint dwTemplateMinLevel;
        public uint dwTemplateRecommended;
        public uint dwTemplateCurrentLevel;
        public uint dwFlags;
    }

    /// <summary>
    /// ComImport with the Guid gives a runtime type whose IID matches the native interface, and
    /// InterfaceIsIUnknown bases it on IUnknown only, not IDispatch.
    /// </summary>
    [ComImport]
    [Guid("79EAC9E4-BAF9-11CE-8C82-00AA004BA90B")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IInternetProtocol
    {
    }
}
