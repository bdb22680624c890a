using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi;

namespace Borland.Vcl
{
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
        public virtual void Dispose()
        {
        }

        [ComVisible(false)]
        [CLSCompliant(false)]
        public class ResHandleWrapperClass : ClassReference
        {
            public static TResHandleWrapper.ResHandleWrapperClass bop;

            public ResHandleWrapperClass()
            {
                FInstanceTypeHandle = typeof(TResHandleWrapper).TypeHandle;
            }

            static ResHandleWrapperClass()
            {
                bop = new TResHandleWrapper.ResHandleWrapperClass();
            }
        }
    }

    [TUnitName("Borland.Vcl.Graphics")]
    public partial class TGraphicsObject : MarshalByRefObject
    {
    }

    [TUnitName("Borland.Vcl.Graphics")]
    public partial class TPen : TGraphicsObject
    {
    }

    [TUnitName("Borland.Vcl.Graphics")]
    public partial class TBrush : TGraphicsObject
    {
    }

    [TUnitName("Borland.Vcl.Graphics")]
    public partial class TFont : TGraphicsObject
    {
    }

    [TUnitName("Borland.Vcl.Graphics")]
    public partial class TCanvas : MarshalByRefObject, IDisposable
    {
        public virtual void Dispose()
        {
        }

        [ComVisible(false)]
        [CLSCompliant(false)]
        public class CanvasClass : ClassReference
        {
            public static TCanvas.CanvasClass bny;

            public CanvasClass()
            {
                FInstanceTypeHandle = typeof(TCanvas).TypeHandle;
            }

            static CanvasClass()
            {
                bny = new TCanvas.CanvasClass();
            }
        }
    }

    [TUnitName("Borland.Vcl.Graphics")]
    public abstract partial class TGraphic : MarshalByRefObject, IDisposable
    {
        public virtual void Dispose()
        {
        }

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

    [TUnitName("Borland.Vcl.Graphics")]
    public partial class TBitmap : TGraphic
    {
        [ComVisible(false)]
        [CLSCompliant(false)]
        public class BitmapClass : TGraphic.GraphicClass
        {
            public static TBitmap.BitmapClass bok;

            public BitmapClass()
            {
                FInstanceTypeHandle = typeof(TBitmap).TypeHandle;
                FClassParent = TGraphic.GraphicClass.Instance;
            }

            static BitmapClass()
            {
                bok = new TBitmap.BitmapClass();
            }
        }
    }

    [TUnitName("Borland.Vcl.Graphics")]
    public partial class TIcon : TGraphic
    {
        [ComVisible(false)]
        [CLSCompliant(false)]
        public class IconClass : TGraphic.GraphicClass
        {
            public static TIcon.IconClass box;

            public IconClass()
            {
                FInstanceTypeHandle = typeof(TIcon).TypeHandle;
                FClassParent = TGraphic.GraphicClass.Instance;
            }

            static IconClass()
            {
                box = new TIcon.IconClass();
            }
        }
    }

    [TUnitName("Borland.Vcl.Graphics")]
    public partial class TMetafile : TGraphic
    {
        [ComVisible(false)]
        [CLSCompliant(false)]
        public class MetafileClass : TGraphic.GraphicClass
        {
            public static TMetafile.MetafileClass bnw;

            public MetafileClass()
            {
                FInstanceTypeHandle = typeof(TMetafile).TypeHandle;
                FClassParent = TGraphic.GraphicClass.Instance;
            }

            static MetafileClass()
            {
                bnw = new TMetafile.MetafileClass();
            }
        }
    }

    [TUnitName("Borland.Vcl.Graphics")]
    public partial class EInvalidGraphic : Exception
    {
    }
}
