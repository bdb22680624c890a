/*
 * Declares the delegate type for common-dialog hooks and short records for the open, color,
 * find-replace, font, print and page-setup dialogs. It also declares the device-names header and
 * the Dlgs color-byte record.
 */
using System;
using System.Runtime.InteropServices;
using Borland.Delphi;

namespace Borland.Vcl.Units
{
    /// <summary>The hook a common dialog calls with the messages of its window.</summary>
    [TUnitName("Borland.Vcl.CommDlg")]
    public delegate uint TFNCommDlgHook([HWND] uint Wnd, uint Msg, int WParam, int LParam);

    // The records of the common dialogs, with the fields the VCL dialogs fill or read.

    [TUnitName("Borland.Vcl.CommDlg")]
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
    public struct tagOFN
    {
        public uint Flags;
        public string lpstrFile;
    }

    [TUnitName("Borland.Vcl.CommDlg")]
    [StructLayout(LayoutKind.Sequential)]
    public struct tagCHOOSECOLOR
    {
        /// <summary>
        /// A color packed as 0x00BBGGRR, so pure red is 0x000000FF; its bytes in memory run red,
        /// green, blue, as in tagCRGB.
        /// </summary>
        public uint rgbResult;
        public uint Flags;
    }

    [TUnitName("Borland.Vcl.CommDlg")]
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
    public struct tagFINDREPLACE
    {
        public uint Flags;
        public string lpstrFindWhat;
        public string lpstrReplaceWith;
        /// <summary>
        /// Marshaled as a function pointer, so the delegate must remain referenced while the dialog
        /// can call it.
        /// </summary>
        public TFNCommDlgHook lpfnHook;
    }

    [TUnitName("Borland.Vcl.CommDlg")]
    [StructLayout(LayoutKind.Sequential)]
    public struct tagCHOOSEFONT
    {
        /// <summary>
        /// In tenths of a point: 120 means 12 points.
        /// </summary>
        public int iPointSize;
        public uint Flags;
        public uint rgbColors;
    }

    [TUnitName("Borland.Vcl.CommDlg")]
    [StructLayout(LayoutKind.Sequential)]
    public struct tagPD
    {
        public uint Flags;
        /// <summary>
        /// A ushort, so at most 65535 copies.
        /// </summary>
        public ushort nCopies;
    }

    [TUnitName("Borland.Vcl.CommDlg")]
    [StructLayout(LayoutKind.Sequential)]
    public struct tagPSD
    {
        public uint Flags;
        public TRect rtMargin;
    }

    [TUnitName("Borland.Vcl.CommDlg")]
    [StructLayout(LayoutKind.Sequential)]
    public struct tagDEVNAMES
    {
        /// <summary>
        /// Offsets in characters from the start of the block to the driver, device and output
        /// names. The header is 4 × 2 = 8 bytes, so in ANSI a driver name placed right after it has
        /// wDriverOffset = 8.
        /// </summary>
        public ushort wDriverOffset;
        public ushort wDeviceOffset;
        public ushort wOutputOffset;
        public ushort wDefault;
    }

    [TUnitName("Borland.Vcl.Dlgs")]
    [StructLayout(LayoutKind.Sequential)]
    public struct tagCRGB
    {
        /// <summary>
        /// Four bytes in this order, so a value read as one little-endian uint has red in its
        /// lowest byte.
        /// </summary>
        public byte bRed;
        public byte bGreen;
        public byte bBlue;
        public byte bExtra;
    }

    // The ANSI and wide forms and the file dialog notifications that the unit names: nothing in the library fills
    // or reads them, so they carry no fields.
    [TUnitName("Borland.Vcl.CommDlg")] public struct tagOFNA { }
    [TUnitName("Borland.Vcl.CommDlg")] public struct tagOFNW { }
    [TUnitName("Borland.Vcl.CommDlg")] public struct _OFNOTIFY { }
    [TUnitName("Borland.Vcl.CommDlg")] public struct _OFNOTIFYA { }
    [TUnitName("Borland.Vcl.CommDlg")] public struct _OFNOTIFYW { }
    [TUnitName("Borland.Vcl.CommDlg")] public struct _OFNOTIFYEX { }
    [TUnitName("Borland.Vcl.CommDlg")] public struct _OFNOTIFYEXA { }
    [TUnitName("Borland.Vcl.CommDlg")] public struct _OFNOTIFYEXW { }
    [TUnitName("Borland.Vcl.CommDlg")] public struct tagCHOOSECOLORA { }
    [TUnitName("Borland.Vcl.CommDlg")] public struct tagCHOOSECOLORW { }
    [TUnitName("Borland.Vcl.CommDlg")] public struct tagFINDREPLACEA { }
    [TUnitName("Borland.Vcl.CommDlg")] public struct tagFINDREPLACEW { }
    [TUnitName("Borland.Vcl.CommDlg")] public struct tagCHOOSEFONTA { }
    [TUnitName("Borland.Vcl.CommDlg")] public struct tagCHOOSEFONTW { }
    [TUnitName("Borland.Vcl.CommDlg")] public struct tagPDA { }
    [TUnitName("Borland.Vcl.CommDlg")] public struct tagPDW { }
    [TUnitName("Borland.Vcl.CommDlg")] public struct tagPSDA { }
    [TUnitName("Borland.Vcl.CommDlg")] public struct tagPSDW { }
}
