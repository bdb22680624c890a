using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi;

namespace Borland.Vcl
{
    [Flags]
    [TUnitName("Borland.Vcl.Classes")]
    public enum TShiftState : byte
    {
        ssShift = 0x1,
        ssAlt = 0x2,
        ssCtrl = 0x4,
        ssLeft = 0x8,
        ssRight = 0x10,
        ssMiddle = 0x20,
        ssDouble = 0x40
    }

    [TSubrange, TInt32Subrange(-32768, 32767, typeof(short))]
    [TUnitName("Borland.Vcl.Controls")]
    public enum TCursor : short
    {
        MinValue = -32768,
        MaxValue = 32767,
        crDefault = 0,
        crDrag = -12,
        crHSplit = -14,
        crVSplit = -15
    }

    [TSubrange, TInt32Subrange(-1, 32767, typeof(short))]
    [TUnitName("Borland.Vcl.Controls")]
    public enum TTabOrder : short
    {
        MinValue = -1,
        MaxValue = 32767
    }

    [TSubrange, TInt32Subrange(1, 0x7FFFFFFF, typeof(int))]
    [TUnitName("Borland.Vcl.Controls")]
    public enum TBevelWidth : int
    {
        MinValue = 1,
        MaxValue = 0x7FFFFFFF
    }

    [TSubrange, TInt32Subrange(0, 0x7FFFFFFF, typeof(int))]
    [TUnitName("Borland.Vcl.Controls")]
    public enum TBorderWidth : int
    {
        MinValue = 0,
        MaxValue = 0x7FFFFFFF
    }

    [TUnitName("Borland.Vcl.Classes")]
    public enum TBiDiMode : byte
    {
        bdLeftToRight, bdRightToLeft, bdRightToLeftNoAlign, bdRightToLeftReadingOnly
    }

    [TUnitName("Borland.Vcl.Controls")]
    public enum TDragKind : byte
    {
        dkDrag, dkDock
    }

    [TUnitName("Borland.Vcl.Controls")]
    public enum TDragMode : byte
    {
        dmManual, dmAutomatic
    }

    [TUnitName("Borland.Vcl.Controls")]
    public enum TDragState : byte
    {
        dsDragEnter, dsDragLeave, dsDragMove
    }

    [TUnitName("Borland.Vcl.Forms")]
    public enum TBorderStyle : byte
    {
        bsNone, bsSingle
    }

    [TUnitName("Borland.Vcl.Controls")]
    [StructLayout(LayoutKind.Sequential)]
    public struct TAlignInfo
    {
        public TList AlignList;
        public int ControlIndex;
        public TAlign Align;
        public int Scratch;
    }

    /// <summary>What a window is created with: its caption, styles, bounds, parent and window class.</summary>
    [TUnitName("Borland.Vcl.Controls")]
    public struct TCreateParams
    {
        public string Caption;
        public int Style;
        public int ExStyle;
        public int X;
        public int Y;
        public int Width;
        public int Height;
        public int WndParent;
        public TWndClassInfo WindowClass;
        public string WinClassName;
    }

    [TUnitName("Borland.Vcl.Controls")]
    public struct TWndClassInfo
    {
        public int style;
        public string lpszClassName;
    }

    public delegate void TEndDragEvent(object Sender, object Target, int X, int Y);
    public delegate void TContextPopupEvent(object Sender, TPoint MousePos, ref bool Handled);
    public delegate void TDragDropEvent(object Sender, object Source, int X, int Y);
    public delegate void TDragOverEvent(object Sender, object Source, int X, int Y, TDragState State, ref bool Accept);
    public delegate void TStartDockEvent(object Sender, ref TDragDockObject DragObject);
    public delegate void TStartDragEvent(object Sender, ref TDragObject DragObject);
    public delegate void TCanResizeEvent(object Sender, ref int NewWidth, ref int NewHeight, ref bool Resize);
    public delegate void TConstrainedResizeEvent(object Sender, ref int MinWidth, ref int MinHeight, ref int MaxWidth, ref int MaxHeight);
    public delegate void TDockDropEvent(object Sender, TDragDockObject Source, int X, int Y);
    public delegate void TDockOverEvent(object Sender, TDragDockObject Source, int X, int Y, TDragState State, ref bool Accept);

    [TUnitName("Borland.Vcl.Controls")]
    public partial class TDragObject
    {
    }

    [TUnitName("Borland.Vcl.Controls")]
    public partial class TDragDockObject : TDragObject
    {
    }

    [TUnitName("Borland.Vcl.Controls")]
    public partial class TDockZone
    {
    }

    /// <summary>The minimum and maximum sizes of a control.</summary>
    [TUnitName("Borland.Vcl.Controls")]
    public partial class TSizeConstraints : MarshalByRefObject
    {
    }

    [TUnitName("Borland.Vcl.Controls")]
    public partial class TPadding : MarshalByRefObject
    {
    }

    [TUnitName("Borland.Vcl.Controls")]
    public partial class TControl : DelphiComponent, IDisposable
    {
        public TControl(Component AOwner) : base(AOwner)
        {
        }

        public new virtual void Dispose()
        {
            base.Dispose();
        }

        public virtual void FlipChildren(bool AllLevels)
        {
        }

        protected internal virtual void KeyDown(ref ushort Key, TShiftState Shift)
        {
        }

        protected internal virtual void KeyPress(ref char Key)
        {
        }

        protected internal virtual void MouseDown(TMouseButton Button, TShiftState Shift, int X, int Y)
        {
        }

        protected internal virtual void MouseMove(TShiftState Shift, int X, int Y)
        {
        }

        protected internal virtual void MouseUp(TMouseButton Button, TShiftState Shift, int X, int Y)
        {
        }

        protected internal virtual void RequestAlign()
        {
        }
    }

    [TUnitName("Borland.Vcl.Controls")]
    public partial class TWinControl : TControl
    {
        public TWinControl(Component AOwner) : base(AOwner)
        {
        }

        protected internal virtual void CreateParams(ref TCreateParams Params)
        {
        }

        protected internal virtual void ShowControl(TControl AControl)
        {
        }
    }

    [TUnitName("Borland.Vcl.Controls")]
    public partial class TCustomControl : TWinControl
    {
        public TCustomControl(Component AOwner) : base(AOwner)
        {
        }

        protected internal virtual void Paint()
        {
        }

        [ComVisible(false)]
        [CLSCompliant(false)]
        public class qa : ClassReference
        {
            public static TCustomControl.qa bpj;

            public qa()
            {
                FInstanceTypeHandle = typeof(TCustomControl).TypeHandle;
            }

            static qa()
            {
                bpj = new TCustomControl.qa();
            }
        }

        [ComVisible(false)]
        [CLSCompliant(false)]
        public class CustomControlFactory : TCustomControl.qa
        {
            public static TCustomControl.CustomControlFactory Instance;

            static CustomControlFactory()
            {
                Instance = new TCustomControl.CustomControlFactory();
            }
        }
    }

    [TUnitName("Borland.Vcl.Controls")]
    public partial class TGraphicControl : TControl
    {
        public TGraphicControl(Component AOwner) : base(AOwner)
        {
        }

        protected internal virtual void Paint()
        {
        }

        [ComVisible(false)]
        [CLSCompliant(false)]
        public class aic : ClassReference
        {
            public static TGraphicControl.aic chi;

            public aic()
            {
                FInstanceTypeHandle = typeof(TGraphicControl).TypeHandle;
            }

            static aic()
            {
                chi = new TGraphicControl.aic();
            }
        }
    }
}

namespace Borland.Vcl
{
    /// <summary>The dock manager of a dock site.</summary>
    [TUnitName("Borland.Vcl.Controls")]
    public interface IDockManager
    {
    }
}
