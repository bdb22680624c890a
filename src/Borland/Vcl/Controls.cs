/*
 * Declares the enumerations, flag sets, bounded integer types, records and event delegate shapes
 * that the control classes use, along with empty class shells. Each Flags enum gives one bit to
 * each member, so a set of several members is stored as their bitwise OR. Each subrange enum gives
 * its bounds twice, in the TInt32Subrange attribute and as MinValue and MaxValue members, and the
 * two must agree.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi;

namespace Borland.Vcl
{
    /// <summary>
    /// Combine members with OR to describe keys and buttons held together: Ctrl with the left
    /// button is ssCtrl | ssLeft = 0x4 | 0x8 = 0x0C. All seven bits fit in the byte.
    /// </summary>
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

    /// <summary>
    /// The bounds cover the whole short range, so every short value is a valid cursor. The named
    /// cursors are fixed numbers, the non-default ones negative, and crDefault is 0.
    /// </summary>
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

    /// <summary>
    /// The lowest allowed value is -1, one below the smallest 0-based position.
    /// </summary>
    [TSubrange, TInt32Subrange(-1, 32767, typeof(short))]
    [TUnitName("Borland.Vcl.Controls")]
    public enum TTabOrder : short
    {
        MinValue = -1,
        MaxValue = 32767
    }

    /// <summary>
    /// The lowest bevel width is 1, while TBorderWidth below allows 0. 0x7FFFFFFF is int.MaxValue.
    /// </summary>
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

    /// <summary>
    /// Ordinals follow declaration order from 0 to 3, so stored numbers depend on this order
    /// staying as it is.
    /// </summary>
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

    /// <summary>What a control is: the set of its style flags (Delphi's bit order).</summary>
    [Flags]
    [TUnitName("Borland.Vcl.Controls")]
    public enum TControlStyle : uint
    {
        /// <summary>
        /// The values leave gaps (there is no 0x4 or 0x10), so each member's bit is fixed by its
        /// value and not by its position in the list. Renumbering a member would change what stored
        /// numbers mean.
        /// </summary>
        csAcceptsControls = 0x1,
        csCaptureMouse = 0x2,
        csClickEvents = 0x8,
        csSetCaption = 0x20,
        csOpaque = 0x40,
        csDoubleClicks = 0x80,
        csNoDesignVisible = 0x400,
        csReplicatable = 0x800,
        /// <summary>
        /// This is bit 18, which needs more than 16 bits and is why the type is uint.
        /// </summary>
        csParentBackground = 0x40000
    }

    /// <summary>What a control is doing: the set of its state flags (Delphi's bit order).</summary>
    [Flags]
    [TUnitName("Borland.Vcl.Controls")]
    public enum TControlState : ushort
    {
        /// <summary>
        /// A ushort carries these states; for example a control with the left button down that has
        /// just been clicked holds 0x1 | 0x2 = 0x3.
        /// </summary>
        csLButtonDown = 0x1,
        csClicked = 0x2,
        csReadingState = 0x8,
        csAlignmentNeeded = 0x10
    }

    /// <summary>Adds handlers to a control's events by name, and takes them off again.</summary>
    [TUnitName("Borland.Vcl.Controls")]
    public interface IControl
    {
        void HookDelegate(string EventName, Delegate Value);

        void UnhookDelegate(string EventName, Delegate Value);
    }

    [TUnitName("Borland.Vcl.Controls")]
    public partial class EInvalidOperation : Exception
    {
        public EInvalidOperation(string message) : base(message)
        {
        }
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
        public uint Style;
        public uint ExStyle;
        public int X;
        public int Y;
        public int Width;
        public int Height;
        public uint WndParent;
        public TWndClassInfo WindowClass;
        public string WinClassName;
    }

    [TUnitName("Borland.Vcl.Controls")]
    public struct TWndClassInfo
    {
        public uint style;
        public string lpszClassName;
    }

    public delegate void TEndDragEvent(object Sender, object Target, int X, int Y);
    /// <summary>
    /// Handled is passed by ref: the caller sets a starting value and reads back what the handler
    /// wrote.
    /// </summary>
    public delegate void TContextPopupEvent(object Sender, TPoint MousePos, ref bool Handled);
    public delegate void TDragDropEvent(object Sender, object Source, int X, int Y);
    /// <summary>
    /// Accept is in-out, so the value the handler leaves in it is what the caller sees after the
    /// call.
    /// </summary>
    public delegate void TDragOverEvent(object Sender, object Source, int X, int Y, TDragState State, ref bool Accept);
    public delegate void TStartDockEvent(object Sender, ref TDragDockObject DragObject);
    /// <summary>
    /// The drag object is passed by ref, so a handler can replace the object the caller holds.
    /// </summary>
    public delegate void TStartDragEvent(object Sender, ref TDragObject DragObject);
    /// <summary>
    /// All three are in-out: the handler can change the proposed size or set Resize, and the caller
    /// reads the values back.
    /// </summary>
    public delegate void TCanResizeEvent(object Sender, ref int NewWidth, ref int NewHeight, ref bool Resize);
    /// <summary>
    /// Each limit is passed by ref, so a handler can tighten or widen it before the caller uses it.
    /// </summary>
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
}

namespace Borland.Vcl
{
    /// <summary>The dock manager of a dock site.</summary>
    [TUnitName("Borland.Vcl.Controls")]
    public interface IDockManager
    {
    }
}
