/*
 * Defines the colour constants, turns colours into RGB values, caches checkerboard pattern bitmaps
 * by colour pair, and keeps lazily built registries that map file extensions and clipboard formats
 * to graphic classes. A colour with its top byte set names a system colour, whose low byte
 * ColorToRGB passes to GetSysColor; any other colour is already an RGB value. GetFileFormats and
 * GetClipboardFormats fill the shared FileFormats and ClipboardFormats fields on their first call.
 * In both lists a later registration of the same key wins over an earlier one: the file list
 * searches backwards, and the clipboard list inserts at the front.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Borland.Delphi;

namespace Borland.Vcl.Units
{
    /// <summary>The unit class of Borland.Vcl.Graphics: the colours, the colour conversion, and the registries of
    /// the file and clipboard formats that pictures read and write.</summary>
    [TUnitName("Borland.Vcl.Graphics")]
    public sealed partial class Graphics
    {
        /// <summary>
        /// The top byte marks a system colour. Its high bit makes every constant built from
        /// clSystemColor negative as an int, which is the test ColorToRGB uses, and the low byte
        /// ORed in below is the index passed to GetSysColor.
        /// </summary>
        public const TColor clSystemColor = unchecked((TColor)(int)0xFF000000);
        public const TColor clScrollBar = clSystemColor | (TColor)0;
        public const TColor clBackground = clSystemColor | (TColor)1;
        public const TColor clActiveCaption = clSystemColor | (TColor)2;
        public const TColor clInactiveCaption = clSystemColor | (TColor)3;
        public const TColor clMenu = clSystemColor | (TColor)4;
        public const TColor clWindow = clSystemColor | (TColor)5;
        public const TColor clWindowFrame = clSystemColor | (TColor)6;
        public const TColor clMenuText = clSystemColor | (TColor)7;
        public const TColor clWindowText = clSystemColor | (TColor)8;
        public const TColor clCaptionText = clSystemColor | (TColor)9;
        public const TColor clActiveBorder = clSystemColor | (TColor)10;
        public const TColor clInactiveBorder = clSystemColor | (TColor)11;
        public const TColor clAppWorkSpace = clSystemColor | (TColor)12;
        public const TColor clHighlight = clSystemColor | (TColor)13;
        public const TColor clHighlightText = clSystemColor | (TColor)14;
        public const TColor clBtnFace = clSystemColor | (TColor)15;
        public const TColor clBtnShadow = clSystemColor | (TColor)16;
        public const TColor clGrayText = clSystemColor | (TColor)17;
        public const TColor clBtnText = clSystemColor | (TColor)18;
        public const TColor clInactiveCaptionText = clSystemColor | (TColor)19;
        public const TColor clBtnHighlight = clSystemColor | (TColor)20;
        public const TColor cl3DDkShadow = clSystemColor | (TColor)21;
        public const TColor cl3DLight = clSystemColor | (TColor)22;
        public const TColor clInfoText = clSystemColor | (TColor)23;
        public const TColor clInfoBk = clSystemColor | (TColor)24;
        public const TColor clHotLight = clSystemColor | (TColor)26;
        public const TColor clGradientActiveCaption = clSystemColor | (TColor)27;
        public const TColor clGradientInactiveCaption = clSystemColor | (TColor)28;
        public const TColor clMenuHighlight = clSystemColor | (TColor)29;
        public const TColor clMenuBar = clSystemColor | (TColor)30;

        /// <summary>
        /// Plain colours keep red in the low byte, green in the next and blue in the third, as
        /// clRed 0x0000FF and clBlue 0xFF0000 show; they are non-negative, so ColorToRGB returns
        /// them unchanged.
        /// </summary>
        public const TColor clBlack = (TColor)0x000000;
        public const TColor clMaroon = (TColor)0x000080;
        public const TColor clGreen = (TColor)0x008000;
        public const TColor clOlive = (TColor)0x008080;
        public const TColor clNavy = (TColor)0x800000;
        public const TColor clPurple = (TColor)0x800080;
        public const TColor clTeal = (TColor)0x808000;
        public const TColor clGray = (TColor)0x808080;
        public const TColor clSilver = (TColor)0xC0C0C0;
        public const TColor clRed = (TColor)0x0000FF;
        public const TColor clLime = (TColor)0x00FF00;
        public const TColor clYellow = (TColor)0x00FFFF;
        public const TColor clBlue = (TColor)0xFF0000;
        public const TColor clFuchsia = (TColor)0xFF00FF;
        public const TColor clAqua = (TColor)0xFFFF00;
        public const TColor clWhite = (TColor)0xFFFFFF;
        public const TColor clMoneyGreen = (TColor)0xC0DCC0;
        public const TColor clSkyBlue = (TColor)0xF0CAA6;
        public const TColor clCream = (TColor)0xF0FBFF;
        public const TColor clMedGray = (TColor)0xA4A0A0;
        /// <summary>
        /// Both of these are positive, so ColorToRGB passes them through as they are rather than
        /// looking them up.
        /// </summary>
        public const TColor clNone = (TColor)0x1FFFFFFF;
        public const TColor clDefault = (TColor)0x20000000;

        /// <summary>
        /// Null until GetFileFormats or GetClipboardFormats first runs; each getter fills its field
        /// once and returns that same instance afterwards.
        /// </summary>
        public static TFileFormatsList FileFormats;
        public static TClipboardFormats ClipboardFormats;
        /// <summary>
        /// The cache of AllocPatternBitmap, keyed by the RGB pair; nothing here removes entries, so
        /// the bitmap stays held by the cache and is shared by every caller asking for the same
        /// pair.
        /// </summary>
        internal static readonly Dictionary<long, TBitmap> PatternBitmaps = new Dictionary<long, TBitmap>();
        /// <summary>
        /// Zero means not yet read; ScreenLogPixels fills it on first use.
        /// </summary>
        internal static int FScreenLogPixels;

        static Graphics()
        {
            // Makes sure the System unit's class constructor has run before this class is used;
            // the runtime runs a class constructor at most once, so repeated calls do nothing.
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
        }

        /// <summary>The screen's pixels per inch.</summary>
        internal static int ScreenLogPixels
        {
            get
            {
                // Queries the device only on the first read; if GetDeviceCaps returned 0, the
                // field would stay 0 and the next read would query again.
                if (FScreenLogPixels == 0)
                {
                    // GetDC(0) gives the device context of the whole screen; it is released right
                    // after LOGPIXELSY is read, so no context is held between calls.
                    uint DC = Windows.GetDC(0);
                    FScreenLogPixels = Windows.GetDeviceCaps(DC, Windows.LOGPIXELSY);
                    Windows.ReleaseDC(0, DC);
                }
                return FScreenLogPixels;
            }
        }

        /// <summary>The RGB value of a colour; a system colour is looked up.</summary>
        public static int ColorToRGB(TColor Color)
        {
            // Example: clBtnFace is 0xFF00000F, negative as an int, so its low byte 15 goes to
            // GetSysColor; clRed 0x0000FF is positive and comes back as 255.
            return Color < 0 ? (int)Windows.GetSysColor((int)Color & 0xFF) : (int)Color;
        }

        /// <summary>An 8 by 8 bitmap whose pixels alternate between the two colours, kept for later calls.</summary>
        public static TBitmap AllocPatternBitmap(TColor BkColor, TColor FgColor)
        {
            // The lock makes the lookup and the insert one step, so two threads asking for the
            // same new pair cannot both build and store a bitmap.
            lock (PatternBitmaps)
            {
                // Packs the background RGB into the high 32 bits and the foreground RGB into the
                // low 32, so swapping the two colours gives a different key; because the key uses
                // RGB values, a system colour and an explicit colour with the same current RGB
                // share one bitmap.
                long Key = ((long)(uint)ColorToRGB(BkColor) << 32) | (uint)ColorToRGB(FgColor);
                if (!PatternBitmaps.TryGetValue(Key, out TBitmap Result))
                {
                    Result = new TBitmap();
                    Result.SetSize(8, 8);
                    // Cells where X + Y is even take the background: (0,0) and (1,1) are BkColor,
                    // while (1,0) and (0,1) are FgColor, which gives a checkerboard.
                    for (int Y = 0; Y < 8; Y++)
                        for (int X = 0; X < 8; X++)
                            Result.FImage.SetPixel(X, Y, Windows.ColorOf((uint)ColorToRGB((X + Y) % 2 == 0 ? BkColor : FgColor)));
                    PatternBitmaps[Key] = Result;
                }
                return Result;
            }
        }

        /// <summary>Raises the error of a failed GDI call.</summary>
        public static void GDIError()
        {
            // Always throws, so a call to it never returns normally; the message is loaded by its
            // Consts resource key.
            throw new EOutOfResources(Borland.Delphi.Units.System.LoadResString(typeof(Consts), "Borland.Vcl.Consts:SOutOfResources"));
        }

        public static void InvalidGraphic(string Str)
        {
            // Always throws, with Str as the exception message.
            throw new EInvalidGraphic(Str);
        }

        /// <summary>The file formats pictures know, with the bitmap, icon and metafile ones at first.</summary>
        public static TFileFormatsList GetFileFormats()
        {
            // Built on the first call only. FindExt searches from the end, so a format registered
            // later for the same extension is found before these built-in ones.
            if (FileFormats == null)
            {
                FileFormats = new TFileFormatsList();
                // Description is left empty, and DescResID holds the resource key of the
                // description text instead.
                FileFormats.Add("wmf", "", "Borland.Vcl.Consts:SVMetafiles", TMetafile.MetafileClass.Instance);
                FileFormats.Add("emf", "", "Borland.Vcl.Consts:SVEnhMetafiles", TMetafile.MetafileClass.Instance);
                FileFormats.Add("ico", "", "Borland.Vcl.Consts:SVIcons", TIcon.IconClass.Instance);
                FileFormats.Add("bmp", "", "Borland.Vcl.Consts:SVBitmaps", TBitmap.BitmapClass.Instance);
            }
            return FileFormats;
        }

        public static TClipboardFormats GetClipboardFormats()
        {
            if (ClipboardFormats == null)
            {
                // Add inserts at the front, so after these three calls the list reads bitmap,
                // enhanced metafile, metafile picture, and FindFormat, which scans from the front,
                // finds the latest registration of a format first.
                ClipboardFormats = new TClipboardFormats();
                ClipboardFormats.Add(Windows.CF_METAFILEPICT, TMetafile.MetafileClass.Instance);
                ClipboardFormats.Add(Windows.CF_ENHMETAFILE, TMetafile.MetafileClass.Instance);
                ClipboardFormats.Add(Windows.CF_BITMAP, TBitmap.BitmapClass.Instance);
            }
            return ClipboardFormats;
        }
    }
}

namespace Borland.Vcl
{
    /// <summary>The graphic classes by file extension, the last registered first.</summary>
    [TUnitName("Borland.Vcl.Graphics")]
    public class TFileFormatsList
    {
        /// <summary>
        /// One registered file format: the lower-cased extension, a literal description, the
        /// resource key of a description, and the graphic class for that extension.
        /// </summary>
        internal sealed class TFileFormat
        {
            internal string Extension, Description, DescResID;
            internal TGraphic.GraphicClass GraphicClass;
        }

        /// <summary>
        /// Kept in registration order; both finders walk it backwards, so the newest matching entry
        /// wins.
        /// </summary>
        internal readonly List<TFileFormat> FItems = new List<TFileFormat>();

        public void Add(string Ext, string Desc, string DescResID, TGraphic.GraphicClass AClass)
        {
            // The extension is stored lower-cased; a null Ext throws at ToLowerInvariant before
            // anything is added.
            FItems.Add(new TFileFormat { Extension = Ext.ToLowerInvariant(), Description = Desc, DescResID = DescResID, GraphicClass = AClass });
        }

        public TGraphic.GraphicClass FindExt(string Ext)
        {
            // Compares ignoring case, so "BMP" and "bmp" both match; returns null when no entry
            // has the extension.
            for (int I = FItems.Count - 1; I >= 0; I--)
                if (string.Equals(FItems[I].Extension, Ext, StringComparison.OrdinalIgnoreCase))
                    return FItems[I].GraphicClass;
            return null;
        }

        public TGraphic.GraphicClass FindClassName(string ClassName)
        {
            // Matches on the class name of each entry's graphic class, newest first; returns null
            // when none matches.
            for (int I = FItems.Count - 1; I >= 0; I--)
                if (TObjectHelper.ClassNameIs(FItems[I].GraphicClass, ClassName))
                    return FItems[I].GraphicClass;
            return null;
        }

        public void Remove(TGraphic.GraphicClass AClass)
        {
            // Removes every entry whose class passes TObjectHelper.InheritsFrom against AClass,
            // not only entries equal to AClass; TClipboardFormats.Remove uses the same rule.
            FItems.RemoveAll(Item => TObjectHelper.InheritsFrom(Item.GraphicClass, AClass));
        }
    }

    /// <summary>The graphic classes by clipboard format, the last registered first.</summary>
    [TUnitName("Borland.Vcl.Graphics")]
    public class TClipboardFormats
    {
        /// <summary>
        /// The newest registration sits at index 0, since Add inserts at the front.
        /// </summary>
        internal readonly List<KeyValuePair<ushort, TGraphic.GraphicClass>> FItems = new List<KeyValuePair<ushort, TGraphic.GraphicClass>>();

        public void Add(ushort Fmt, TGraphic.GraphicClass AClass)
        {
            FItems.Insert(0, new KeyValuePair<ushort, TGraphic.GraphicClass>(Fmt, AClass));
        }

        public TGraphic.GraphicClass FindFormat(ushort Fmt)
        {
            // Returns the first match from the front, which is the most recent registration of
            // Fmt, or null when the format is unknown.
            foreach (KeyValuePair<ushort, TGraphic.GraphicClass> Item in FItems)
                if (Item.Key == Fmt)
                    return Item.Value;
            return null;
        }

        public void Remove(TGraphic.GraphicClass AClass)
        {
            FItems.RemoveAll(Item => TObjectHelper.InheritsFrom(Item.Value, AClass));
        }
    }
}
