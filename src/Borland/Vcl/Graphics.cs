/*
 * Wraps GDI pens, brushes and fonts, a drawing canvas, and bitmap, icon and enhanced-metafile
 * images behind Delphi-style classes that call the Windows host. Pens, brushes and fonts keep a
 * cached GDI handle in FHandle, where zero means none: reading Handle builds it from the current
 * fields, and every property setter goes through Changed, which deletes it and raises OnChange, so
 * the next read rebuilds it. A canvas selects its pen, brush and font into a device context it is
 * given before it draws. Images load from and save to streams, files and the clipboard, and raise
 * OnChange whenever their content or handle is replaced.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Vcl.Units;

namespace Borland.Vcl
{
    /// <summary>
    /// The subrange covers the whole int range, so any int can be cast to TColor; MinValue and
    /// MaxValue only mark the bounds.
    /// </summary>
    [TSubrange, TInt32Subrange(-0x7FFFFFFF - 1, 0x7FFFFFFF, typeof(int))]
    [TUnitName("Borland.Vcl.Graphics")]
    public enum TColor : int
    {
        MinValue = -0x7FFFFFFF - 1,
        MaxValue = 0x7FFFFFFF
    }

    [TUnitName("Borland.Vcl.Graphics")]
    public enum TBrushStyle : byte
    {
        /// <summary>
        /// The order matters: TBrush.CreateHandle subtracts bsHorizontal to get the hatch index, so
        /// bsHorizontal through bsDiagCross map to 0 through 5, e.g. bsCross is 6 - 2 = 4.
        /// </summary>
        bsSolid, bsClear, bsHorizontal, bsVertical, bsFDiagonal, bsBDiagonal, bsCross, bsDiagCross
    }

    [TUnitName("Borland.Vcl.Graphics")]
    public enum TProgressStage : byte
    {
        psStarting, psRunning, psEnding
    }

    public delegate void TProgressEvent(object Sender, TProgressStage Stage, byte PercentDone, bool RedrawNow, TRect R, string Msg);

    /// <summary>Base of the objects that own a GDI handle (pens, brushes, fonts, device contexts).</summary>
    [TUnitName("Borland.Vcl.Graphics")]
    public partial class TResHandleWrapper : IDisposable
    {
        public int Handle { get; set; }

        public virtual void Dispose()
        {
        }

        /// <summary>
        /// A class reference for TResHandleWrapper, identified by its type handle; the static
        /// constructor builds the single shared Instance.
        /// </summary>
        [ComVisible(false)]
        [CLSCompliant(false)]
        public class ResHandleWrapperClass : ClassReference
        {
            public static TResHandleWrapper.ResHandleWrapperClass Instance;

            public ResHandleWrapperClass()
            {
                FInstanceTypeHandle = typeof(TResHandleWrapper).TypeHandle;
            }

            static ResHandleWrapperClass()
            {
                Instance = new TResHandleWrapper.ResHandleWrapperClass();
            }
        }
    }

    /// <summary>A pen, brush or font: its GDI object is made when first asked for and dropped when a property changes.</summary>
    [TUnitName("Borland.Vcl.Graphics")]
    public abstract partial class TGraphicsObject : MarshalByRefObject, IDisposable
    {
        /// <summary>
        /// Zero means no GDI object has been made yet.
        /// </summary>
        internal uint FHandle;
        internal TNotifyEvent FOnChange;

        public TNotifyEvent get_OnChange() => FOnChange;
        public void set_OnChange(TNotifyEvent Value) => FOnChange = Value;

        [HDC]
        public uint Handle
        {
            get
            {
                // Built on first read; if CreateHandle returns 0, the field stays 0 and the next
                // read tries again.
                if (FHandle == 0)
                    FHandle = CreateHandle();
                return FHandle;
            }
        }

        /// <summary>
        /// Each descendant builds a new GDI object from its current field values and returns its
        /// handle.
        /// </summary>
        protected internal abstract uint CreateHandle();

        protected internal virtual void Changed()
        {
            // The old object is deleted before listeners run, so a listener that reads Handle gets
            // one built from the new values.
            ReleaseHandle();
            if (FOnChange != null)
                FOnChange(this);
        }

        internal void ReleaseHandle()
        {
            // Zeroing the field after deleting keeps a second release, for example Dispose after
            // Changed, from deleting the same handle twice.
            if (FHandle != 0)
                Windows.DeleteObject(FHandle);
            FHandle = 0;
        }

        public virtual void Dispose()
        {
            // The object stays usable: a later read of Handle builds a new GDI object.
            ReleaseHandle();
        }
    }

    [TUnitName("Borland.Vcl.Graphics")]
    public partial class TPen : TGraphicsObject
    {
        internal TColor FColor = Graphics.clBlack;
        internal int FWidth = 1;
        internal TPenStyle FStyle;
        internal TPenMode FMode = TPenMode.pmCopy;

        /// <summary>
        /// Every setter calls Changed even when the value is the same, so each assignment drops the
        /// cached handle.
        /// </summary>
        public TColor Color { get { return FColor; } set { FColor = value; Changed(); } }
        public int Width { get { return FWidth; } set { FWidth = value; Changed(); } }
        public TPenStyle Style { get { return FStyle; } set { FStyle = value; Changed(); } }
        public TPenMode Mode { get { return FMode; } set { FMode = value; Changed(); } }

        protected internal override uint CreateHandle()
        {
            // ColorToRGB turns the TColor into the RGB value that CreatePen takes, and the style
            // is passed as its ordinal.
            return Windows.CreatePen((int)FStyle, FWidth, (uint)Graphics.ColorToRGB(FColor));
        }
    }

    [TUnitName("Borland.Vcl.Graphics")]
    public partial class TBrush : TGraphicsObject
    {
        internal TColor FColor = Graphics.clWhite;
        internal TBrushStyle FStyle;
        internal TBitmap FBitmap;

        /// <summary>The colour; a clear brush given a colour becomes solid.</summary>
        public TColor Color
        {
            get { return FColor; }
            set
            {
                FColor = value;
                // A clear brush that is given a colour becomes solid, so setting Color alone makes
                // the brush paint.
                if (FStyle == TBrushStyle.bsClear)
                    FStyle = TBrushStyle.bsSolid;
                Changed();
            }
        }

        public TBrushStyle Style { get { return FStyle; } set { FStyle = value; Changed(); } }

        /// <summary>A bitmap that the brush paints with as a pattern (not owned by the brush).</summary>
        public TBitmap Bitmap { get { return FBitmap; } set { FBitmap = value; Changed(); } }

        protected internal override uint CreateHandle()
        {
            // Checked in order: a pattern bitmap wins over style and colour, bsClear takes the
            // stock null brush, a hatch style makes a hatch brush in the colour, and only bsSolid
            // reaches the solid brush.
            if (FBitmap != null)
                return Windows.CreatePatternBrush(FBitmap.Handle);
            if (FStyle == TBrushStyle.bsClear)
                return Windows.GetStockObject(Windows.NULL_BRUSH);
            // The hatch index is the style's distance from bsHorizontal, e.g. bsVertical (3) gives
            // 1.
            if (FStyle != TBrushStyle.bsSolid)
                return Windows.CreateHatchBrush((int)FStyle - (int)TBrushStyle.bsHorizontal, (uint)Graphics.ColorToRGB(FColor));
            return Windows.CreateSolidBrush((uint)Graphics.ColorToRGB(FColor));
        }
    }

    [TUnitName("Borland.Vcl.Graphics")]
    public partial class TFont : TGraphicsObject
    {
        internal string FName = "MS Sans Serif";
        /// <summary>
        /// Negative height means character height without internal leading; -11 is 8 points at 96
        /// pixels per inch, by the Size getter.
        /// </summary>
        internal int FHeight = -11;
        internal TColor FColor = Graphics.clWindowText;
        internal TFontStyles FStyle;

        public string Name { get { return FName; } set { FName = value; Changed(); } }

        /// <summary>The height of the characters in pixels (negative: without the internal leading).</summary>
        public int Height { get { return FHeight; } set { FHeight = value; Changed(); } }

        /// <summary>The size in points, at the screen's pixels per inch.</summary>
        public int Size
        {
            // MulDiv rounds, so Height -11 at 96 ppi gives -8.25, rounded to -8, and Size 8; the
            // setter turns 8 into 8 * 96 / 72 = 10.67, rounded to 11, and goes through Height so
            // Changed runs.
            get { return -Windows.MulDiv(FHeight, 72, Graphics.ScreenLogPixels); }
            set { Height = -Windows.MulDiv(value, Graphics.ScreenLogPixels, 72); }
        }

        public TColor Color { get { return FColor; } set { FColor = value; Changed(); } }
        public TFontStyles Style { get { return FStyle; } set { FStyle = value; Changed(); } }

        /// <summary>
        /// Copies all four fields and then calls Changed once, so the cached handle is dropped a
        /// single time; any other source goes to the TPersistent helper.
        /// </summary>
        public void Assign(MarshalByRefObject Source)
        {
            if (Source is TFont Font)
            {
                FName = Font.FName;
                FHeight = Font.FHeight;
                FColor = Font.FColor;
                FStyle = Font.FStyle;
                Changed();
            }
            else
                TPersistentHelper.Assign(this, Source);
        }

        protected internal override uint CreateHandle()
        {
            // Each style bit is masked out on its own, so the italic, underline and strike-out
            // arguments are nonzero exactly when that style is set; weight is FW_BOLD or FW_NORMAL
            // by fsBold.
            return Windows.CreateFont(FHeight, 0, 0, 0, (FStyle & TFontStyles.fsBold) != 0 ? Windows.FW_BOLD : Windows.FW_NORMAL,
                (uint)(FStyle & TFontStyles.fsItalic), (uint)(FStyle & TFontStyles.fsUnderline), (uint)(FStyle & TFontStyles.fsStrikeOut),
                Windows.DEFAULT_CHARSET, 0, 0, 0, 0, FName);
        }
    }

    /// <summary>A surface to draw on through a device context, with a pen, a brush and a font.</summary>
    [TUnitName("Borland.Vcl.Graphics")]
    public partial class TCanvas : MarshalByRefObject, IDisposable
    {
        /// <summary>
        /// The device context the canvas draws on; zero means none has been given or created.
        /// </summary>
        internal uint FHandle;
        /// <summary>
        /// The canvas owns its pen, brush and font and disposes them with itself.
        /// </summary>
        internal TPen FPen = new TPen();
        internal TBrush FBrush = new TBrush();
        internal TFont FFont = new TFont();
        /// <summary>
        /// Set once Dispose has run, so a second Dispose does nothing.
        /// </summary>
        protected internal bool Disposed_;

        public TCanvas()
        {
        }

        public virtual void Dispose()
        {
            if (!Disposed_)
            {
                // Goes through the virtual SetHandle, so a descendant's override sees the handle
                // drop to zero before the tools are disposed.
                SetHandle(0);
                FPen.Dispose();
                FBrush.Dispose();
                FFont.Dispose();
                Disposed_ = true;
            }
        }

        [HDC]
        public uint Handle
        {
            get
            {
                // The base CreateHandle does nothing, so on a plain canvas this throws
                // EInvalidOperation unless Handle was assigned first.
                if (FHandle == 0)
                    CreateHandle();
                if (FHandle == 0)
                    throw new EInvalidOperation(Borland.Delphi.Units.System.LoadResString(typeof(Consts), "Borland.Vcl.Consts:SNoCanvasHandle"));
                return FHandle;
            }
            set { SetHandle(value); }
        }

        /// <summary>
        /// Only stores the value; nothing is selected into or released from the context here.
        /// </summary>
        protected internal virtual void SetHandle(uint Value)
        {
            FHandle = Value;
        }

        /// <summary>A plain canvas has no device context of its own: one must be given to it.</summary>
        protected internal virtual void CreateHandle()
        {
        }

        public TPen Pen => FPen;
        public TBrush Brush => FBrush;
        public TFont Font => FFont;

        /// <summary>Selects the pen and brush into the device context, as drawing needs them.</summary>
        internal uint RequiredState()
        {
            // Reading Handle may throw when there is no context; each Handle read below rebuilds
            // any object that Changed dropped, so drawing always uses the current pen, brush and
            // font settings.
            uint DC = Handle;
            Windows.SelectObject(DC, FPen.Handle);
            Windows.SelectObject(DC, FBrush.Handle);
            Windows.SelectObject(DC, FFont.Handle);
            return DC;
        }

        public void FillRect([In] TRect Rect)
        {
            // Uses the brush handle directly without selecting it, so the pen plays no part in the
            // fill.
            Windows.FillRect(Handle, ref Rect, FBrush.Handle);
        }

        public void Rectangle(int X1, int Y1, int X2, int Y2)
        {
            Windows.Rectangle(RequiredState(), X1, Y1, X2, Y2);
        }

        public void Polyline(TPoint[] Points)
        {
            // The point count comes from the array length; a null array throws on Length before
            // the call.
            Windows.Polyline(RequiredState(), Points, Points.Length);
        }

        [ComVisible(false)]
        [CLSCompliant(false)]
        public class CanvasClass : ClassReference
        {
            public static TCanvas.CanvasClass Instance;

            public CanvasClass()
            {
                FInstanceTypeHandle = typeof(TCanvas).TypeHandle;
            }

            static CanvasClass()
            {
                Instance = new TCanvas.CanvasClass();
            }
        }
    }

    /// <summary>An image that a picture holds: a bitmap, an icon or a metafile, read from and written to streams.</summary>
    [TUnitName("Borland.Vcl.Graphics")]
    public abstract partial class TGraphic : MarshalByRefObject, IDisposable, IPersistentOwner
    {
        internal TNotifyEvent FOnChange;
        internal TProgressEvent FOnProgress;

        public abstract int Width { get; set; }
        public abstract int Height { get; set; }
        public abstract void LoadFromStream(TStream Stream);
        public abstract void SaveToStream(TStream Stream);
        public abstract void LoadFromClipboardFormat(ushort AFormat, int AData, [HPALETTE] uint APalette);
        public abstract void SaveToClipboardFormat(ref ushort AFormat, ref int AData, [HPALETTE] ref uint APalette);

        public virtual void Dispose()
        {
        }

        public void set_OnChange(TNotifyEvent Value) => FOnChange = Value;
        public void set_OnProgress(TProgressEvent Value) => FOnProgress = Value;

        /// <summary>
        /// Listeners always receive this graphic as the sender, whatever Sender is passed.
        /// </summary>
        protected internal virtual void Changed(object Sender)
        {
            if (FOnChange != null)
                FOnChange(this);
        }

        /// <summary>
        /// The whole file is read into memory and the stream rewound to 0, so LoadFromStream starts
        /// at its first byte.
        /// </summary>
        public void LoadFromFile([In] string Filename)
        {
            TMemoryStream Stream = new TMemoryStream();
            byte[] Data = System.IO.File.ReadAllBytes(Filename);
            Stream.Write(Data, Data.Length);
            Stream.Position = 0;
            LoadFromStream(Stream);
        }

        public void SaveToFile([In] string Filename)
        {
            TMemoryStream Stream = new TMemoryStream();
            SaveToStream(Stream);
            System.IO.File.WriteAllBytes(Filename, Stream.Memory);
        }

        /// <summary>
        /// By default, filer data is the graphic's full stream format.
        /// </summary>
        protected internal virtual void ReadData(TStream Stream)
        {
            LoadFromStream(Stream);
        }

        protected internal virtual void WriteData(TStream Stream)
        {
            SaveToStream(Stream);
        }

        /// <summary>The bytes left in a stream from its position on.</summary>
        internal static byte[] ReadRest(TStream Stream)
        {
            // Reads from the current position to the end; e.g. Size 100 at Position 14 gives an
            // 86-byte array, and the stream is left at its end.
            byte[] Data = new byte[Stream.Size - Stream.Position];
            Stream.ReadBuffer(Data, Data.Length);
            return Data;
        }

        #region TPersistent

        /// <summary>
        /// These TPersistent members all hand the work to TPersistentHelper, with this graphic as
        /// the object.
        /// </summary>
        public virtual void Assign(MarshalByRefObject Source) => TPersistentHelper.Assign(this, Source);
        protected internal virtual void AssignTo(MarshalByRefObject Dest) => TPersistentHelper.AssignTo(this, Dest);
        void IPersistentOwner.AssignTo(MarshalByRefObject Dest) => AssignTo(Dest);
        void IPersistentOwner.DefineProperties(TFiler Filer) => TPersistentHelper.DefineProperties(this, Filer);
        MarshalByRefObject IPersistentOwner.GetOwner() => TPersistentHelper.GetOwner(this);
        public virtual string GetNamePath() => TPersistentHelper.GetNamePath(this);
        public virtual IDesignerNotify GetRootDesigner() => TPersistentHelper.GetRootDesigner(this);

        #endregion

        public ClassReference ClassType() => TObjectHelper.ClassType(this);

        /// <summary>
        /// Takes the class reference as Self, so the name comes from the class value rather than
        /// from an instance.
        /// </summary>
        [TMethod(4u)]
        public static string ClassName(TGraphic.GraphicClass Self) => TObjectHelper.ClassName(Self);

        /// <summary>
        /// The root class reference for graphics; the image classes below chain to its Instance
        /// through FClassParent.
        /// </summary>
        [ComVisible(false)]
        [CLSCompliant(false)]
        public class GraphicClass : ClassReference
        {
            public static TGraphic.GraphicClass Instance;

            public GraphicClass()
            {
                FInstanceTypeHandle = typeof(TGraphic).TypeHandle;
            }

            static GraphicClass()
            {
                Instance = new TGraphic.GraphicClass();
            }
        }
    }

    /// <summary>A bitmap held as a System.Drawing image; streams as a .bmp file.</summary>
    [TUnitName("Borland.Vcl.Graphics")]
    public partial class TBitmap : TGraphic
    {
        /// <summary>
        /// Null means an empty bitmap, whose Width and Height read as 0.
        /// </summary>
        internal System.Drawing.Bitmap FImage;
        /// <summary>
        /// GDI bitmap handle built from FImage on demand; zero means none yet.
        /// </summary>
        internal uint FHandle;

        /// <summary>
        /// Each dimension setter keeps the other one, e.g. Width = 50 on a 20x30 bitmap resizes it
        /// to 50x30.
        /// </summary>
        public override int Width { get { return FImage == null ? 0 : FImage.Width; } set { SetSize(value, Height); } }
        public override int Height { get { return FImage == null ? 0 : FImage.Height; } set { SetSize(Width, value); } }

        /// <summary>The image's bitmap handle on the GDI host, for brushes and device contexts.</summary>
        [HDC]
        public uint Handle
        {
            get
            {
                // Stays zero while there is no image, so an empty bitmap gives handle 0.
                if (FHandle == 0 && FImage != null)
                    FHandle = Windows.ImageHandle(FImage);
                return FHandle;
            }
        }

        /// <summary>
        /// Deletes the old handle and zeroes it so the next Handle read reflects the new image,
        /// then raises OnChange.
        /// </summary>
        internal void SetImage(System.Drawing.Bitmap Image)
        {
            if (FHandle != 0)
                Windows.DeleteObject(FHandle);
            FHandle = 0;
            FImage = Image;
            Changed(this);
        }

        /// <summary>
        /// A width or height of 0 or less leaves the bitmap empty; otherwise the old picture is
        /// drawn unscaled at the top left, so shrinking crops it and growing leaves the new area at
        /// the new bitmap's initial pixels.
        /// </summary>
        internal void SetSize(int AWidth, int AHeight)
        {
            System.Drawing.Bitmap Image = null;
            if (AWidth > 0 && AHeight > 0)
            {
                Image = new System.Drawing.Bitmap(AWidth, AHeight);
                if (FImage != null)
                    using (System.Drawing.Graphics G = System.Drawing.Graphics.FromImage(Image))
                        G.DrawImageUnscaled(FImage, 0, 0);
            }
            SetImage(Image);
        }

        /// <summary>Reads a .bmp file: its header tells how many bytes it has.</summary>
        public override void LoadFromStream(TStream Stream)
        {
            // The 14-byte file header starts with "BM" and has the whole file's size as a
            // little-endian Int32 at offset 2; a stream with fewer than 14 bytes left loads as an
            // empty bitmap.
            byte[] Header = new byte[14];
            if (Stream.Read(Header, 0, 14) < 14)
            {
                SetImage(null);
                return;
            }
            if (Header[0] != 'B' || Header[1] != 'M')
                Graphics.InvalidGraphic(Borland.Delphi.Units.System.LoadResString(typeof(Consts), "Borland.Vcl.Consts:SInvalidBitmap"));
            // The size in the header counts the header too, so the header goes to the front and
            // only the rest is read, e.g. a size of 1078 reads 1064 more bytes.
            byte[] Data = new byte[BitConverter.ToInt32(Header, 2)];
            Header.CopyTo(Data, 0);
            if (Stream.Read(Data, 14, Data.Length - 14) != Data.Length - 14)
                Graphics.InvalidGraphic(Borland.Delphi.Units.System.LoadResString(typeof(Consts), "Borland.Vcl.Consts:SInvalidBitmap"));
            // The loaded image is copied into a new Bitmap because a System.Drawing image read
            // from a stream needs that stream open, and this one is disposed at the end of the
            // using.
            using (System.IO.MemoryStream Bits = new System.IO.MemoryStream(Data))
            using (System.Drawing.Image Image = System.Drawing.Image.FromStream(Bits))
                SetImage(new System.Drawing.Bitmap(Image));
        }

        public override void SaveToStream(TStream Stream)
        {
            if (FImage != null)
                using (System.IO.MemoryStream Bits = new System.IO.MemoryStream())
                {
                    // Always written in BMP format, whatever format the image came from.
                    FImage.Save(Bits, System.Drawing.Imaging.ImageFormat.Bmp);
                    Stream.Write(Bits.ToArray(), (int)Bits.Length);
                }
        }

        public override void LoadFromClipboardFormat(ushort AFormat, int AData, [HPALETTE] uint APalette)
        {
            // Only CF_BITMAP data whose handle maps to a System.Drawing bitmap is taken, and it is
            // copied rather than shared.
            if (AFormat != Windows.CF_BITMAP || !(Windows.HandleImage((uint)AData) is System.Drawing.Bitmap Image))
                Graphics.InvalidGraphic(Borland.Delphi.Units.System.LoadResString(typeof(Consts), "Borland.Vcl.Consts:SUnknownClipboardFormat"));
            else
                SetImage(new System.Drawing.Bitmap(Image));
        }

        public override void SaveToClipboardFormat(ref ushort AFormat, ref int AData, [HPALETTE] ref uint APalette)
        {
            AFormat = Windows.CF_BITMAP;
            // The handle is made from a copy so the clipboard data does not share FImage; an empty
            // bitmap gives 0.
            AData = FImage == null ? 0 : (int)Windows.ImageHandle(new System.Drawing.Bitmap(FImage));
            APalette = 0;
        }

        public override void Assign(MarshalByRefObject Source)
        {
            // Takes a deep copy of the source image, so later changes to one bitmap do not reach
            // the other.
            if (Source is TBitmap Bitmap)
                SetImage(Bitmap.FImage == null ? null : new System.Drawing.Bitmap(Bitmap.FImage));
            else
                base.Assign(Source);
        }

        public override void Dispose()
        {
            // The event is cleared first so freeing the image does not notify listeners.
            FOnChange = null;
            SetImage(null);
        }

        [ComVisible(false)]
        [CLSCompliant(false)]
        public class BitmapClass : TGraphic.GraphicClass
        {
            public static TBitmap.BitmapClass Instance;

            public BitmapClass()
            {
                FInstanceTypeHandle = typeof(TBitmap).TypeHandle;
                // Links this class reference to TGraphic's, so the class chain goes from bitmap to
                // graphic.
                FClassParent = TGraphic.GraphicClass.Instance;
            }

            static BitmapClass()
            {
                Instance = new TBitmap.BitmapClass();
            }
        }
    }

    /// <summary>An icon held as a System.Drawing icon; streams as an .ico file.</summary>
    [TUnitName("Borland.Vcl.Graphics")]
    public partial class TIcon : TGraphic
    {
        internal System.Drawing.Icon FIcon;

        /// <summary>
        /// An icon's size cannot be set: both setters throw EInvalidGraphicOperation.
        /// </summary>
        public override int Width { get { return FIcon == null ? 0 : FIcon.Width; } set { ChangeSizeError(); } }
        public override int Height { get { return FIcon == null ? 0 : FIcon.Height; } set { ChangeSizeError(); } }

        internal static void ChangeSizeError()
        {
            throw new EInvalidGraphicOperation(Borland.Delphi.Units.System.LoadResString(typeof(Consts), "Borland.Vcl.Consts:SChangeIconSize"));
        }

        public override void LoadFromStream(TStream Stream)
        {
            // The icon is built from every byte left in the stream.
            using (System.IO.MemoryStream Bits = new System.IO.MemoryStream(ReadRest(Stream)))
                FIcon = new System.Drawing.Icon(Bits);
            Changed(this);
        }

        public override void SaveToStream(TStream Stream)
        {
            if (FIcon != null)
                using (System.IO.MemoryStream Bits = new System.IO.MemoryStream())
                {
                    FIcon.Save(Bits);
                    Stream.Write(Bits.ToArray(), (int)Bits.Length);
                }
        }

        public override void LoadFromClipboardFormat(ushort AFormat, int AData, [HPALETTE] uint APalette)
        {
            // Icons have no clipboard format here, in either direction.
            Graphics.InvalidGraphic(Borland.Delphi.Units.System.LoadResString(typeof(Consts), "Borland.Vcl.Consts:SIconToClipboard"));
        }

        public override void SaveToClipboardFormat(ref ushort AFormat, ref int AData, [HPALETTE] ref uint APalette)
        {
            Graphics.InvalidGraphic(Borland.Delphi.Units.System.LoadResString(typeof(Consts), "Borland.Vcl.Consts:SIconToClipboard"));
        }

        public override void Assign(MarshalByRefObject Source)
        {
            if (Source is TIcon Icon)
            {
                // Both graphics then refer to the same System.Drawing.Icon object.
                FIcon = Icon.FIcon;
                Changed(this);
            }
            else
                base.Assign(Source);
        }

        [ComVisible(false)]
        [CLSCompliant(false)]
        public class IconClass : TGraphic.GraphicClass
        {
            public static TIcon.IconClass Instance;

            public IconClass()
            {
                FInstanceTypeHandle = typeof(TIcon).TypeHandle;
                FClassParent = TGraphic.GraphicClass.Instance;
            }

            static IconClass()
            {
                Instance = new TIcon.IconClass();
            }
        }
    }

    /// <summary>An enhanced metafile on the GDI host: its frame is kept in hundredths of a millimetre.</summary>
    [TUnitName("Borland.Vcl.Graphics")]
    public partial class TMetafile : TGraphic
    {
        /// <summary>
        /// FHandle is the enhanced metafile handle (0 for none); FMMWidth and FMMHeight are the
        /// frame in hundredths of a millimetre.
        /// </summary>
        internal int FHandle, FMMWidth, FMMHeight;

        public int MMWidth { get { return FMMWidth; } set { FMMWidth = value; Changed(this); } }
        public int MMHeight { get { return FMMHeight; } set { FMMHeight = value; Changed(this); } }
        /// <summary>
        /// Pixels come from the frame at the screen's pixels per inch, e.g. 2540 hundredths of a
        /// millimetre at 96 ppi is 96 pixels, and setting 96 pixels stores 2540.
        /// </summary>
        public override int Width { get { return Windows.MulDiv(FMMWidth, Graphics.ScreenLogPixels, HundredthMMPerInch); } set { MMWidth = Windows.MulDiv(value, HundredthMMPerInch, Graphics.ScreenLogPixels); } }
        public override int Height { get { return Windows.MulDiv(FMMHeight, Graphics.ScreenLogPixels, HundredthMMPerInch); } set { MMHeight = Windows.MulDiv(value, HundredthMMPerInch, Graphics.ScreenLogPixels); } }
        internal const int HundredthMMPerInch = 2540;

        /// <summary>The metafile's handle; a new one brings its frame with it.</summary>
        public int Handle
        {
            get { return FHandle; }
            set
            {
                // The old metafile is deleted only when replaced by a different handle, so
                // assigning the same handle again keeps it alive.
                if (FHandle != 0 && FHandle != value)
                    Windows.DeleteEnhMetaFile((uint)FHandle);
                FHandle = value;
                if (value != 0)
                {
                    tagENHMETAHEADER Header = default(tagENHMETAHEADER);
                    // The header's rclFrame is in hundredths of a millimetre, so its size becomes
                    // the frame directly; setting 0 leaves the previous frame values in place.
                    Windows.GetEnhMetaFileHeader((uint)value, (uint)Marshal.SizeOf(Header), ref Header);
                    FMMWidth = Header.rclFrame.Right - Header.rclFrame.Left;
                    FMMHeight = Header.rclFrame.Bottom - Header.rclFrame.Top;
                }
                Changed(this);
            }
        }

        /// <summary>The description the metafile was made with: "author\0title\0\0".</summary>
        internal string[] GetDescription()
        {
            System.Text.StringBuilder Text = new System.Text.StringBuilder(1024);
            if (FHandle != 0)
                Windows.GetEnhMetaFileDescription((uint)FHandle, (uint)Text.Capacity, Text);
            // Appending two nulls makes sure the split gives at least elements 0 and 1, e.g. with
            // no handle "" becomes three empty strings.
            return (Text.ToString() + "\0\0").Split('\0');
        }

        public string CreatedBy => GetDescription()[0];
        public string Description => GetDescription()[1];

        public override void LoadFromStream(TStream Stream)
        {
            byte[] Bits = ReadRest(Stream);
            // A failed SetEnhMetaFileBits returns 0, which through Handle deletes any previous
            // metafile before the invalid-graphic error.
            Handle = (int)Windows.SetEnhMetaFileBits((uint)Bits.Length, Bits);
            if (FHandle == 0)
                Graphics.InvalidGraphic(Borland.Delphi.Units.System.LoadResString(typeof(Consts), "Borland.Vcl.Consts:SInvalidMetafile"));
        }

        public override void SaveToStream(TStream Stream)
        {
            if (FHandle != 0)
            {
                // The first call, with size 0 and no buffer, returns the number of bytes needed;
                // the second fills the buffer.
                byte[] Bits = new byte[Windows.GetEnhMetaFileBits((uint)FHandle, 0, null)];
                Windows.GetEnhMetaFileBits((uint)FHandle, (uint)Bits.Length, Bits);
                Stream.Write(Bits, Bits.Length);
            }
        }

        public override void LoadFromClipboardFormat(ushort AFormat, int AData, [HPALETTE] uint APalette)
        {
            if (AFormat != Windows.CF_ENHMETAFILE || AData == 0)
                Graphics.InvalidGraphic(Borland.Delphi.Units.System.LoadResString(typeof(Consts), "Borland.Vcl.Consts:SUnknownClipboardFormat"));
            // Copies the clipboard's metafile so this graphic owns its own handle.
            Handle = (int)Windows.CopyEnhMetaFile((uint)AData, null);
        }

        public override void SaveToClipboardFormat(ref ushort AFormat, ref int AData, [HPALETTE] ref uint APalette)
        {
            AFormat = Windows.CF_ENHMETAFILE;
            AData = (int)Windows.CopyEnhMetaFile((uint)FHandle, null);
            APalette = 0;
        }

        public override void Assign(MarshalByRefObject Source)
        {
            if (Source is TMetafile Metafile)
            {
                // The copy's header sets the frame, which the source's frame fields then
                // overwrite, so a frame changed through MMWidth or MMHeight carries over too.
                Handle = Metafile.FHandle == 0 ? 0 : (int)Windows.CopyEnhMetaFile((uint)Metafile.FHandle, null);
                FMMWidth = Metafile.FMMWidth;
                FMMHeight = Metafile.FMMHeight;
            }
            else
                base.Assign(Source);
        }

        public override void Dispose()
        {
            // Clears the event and then sets Handle to 0, which deletes the metafile.
            FOnChange = null;
            Handle = 0;
        }

        [ComVisible(false)]
        [CLSCompliant(false)]
        public class MetafileClass : TGraphic.GraphicClass
        {
            public static TMetafile.MetafileClass Instance;

            public MetafileClass()
            {
                FInstanceTypeHandle = typeof(TMetafile).TypeHandle;
                FClassParent = TGraphic.GraphicClass.Instance;
            }

            static MetafileClass()
            {
                Instance = new TMetafile.MetafileClass();
            }
        }
    }

    [TUnitName("Borland.Vcl.Graphics")]
    public partial class EInvalidGraphic : Exception
    {
        public EInvalidGraphic(string message) : base(message)
        {
        }

        [TMethod(4u)]
        public static Exception CreateFmt(EInvalidGraphic.InvalidGraphicKind Self, [In] string Msg, [In] params object[] Args)
        {
            // The helper builds the message from Msg and Args and an exception of the class that
            // Self refers to.
            return ExceptionHelper.CreateFmt(Self, Msg, Args);
        }

        /// <summary>
        /// Class reference for EInvalidGraphic, used as Self by CreateFmt.
        /// </summary>
        [ComVisible(false)]
        [CLSCompliant(false)]
        public class InvalidGraphicKind : ClassReference
        {
            public static EInvalidGraphic.InvalidGraphicKind Instance;

            public InvalidGraphicKind()
            {
                FInstanceTypeHandle = typeof(EInvalidGraphic).TypeHandle;
            }

            static InvalidGraphicKind()
            {
                Instance = new EInvalidGraphic.InvalidGraphicKind();
            }
        }
    }

    [TUnitName("Borland.Vcl.Graphics")]
    public partial class EInvalidGraphicOperation : Exception
    {
        public EInvalidGraphicOperation(string message) : base(message)
        {
        }
    }

    [TUnitName("Borland.Vcl.Classes")]
    public partial class EOutOfResources : OutOfMemoryException
    {
        public EOutOfResources(string message) : base(message)
        {
        }
    }

    /// <summary>Delphi's Free for graphics objects and graphics: nothing happens when there is none.</summary>
    public static class TGraphicsHelper
    {
        public static void Free(this TGraphicsObject Self) => TObjectHelper.Free(Self);
        public static void Free(this TGraphic Self) => TObjectHelper.Free(Self);
    }
}
