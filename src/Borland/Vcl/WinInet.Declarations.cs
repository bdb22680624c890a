/*
 * Describes the gopher attribute record of WinInet to the marshaler as a C union. Each variant
 * record is laid out sequentially on its own, and GOPHER_ATTRIBUTE_TYPE places all of them at one
 * offset after a two-word header. The header's ids tell a reader which variant the bytes hold.
 * Nothing here checks those ids, so any variant can be read at any time.
 */
using System;
using System.Runtime.InteropServices;
using Borland.Delphi;

namespace Borland.Vcl
{
    // The gopher attribute record of the WinInet unit (wininet.h): a category and attribute id, then one of the
    // attribute records below in the same place. Strings are pointers (IntPtr) since the records overlay one another.

    [StructLayout(LayoutKind.Sequential)] public struct GOPHER_ADMIN_ATTRIBUTE_TYPE { public IntPtr Comment; public IntPtr EmailAddress; }
    /// <summary>
    /// The FILETIME is stored as its two 32-bit halves, so this variant is 8 bytes, the same as one
    /// 64-bit pointer.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)] public struct GOPHER_MOD_DATE_ATTRIBUTE_TYPE { public _FILETIME DateAndTime; }
    [StructLayout(LayoutKind.Sequential)] public struct GOPHER_TTL_ATTRIBUTE_TYPE { public uint Ttl; }
    [StructLayout(LayoutKind.Sequential)] public struct GOPHER_SCORE_ATTRIBUTE_TYPE { public int Score; }
    /// <summary>
    /// LowerBound comes first and UpperBound second; the union keeps this order, so swapping the
    /// fields would swap the values read from native memory.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)] public struct GOPHER_SCORE_RANGE_ATTRIBUTE_TYPE { public int LowerBound; public int UpperBound; }
    [StructLayout(LayoutKind.Sequential)] public struct GOPHER_SITE_ATTRIBUTE_TYPE { public IntPtr Site; }
    [StructLayout(LayoutKind.Sequential)] public struct GOPHER_ORGANIZATION_ATTRIBUTE_TYPE { public IntPtr Organization; }
    [StructLayout(LayoutKind.Sequential)] public struct GOPHER_LOCATION_ATTRIBUTE_TYPE { public IntPtr Location; }
    [StructLayout(LayoutKind.Sequential)]
    public struct GOPHER_GEOGRAPHICAL_LOCATION_ATTRIBUTE_TYPE
    {
        /// <summary>
        /// The position is kept as separate degree, minute and second ints, north then east. These
        /// six ints (24 bytes) make the largest variant.
        /// </summary>
        public int DegreesNorth;
        public int MinutesNorth;
        public int SecondsNorth;
        public int DegreesEast;
        public int MinutesEast;
        public int SecondsEast;
    }
    [StructLayout(LayoutKind.Sequential)] public struct GOPHER_TIMEZONE_ATTRIBUTE_TYPE { public int Zone; }
    [StructLayout(LayoutKind.Sequential)] public struct GOPHER_PROVIDER_ATTRIBUTE_TYPE { public IntPtr Provider; }
    [StructLayout(LayoutKind.Sequential)] public struct GOPHER_VERSION_ATTRIBUTE_TYPE { public IntPtr Version; }
    [StructLayout(LayoutKind.Sequential)] public struct GOPHER_ABSTRACT_ATTRIBUTE_TYPE { public IntPtr ShortAbstract; public IntPtr AbstractFile; }
    /// <summary>
    /// Size follows the two pointers. With 64-bit pointers it sits at offset 16 of the variant and
    /// the variant is padded to 24 bytes; with 32-bit pointers it sits at offset 8 and the variant
    /// is 12 bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)] public struct GOPHER_VIEW_ATTRIBUTE_TYPE { public IntPtr ContentType; public IntPtr Language; public uint Size; }
    [StructLayout(LayoutKind.Sequential)] public struct GOPHER_VERONICA_ATTRIBUTE_TYPE { public LongBool TreeWalk; }
    [StructLayout(LayoutKind.Sequential)] public struct GOPHER_ASK_ATTRIBUTE_TYPE { public IntPtr QuestionType; public IntPtr QuestionText; }
    [StructLayout(LayoutKind.Sequential)] public struct GOPHER_UNKNOWN_ATTRIBUTE_TYPE { public IntPtr Text; }

    /// <summary>
    /// The record is 32 bytes on both 32-bit and 64-bit: 8 bytes of header plus the largest variant
    /// (24 bytes). Offset 8 suits 8-byte pointers too, so the IntPtr fields stay aligned.
    /// </summary>
    [StructLayout(LayoutKind.Explicit)]
    public struct GOPHER_ATTRIBUTE_TYPE
    {
        /// <summary>
        /// CategoryId and AttributeId name the variant that holds meaningful data. Every variant
        /// field reads the same bytes at offset 8. For example, after Score.Score = 5 is written,
        /// Ttl.Ttl reads 5, and Site.Site reads those bytes as a pointer.
        /// </summary>
        [FieldOffset(0)] public uint CategoryId;
        [FieldOffset(4)] public uint AttributeId;
        [FieldOffset(8)] public GOPHER_ADMIN_ATTRIBUTE_TYPE Admin;
        [FieldOffset(8)] public GOPHER_MOD_DATE_ATTRIBUTE_TYPE ModDate;
        [FieldOffset(8)] public GOPHER_TTL_ATTRIBUTE_TYPE Ttl;
        [FieldOffset(8)] public GOPHER_SCORE_ATTRIBUTE_TYPE Score;
        [FieldOffset(8)] public GOPHER_SCORE_RANGE_ATTRIBUTE_TYPE ScoreRange;
        [FieldOffset(8)] public GOPHER_SITE_ATTRIBUTE_TYPE Site;
        [FieldOffset(8)] public GOPHER_ORGANIZATION_ATTRIBUTE_TYPE Organization;
        [FieldOffset(8)] public GOPHER_LOCATION_ATTRIBUTE_TYPE Location;
        [FieldOffset(8)] public GOPHER_GEOGRAPHICAL_LOCATION_ATTRIBUTE_TYPE GeographicalLocation;
        [FieldOffset(8)] public GOPHER_TIMEZONE_ATTRIBUTE_TYPE TimeZone;
        [FieldOffset(8)] public GOPHER_PROVIDER_ATTRIBUTE_TYPE Provider;
        [FieldOffset(8)] public GOPHER_VERSION_ATTRIBUTE_TYPE Version;
        [FieldOffset(8)] public GOPHER_ABSTRACT_ATTRIBUTE_TYPE Abstract;
        [FieldOffset(8)] public GOPHER_VIEW_ATTRIBUTE_TYPE View;
        [FieldOffset(8)] public GOPHER_VERONICA_ATTRIBUTE_TYPE Veronica;
        [FieldOffset(8)] public GOPHER_ASK_ATTRIBUTE_TYPE Ask;
        [FieldOffset(8)] public GOPHER_UNKNOWN_ATTRIBUTE_TYPE Unknown;
    }
}
