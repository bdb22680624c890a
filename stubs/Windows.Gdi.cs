// Stand-in for the Win32 graphics device interface (gdi32, and user32's drawing and device context calls) that
// these machines lack: the functions and constants of the Windows unit that the controls and graphics call, with
// their real values. GDI objects are entries in a table; a device context draws with System.Drawing on a bitmap
// (its window's, the screen's, or an enhanced metafile's being recorded), so what is painted can be saved and
// looked at. The screen is 1024 by 768 pixels at 96 pixels per inch, with the standard Windows colours. An
// enhanced metafile is kept as its frame, its description and the picture drawn into it; its "bits" are these
// three in the stand-in's own layout. Nothing here calls a Windows DLL.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using Borland.Delphi;
using Borland.Vcl;

namespace Borland.Vcl
{
    [TUnitName("Borland.Vcl.Windows")]
    [StructLayout(LayoutKind.Sequential)]
    public struct tagTEXTMETRIC
    {
        public int tmHeight, tmAscent, tmDescent, tmInternalLeading, tmExternalLeading, tmAveCharWidth, tmMaxCharWidth,
            tmWeight, tmOverhang, tmDigitizedAspectX, tmDigitizedAspectY;
        public char tmFirstChar, tmLastChar, tmDefaultChar, tmBreakChar;
        public byte tmItalic, tmUnderlined, tmStruckOut, tmPitchAndFamily, tmCharSet;
    }

    [TUnitName("Borland.Vcl.Windows")]
    [StructLayout(LayoutKind.Sequential)]
    public struct tagENHMETAHEADER
    {
        public uint iType, nSize;
        public TRect rclBounds, rclFrame;
        public uint dSignature, nVersion, nBytes, nRecords;
        public ushort nHandles, sReserved;
        public uint nDescription, offDescription, nPalEntries;
    }
}

namespace Borland.Vcl.Units
{
    public sealed partial class Windows
    {
        public const uint DCX_CACHE = 0x0002, DCX_CLIPSIBLINGS = 0x0010, DCX_LOCKWINDOWUPDATE = 0x0400;
        public const uint PATCOPY = 0x00F00021, PATINVERT = 0x005A0049, DSTINVERT = 0x00550009;
        public const int HORZSIZE = 4, VERTSIZE = 6, HORZRES = 8, VERTRES = 10, BITSPIXEL = 12, PLANES = 14, LOGPIXELSX = 88, LOGPIXELSY = 90;
        public const int NULL_BRUSH = 5, BLACK_PEN = 7, SYSTEM_FONT = 13, WHITE_BRUSH = 0;
        public const int PS_SOLID = 0, PS_DASH = 1, PS_DOT = 2, PS_DASHDOT = 3, PS_DASHDOTDOT = 4, PS_NULL = 5;
        public const int FW_NORMAL = 400, FW_BOLD = 700;
        public const uint DEFAULT_CHARSET = 1;
        public const ushort CF_BITMAP = 2, CF_METAFILEPICT = 3, CF_ENHMETAFILE = 14;
        public const uint EMR_HEADER = 1, ENHMETA_SIGNATURE = 0x464D4520;
        internal const int ScreenWidth = 1024, ScreenHeight = 768, ScreenDpi = 96;

        private sealed class TGdiPen { public int Style, Width; public uint Color; }
        private sealed class TGdiBrush { public uint Color; public Image Pattern; public bool Null; public HatchStyle? Hatch; }
        private sealed class TGdiFont { public int Height, Weight; public bool Italic, Underline, StrikeOut; public string Face; }
        private sealed class TGdiMetafile { public Bitmap Image; public TRect Frame; public string Description; }

        private sealed class TGdiDC
        {
            public Bitmap Surface;
            public uint Window, Pen, Brush, Font;
            public Point Origin;
            public TRect Frame;
            public string Description;
        }

        private static readonly Dictionary<uint, object> FObjects = new Dictionary<uint, object>();
        private static readonly Dictionary<int, uint> FStockObjects = new Dictionary<int, uint>();
        private static Bitmap FScreen;

        /// <summary>The colours of the standard Windows scheme, by COLOR_* index.</summary>
        private static readonly uint[] SysColors =
        {
            0xC8D0D4, 0xA56E3A, 0x6A240A, 0x808080, 0xC8D0D4, 0xFFFFFF, 0x000000, 0x000000, 0x000000, 0xFFFFFF,
            0xC8D0D4, 0xC8D0D4, 0x808080, 0x6A240A, 0xFFFFFF, 0xC8D0D4, 0x808080, 0x808080, 0x000000, 0xC8D0D4,
            0xFFFFFF, 0x404040, 0xC8D0D4, 0x000000, 0xE1FFFF, 0xB5B5B5, 0x800000, 0xF0CAA6, 0xC0C0C0, 0x6A240A, 0xC8D0D4
        };

        private static Bitmap Screen
        {
            get
            {
                lock (HostLock)
                    return FScreen ?? (FScreen = new Bitmap(ScreenWidth, ScreenHeight));
            }
        }

        private static uint AddObject(object Value)
        {
            uint Result = NewHandle();
            lock (HostLock)
                FObjects[Result] = Value;
            return Result;
        }

        private static T ObjectOf<T>(uint Handle) where T : class
        {
            lock (HostLock)
                return FObjects.TryGetValue(Handle, out object Result) ? Result as T : null;
        }

        /// <summary>A COLORREF (0x00bbggrr) as a System.Drawing colour.</summary>
        internal static Color ColorOf(uint ColorRef)
        {
            return Color.FromArgb((int)(ColorRef & 0xFF), (int)((ColorRef >> 8) & 0xFF), (int)((ColorRef >> 16) & 0xFF));
        }

        /// <summary>The handle under which an image is known to the GDI host (a bitmap handle).</summary>
        internal static uint ImageHandle(Image Image)
        {
            return AddObject(Image);
        }

        internal static Image HandleImage(uint Handle)
        {
            return ObjectOf<Image>(Handle);
        }

        public static uint GetSysColor(int nIndex)
        {
            return nIndex >= 0 && nIndex < SysColors.Length ? SysColors[nIndex] : 0;
        }

        public static int MulDiv(int nNumber, int nNumerator, int nDenominator)
        {
            if (nDenominator == 0)
                return -1;
            return (int)System.Math.Round((double)nNumber * nNumerator / nDenominator, MidpointRounding.AwayFromZero);
        }

        public static bool InflateRect(ref TRect lprc, int dx, int dy)
        {
            lprc.Left -= dx;
            lprc.Right += dx;
            lprc.Top -= dy;
            lprc.Bottom += dy;
            return true;
        }

        #region Device contexts

        /// <summary>A device context on the window's bitmap (the screen's for window 0), with the stock pen, brush and font.</summary>
        public static uint GetDC(uint hWnd)
        {
            return AddObject(new TGdiDC
            {
                Surface = hWnd == 0 ? Screen : SurfaceOf(hWnd), Window = hWnd, Pen = GetStockObject(BLACK_PEN),
                Brush = GetStockObject(WHITE_BRUSH), Font = GetStockObject(SYSTEM_FONT)
            });
        }

        /// <summary>
        /// The clipping region and the DCX_* flags are ignored in this stub, so this is a plain
        /// GetDC; the Windows call honours both.
        /// </summary>
        public static uint GetDCEx(uint hWnd, uint hrgnClip, uint flags)
        {
            return GetDC(hWnd);
        }

        public static int ReleaseDC(uint hWnd, uint hDC)
        {
            lock (HostLock)
                return ObjectOf<TGdiDC>(hDC) != null && FObjects.Remove(hDC) ? 1 : 0;
        }

        /// <summary>Selects a pen, brush or font into the device context and returns the one it replaces.</summary>
        public static uint SelectObject(uint hdc, uint h)
        {
            TGdiDC DC = ObjectOf<TGdiDC>(hdc);
            object Value = ObjectOf<object>(h);
            uint Result = 0;
            if (DC == null || Value == null)
                return 0;
            if (Value is TGdiPen) { Result = DC.Pen; DC.Pen = h; }
            else if (Value is TGdiBrush) { Result = DC.Brush; DC.Brush = h; }
            else if (Value is TGdiFont) { Result = DC.Font; DC.Font = h; }
            return Result;
        }

        public static bool SetViewportOrgEx(uint hdc, int X, int Y, out TPoint lpPoint)
        {
            TGdiDC DC = ObjectOf<TGdiDC>(hdc);
            lpPoint = DC == null ? default(TPoint) : new TPoint(DC.Origin.X, DC.Origin.Y);
            if (DC != null)
                DC.Origin = new Point(X, Y);
            return DC != null;
        }

        /// <summary>
        /// The device context is ignored in this stub, so every device, a printer's or a metafile's
        /// included, reports the 1024 by 768 screen at 96 pixels per inch, and any other index
        /// gives 0; Windows answers for the device behind the context.
        /// </summary>
        public static int GetDeviceCaps(uint hdc, int nIndex)
        {
            switch (nIndex)
            {
                case HORZSIZE: return MulDiv(ScreenWidth, 254, ScreenDpi * 10);
                case VERTSIZE: return MulDiv(ScreenHeight, 254, ScreenDpi * 10);
                case HORZRES: return ScreenWidth;
                case VERTRES: return ScreenHeight;
                case BITSPIXEL: return 32;
                case PLANES: return 1;
                case LOGPIXELSX:
                case LOGPIXELSY: return ScreenDpi;
                default: return 0;
            }
        }

        /// <summary>The measures of the font selected into the device context.</summary>
        public static bool GetTextMetrics(uint hdc, out tagTEXTMETRIC lptm)
        {
            // Only the height, ascent, descent, internal leading, average width, weight and italic
            // flag are filled in this stub, the average width estimated as half the font size; the
            // other fields stay zero, where Windows fills every field from the font.
            lptm = default(tagTEXTMETRIC);
            TGdiDC DC = ObjectOf<TGdiDC>(hdc);
            TGdiFont Font = DC == null ? null : ObjectOf<TGdiFont>(DC.Font);
            if (Font == null)
                return false;
            using (Font F = FontOf(Font))
            {
                FontFamily Family = F.FontFamily;
                FontStyle Style = F.Style;
                float Scale = F.Size / Family.GetEmHeight(Style);
                lptm.tmAscent = (int)System.Math.Ceiling(Family.GetCellAscent(Style) * Scale);
                lptm.tmDescent = (int)System.Math.Ceiling(Family.GetCellDescent(Style) * Scale);
                lptm.tmHeight = lptm.tmAscent + lptm.tmDescent;
                lptm.tmInternalLeading = lptm.tmHeight - (int)System.Math.Round(F.Size);
                lptm.tmAveCharWidth = (int)System.Math.Round(F.Size / 2);
                lptm.tmWeight = Font.Weight;
                lptm.tmItalic = (byte)(Font.Italic ? 1 : 0);
            }
            return true;
        }

        #endregion

        #region Pens, brushes and fonts

        public static uint GetStockObject(int fnObject)
        {
            lock (HostLock)
            {
                if (!FStockObjects.TryGetValue(fnObject, out uint Result))
                {
                    object Value;
                    switch (fnObject)
                    {
                        case NULL_BRUSH: Value = new TGdiBrush { Null = true }; break;
                        case WHITE_BRUSH: Value = new TGdiBrush { Color = 0xFFFFFF }; break;
                        case BLACK_PEN: Value = new TGdiPen { Width = 1 }; break;
                        case SYSTEM_FONT: Value = new TGdiFont { Height = 16, Weight = FW_BOLD, Face = "System" }; break;
                        // Only NULL_BRUSH, WHITE_BRUSH, BLACK_PEN and SYSTEM_FONT exist in this
                        // stub; any other stock object gives 0, where Windows has a handle for
                        // each.
                        default: return 0;
                    }
                    FStockObjects[fnObject] = Result = AddObject(Value);
                }
                return Result;
            }
        }

        public static uint CreatePen(int fnPenStyle, int nWidth, uint crColor)
        {
            return AddObject(new TGdiPen { Style = fnPenStyle, Width = nWidth, Color = crColor });
        }

        public static uint CreateSolidBrush(uint crColor)
        {
            return AddObject(new TGdiBrush { Color = crColor });
        }

        /// <summary>A brush of lines in the colour (HS_HORIZONTAL to HS_DIAGCROSS, the values of System.Drawing's first
        /// hatch styles); between the lines what is there shows through, as the VCL's canvas draws hatches.</summary>
        public static uint CreateHatchBrush(int fnStyle, uint clrref)
        {
            return AddObject(new TGdiBrush { Color = clrref, Hatch = (HatchStyle)fnStyle });
        }

        public static uint CreatePatternBrush(uint hbmp)
        {
            Image Pattern = HandleImage(hbmp);
            return Pattern == null ? 0 : AddObject(new TGdiBrush { Pattern = Pattern });
        }

        public static uint CreateFont(int nHeight, int nWidth, int nEscapement, int nOrientation, int fnWeight, uint fdwItalic,
            uint fdwUnderline, uint fdwStrikeOut, uint fdwCharSet, uint fdwOutputPrecision, uint fdwClipPrecision,
            uint fdwQuality, uint fdwPitchAndFamily, string lpszFace)
        {
            // Only the height, weight, italic, underline and strike-out flags and the face name
            // are kept in this stub; width, escapement, orientation, character set, precision,
            // quality and pitch are ignored, where Windows uses them to choose and shape the font.
            return AddObject(new TGdiFont
            {
                Height = nHeight, Weight = fnWeight, Italic = fdwItalic != 0, Underline = fdwUnderline != 0, StrikeOut = fdwStrikeOut != 0, Face = lpszFace
            });
        }

        /// <summary>Deletes a GDI object; stock objects stay.</summary>
        public static bool DeleteObject(uint hObject)
        {
            lock (HostLock)
                return !FStockObjects.ContainsValue(hObject) && FObjects.Remove(hObject);
        }

        /// <summary>A System.Drawing font: a negative height is the characters' height, a positive one the cell's.</summary>
        private static Font FontOf(TGdiFont Font)
        {
            FontStyle Style = (Font.Weight >= FW_BOLD ? FontStyle.Bold : 0) | (Font.Italic ? FontStyle.Italic : 0) |
                (Font.Underline ? FontStyle.Underline : 0) | (Font.StrikeOut ? FontStyle.Strikeout : 0);
            float Size = System.Math.Abs(Font.Height == 0 ? 13 : Font.Height);
            if (Font.Height > 0)
                Size = Size * 0.8f;
            return new Font(Font.Face ?? "", Size, Style, GraphicsUnit.Pixel);
        }

        #endregion

        #region Drawing

        /// <summary>Draws on the device context's bitmap, its origin moved to the viewport origin.</summary>
        private static bool Draw(uint hdc, Action<System.Drawing.Graphics, TGdiDC> Painter)
        {
            TGdiDC DC = ObjectOf<TGdiDC>(hdc);
            if (DC == null)
                return false;
            lock (DC.Surface)
                using (System.Drawing.Graphics G = System.Drawing.Graphics.FromImage(DC.Surface))
                {
                    G.TranslateTransform(DC.Origin.X, DC.Origin.Y);
                    Painter(G, DC);
                }
            return true;
        }

        private static Brush BrushOf(uint hbr)
        {
            TGdiBrush Brush = ObjectOf<TGdiBrush>(hbr);
            if (Brush == null || Brush.Null)
                return null;
            if (Brush.Pattern != null)
                return new TextureBrush(Brush.Pattern);
            if (Brush.Hatch != null)
                return new HatchBrush(Brush.Hatch.Value, ColorOf(Brush.Color), Color.Transparent);
            return new SolidBrush(ColorOf(Brush.Color));
        }

        private static Pen PenOf(uint hpen)
        {
            TGdiPen Pen = ObjectOf<TGdiPen>(hpen);
            if (Pen == null || Pen.Style == PS_NULL)
                return null;
            Pen Result = new Pen(ColorOf(Pen.Color), System.Math.Max(1, Pen.Width));
            switch (Pen.Style)
            {
                case PS_DASH: Result.DashStyle = DashStyle.Dash; break;
                case PS_DOT: Result.DashStyle = DashStyle.Dot; break;
                case PS_DASHDOT: Result.DashStyle = DashStyle.DashDot; break;
                case PS_DASHDOTDOT: Result.DashStyle = DashStyle.DashDotDot; break;
            }
            return Result;
        }

        public static int FillRect(uint hDC, ref TRect lprc, uint hbr)
        {
            TRect R = lprc;
            return Draw(hDC, (G, DC) =>
            {
                using (Brush B = BrushOf(hbr))
                    if (B != null)
                        G.FillRectangle(B, R.Left, R.Top, R.Right - R.Left, R.Bottom - R.Top);
            }) ? 1 : 0;
        }

        /// <summary>A frame one pixel wide just inside the rectangle, in the brush's colour.</summary>
        public static int FrameRect(uint hDC, ref TRect lprc, uint hbr)
        {
            TRect R = lprc;
            return Draw(hDC, (G, DC) =>
            {
                using (Brush B = BrushOf(hbr))
                    if (B != null && R.Right > R.Left && R.Bottom > R.Top)
                    {
                        G.FillRectangle(B, R.Left, R.Top, R.Right - R.Left, 1);
                        G.FillRectangle(B, R.Left, R.Bottom - 1, R.Right - R.Left, 1);
                        G.FillRectangle(B, R.Left, R.Top, 1, R.Bottom - R.Top);
                        G.FillRectangle(B, R.Right - 1, R.Top, 1, R.Bottom - R.Top);
                    }
            }) ? 1 : 0;
        }

        /// <summary>A rectangle filled with the selected brush and outlined with the selected pen.</summary>
        public static bool Rectangle(uint hdc, int nLeftRect, int nTopRect, int nRightRect, int nBottomRect)
        {
            return Draw(hdc, (G, DC) =>
            {
                using (Brush B = BrushOf(DC.Brush))
                    if (B != null)
                        G.FillRectangle(B, nLeftRect, nTopRect, nRightRect - nLeftRect, nBottomRect - nTopRect);
                using (Pen P = PenOf(DC.Pen))
                    if (P != null)
                        G.DrawRectangle(P, nLeftRect, nTopRect, nRightRect - nLeftRect - 1, nBottomRect - nTopRect - 1);
            });
        }

        public static bool Polyline(uint hdc, TPoint[] lppt, int cPoints)
        {
            return Draw(hdc, (G, DC) =>
            {
                using (Pen P = PenOf(DC.Pen))
                    if (P != null && cPoints > 1)
                    {
                        Point[] Points = new Point[cPoints];
                        for (int I = 0; I < cPoints; I++)
                            Points[I] = new Point(lppt[I].X, lppt[I].Y);
                        G.DrawLines(P, Points);
                    }
            });
        }

        /// <summary>Paints a rectangle with the selected brush: copied (PATCOPY), XORed onto what is there
        /// (PATINVERT), or inverting what is there (DSTINVERT).</summary>
        public static bool PatBlt(uint hdc, int nXLeft, int nYLeft, int nWidth, int nHeight, uint dwRop)
        {
            TGdiDC DC = ObjectOf<TGdiDC>(hdc);
            if (DC == null)
                return false;
            TGdiBrush Brush = ObjectOf<TGdiBrush>(DC.Brush);
            Bitmap Pattern = Brush == null ? null : Brush.Pattern as Bitmap;
            lock (DC.Surface)
                for (int Y = System.Math.Max(0, nYLeft + DC.Origin.Y); Y < System.Math.Min(DC.Surface.Height, nYLeft + DC.Origin.Y + nHeight); Y++)
                    for (int X = System.Math.Max(0, nXLeft + DC.Origin.X); X < System.Math.Min(DC.Surface.Width, nXLeft + DC.Origin.X + nWidth); X++)
                    {
                        int Dest = DC.Surface.GetPixel(X, Y).ToArgb() & 0xFFFFFF;
                        int Source = Pattern != null ? Pattern.GetPixel(X % Pattern.Width, Y % Pattern.Height).ToArgb() & 0xFFFFFF
                            : Brush == null || Brush.Null ? 0 : ColorOf(Brush.Color).ToArgb() & 0xFFFFFF;
                        // Only PATINVERT and DSTINVERT are told apart in this stub; every other
                        // raster operation, such as BLACKNESS or WHITENESS, copies the brush as
                        // PATCOPY does, where Windows applies each operation it is given.
                        int Result = dwRop == PATINVERT ? Dest ^ Source : dwRop == DSTINVERT ? ~Dest & 0xFFFFFF : Source;
                        DC.Surface.SetPixel(X, Y, Color.FromArgb(unchecked((int)0xFF000000) | Result));
                    }
            return true;
        }

        #endregion

        #region Enhanced metafiles

        /// <summary>A device context that records into a bitmap the size of the frame (given in hundredths of a
        /// millimetre) at the screen's resolution.</summary>
        public static uint CreateEnhMetaFile(uint hdcRef, IntPtr lpFilename, ref TRect lpRect, StringBuilder lpDescription)
        {
            // The reference device context and the file name are ignored in this stub, so no file
            // is written and the size always comes from the frame; Windows records to the named
            // file and, given no frame, computes one from what is drawn.
            int Width = System.Math.Max(1, MulDiv(lpRect.Right - lpRect.Left, ScreenDpi, 2540));
            int Height = System.Math.Max(1, MulDiv(lpRect.Bottom - lpRect.Top, ScreenDpi, 2540));
            return AddObject(new TGdiDC
            {
                Surface = new Bitmap(Width, Height), Pen = GetStockObject(BLACK_PEN), Brush = GetStockObject(WHITE_BRUSH),
                Font = GetStockObject(SYSTEM_FONT), Frame = lpRect, Description = lpDescription == null ? "" : lpDescription.ToString()
            });
        }

        /// <summary>Ends the recording: the device context goes, the metafile it recorded comes back.</summary>
        public static uint CloseEnhMetaFile(uint hdc)
        {
            TGdiDC DC = ObjectOf<TGdiDC>(hdc);
            if (DC == null)
                return 0;
            lock (HostLock)
                FObjects.Remove(hdc);
            return AddObject(new TGdiMetafile { Image = DC.Surface, Frame = DC.Frame, Description = DC.Description });
        }

        public static bool DeleteEnhMetaFile(uint hemf)
        {
            lock (HostLock)
                return ObjectOf<TGdiMetafile>(hemf) != null && FObjects.Remove(hemf);
        }

        public static uint CopyEnhMetaFile(uint hemfSrc, string lpszFile)
        {
            TGdiMetafile Source = ObjectOf<TGdiMetafile>(hemfSrc);
            // The file name is ignored in this stub, so the copy stays in memory; Windows writes
            // the copy to that file when a name is given.
            return Source == null ? 0 : AddObject(new TGdiMetafile { Image = new Bitmap(Source.Image), Frame = Source.Frame, Description = Source.Description });
        }

        public static uint GetEnhMetaFileHeader(uint hemf, uint cbBuffer, ref tagENHMETAHEADER lpemh)
        {
            TGdiMetafile Metafile = ObjectOf<TGdiMetafile>(hemf);
            if (Metafile == null)
                return 0;
            // The buffer size is ignored in this stub, and nBytes, nRecords, nHandles and
            // nPalEntries keep whatever the caller put in them, where Windows fills the whole
            // header from the metafile.
            lpemh.iType = EMR_HEADER;
            lpemh.nSize = (uint)Marshal.SizeOf(typeof(tagENHMETAHEADER));
            lpemh.rclBounds = new TRect(0, 0, Metafile.Image.Width - 1, Metafile.Image.Height - 1);
            lpemh.rclFrame = Metafile.Frame;
            lpemh.dSignature = ENHMETA_SIGNATURE;
            lpemh.nVersion = 0x10000;
            lpemh.nDescription = (uint)Metafile.Description.Length;
            return lpemh.nSize;
        }

        public static uint GetEnhMetaFileDescription(uint hemf, uint cchBuffer, StringBuilder lpszDescription)
        {
            TGdiMetafile Metafile = ObjectOf<TGdiMetafile>(hemf);
            if (Metafile == null)
                return unchecked((uint)-1);
            if (lpszDescription != null)
                lpszDescription.Append(Metafile.Description, 0, System.Math.Min(Metafile.Description.Length, (int)cchBuffer));
            return (uint)Metafile.Description.Length;
        }

        /// <summary>The metafile's bits: its frame, its description and its picture (PNG).</summary>
        public static uint GetEnhMetaFileBits(uint hemf, uint cbBuffer, byte[] lpbBuffer)
        {
            TGdiMetafile Metafile = ObjectOf<TGdiMetafile>(hemf);
            if (Metafile == null)
                return 0;
            MemoryStream Bits = new MemoryStream();
            using (BinaryWriter Writer = new BinaryWriter(Bits, Encoding.Unicode, true))
            {
                Writer.Write(ENHMETA_SIGNATURE);
                Writer.Write(Metafile.Frame.Left); Writer.Write(Metafile.Frame.Top);
                Writer.Write(Metafile.Frame.Right); Writer.Write(Metafile.Frame.Bottom);
                Writer.Write(Metafile.Description);
            }
            Metafile.Image.Save(Bits, System.Drawing.Imaging.ImageFormat.Png);
            if (lpbBuffer != null)
                Array.Copy(Bits.ToArray(), lpbBuffer, System.Math.Min((int)cbBuffer, (int)Bits.Length));
            return (uint)Bits.Length;
        }

        public static uint SetEnhMetaFileBits(uint cbBuffer, byte[] lpData)
        {
            try
            {
                using (MemoryStream Bits = new MemoryStream(lpData, 0, (int)cbBuffer))
                using (BinaryReader Reader = new BinaryReader(Bits, Encoding.Unicode))
                {
                    if (Reader.ReadUInt32() != ENHMETA_SIGNATURE)
                        return 0;
                    TRect Frame = new TRect(Reader.ReadInt32(), Reader.ReadInt32(), Reader.ReadInt32(), Reader.ReadInt32());
                    string Description = Reader.ReadString();
                    using (Image Picture = Image.FromStream(new MemoryStream(lpData, (int)Bits.Position, (int)(cbBuffer - Bits.Position))))
                        return AddObject(new TGdiMetafile { Image = new Bitmap(Picture), Frame = Frame, Description = Description });
                }
            }
            catch (Exception E) when (E is EndOfStreamException || E is ArgumentException)
            {
                return 0;
            }
        }

        #endregion
    }
}
