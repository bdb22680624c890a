/*
 * Lays out the bar's child controls in bands arranged in rows and lets the user move those bands
 * with the mouse. AlignControls keeps FItems (one TDockPos per visible child) in step with the
 * children, groups the bands by nearest row, packs each row from left to right and places each
 * control inside its band's insets. MouseDown records the band under a left press in FDragControl
 * and FDragOffset. MouseMove rewrites that band's Pos and calls Realign so that AlignControls
 * snaps it into a row, and MouseUp ends the move. The On... events let handlers veto or adjust
 * each step. Paint draws the background, then each band's gradient, frame and grabber from the
 * same band rectangles that the layout computed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Vcl.Units;

namespace Borland.Vcl
{
    /// <summary>A bar whose child controls sit in bands (a grabber and a frame around each), the bands in rows of
    /// RowSize pixels. A band goes to the row nearest its top; empty rows close up and the bands of a row do not
    /// overlap. The user moves a band by its grabber, and drags it off the bar (AutoDrag) to undock its control.</summary>
    [TUnitName("Borland.Vcl.ExtCtrls")]
    public partial class TCustomControlBar : TCustomControl
    {
        /// <summary>
        /// The bands, one TDockPos per visible child control. AlignControls adds and drops entries;
        /// FindPos, BandAt and Paint walk the list in order.
        /// </summary>
        internal TList FItems = new TList();
        /// <summary>
        /// Height in pixels of one row. AlignControls makes each band's height a whole number of
        /// rows and uses half of this value to choose a band's nearest row.
        /// </summary>
        internal TRowSize FRowSize = (TRowSize)26;
        internal bool FRowSnap = true, FAutoDock = true, FAutoDrag = true;
        internal TCornerEdge FCornerEdge = TCornerEdge.ceMedium;
        internal TBandDrawingStyle FDrawingStyle;
        internal TGradientDirection FGradientDirection = TGradientDirection.gdVertical;
        internal TColor FGradientStartColor = Graphics.clWindow, FGradientEndColor = Graphics.clBtnFace;
        internal TPicture FPicture = new TPicture();
        /// <summary>
        /// The control whose band is being moved, null when no move is in progress. FDragOffset is
        /// where the press fell inside that band, so the same point of the band stays under the
        /// mouse.
        /// </summary>
        internal TControl FDragControl;
        internal TPoint FDragOffset;
        internal TBandDragEvent FOnBandDrag;
        internal TBandInfoEvent FOnBandInfo;
        internal TBandMoveEvent FOnBandMove;
        internal TBandPaintEvent FOnBandPaint;
        internal TBeginBandMoveEvent FOnBeginBandMove;
        internal TEndBandMoveEvent FOnEndBandMove;
        internal TNotifyEvent FOnPaint;

        public TCustomControlBar(Component AOwner) : base(AOwner)
        {
            ControlStyle |= TControlStyle.csAcceptsControls | TControlStyle.csParentBackground;
            // Keeps the bar where it is and gives it an initial size of 100 by 50.
            SetBounds(FLeft, FTop, 100, 50);
            FDockSite = true;
            // A change to the picture repaints the bar, since Paint uses a bitmap picture as the
            // background brush.
            FPicture.FOnChange = Sender => Invalidate();
        }

        public bool AutoDock { get { return FAutoDock; } set { FAutoDock = value; } }
        public bool AutoDrag { get { return FAutoDrag; } set { FAutoDrag = value; } }

        /// <summary>With AutoSize the bar is as high as its rows.</summary>
        public new bool AutoSize { get { return FAutoSize; } set { FAutoSize = value; Realign(); } }
        public TCornerEdge CornerEdge { get { return FCornerEdge; } set { FCornerEdge = value; Invalidate(); } }
        public TBandDrawingStyle DrawingStyle { get { return FDrawingStyle; } set { FDrawingStyle = value; Invalidate(); } }
        public TGradientDirection GradientDirection { get { return FGradientDirection; } set { FGradientDirection = value; Invalidate(); } }
        public TColor GradientStartColor { get { return FGradientStartColor; } set { FGradientStartColor = value; Invalidate(); } }
        public TColor GradientEndColor { get { return FGradientEndColor; } set { FGradientEndColor = value; Invalidate(); } }
        /// <summary>
        /// The gradient end colour is stored only when it differs from its initial clBtnFace.
        /// </summary>
        public bool stored_GradientEndColor() => FGradientEndColor != Graphics.clBtnFace;
        public TPicture Picture { get { return FPicture; } set { FPicture.Assign(value); } }
        /// <summary>
        /// A new row size or snap setting lays the bands out again at once through Realign.
        /// </summary>
        public TRowSize RowSize { get { return FRowSize; } set { FRowSize = value; Realign(); } }
        public bool RowSnap { get { return FRowSnap; } set { FRowSnap = value; Realign(); } }

        /// <summary>
        /// Linear search. Null means the control has no band yet, which AlignControls treats as a
        /// new control.
        /// </summary>
        internal TDockPos FindPos(TControl AControl)
        {
            for (int I = 0; I < FItems.Count; I++)
                if (((TDockPos)FItems[I]).Control == AControl)
                    return (TDockPos)FItems[I];
            return null;
        }

        /// <summary>
        /// The band's area from its top-left Pos, Width and Height, in the bar's client
        /// coordinates.
        /// </summary>
        internal static TRect BandRect(TDockPos Band) => new TRect(Band.Pos.X, Band.Pos.Y, Band.Pos.X + Band.Width, Band.Pos.Y + Band.Height);

        /// <summary>The band's insets around its control, the control's preferred width and the rows it takes;
        /// OnBandInfo may change them.</summary>
        protected internal virtual void GetControlInfo(TControl AControl, ref TRect Insets, ref int PreferredSize, ref int RowCount)
        {
            // The caller passes in the defaults, and without a handler they are used unchanged.
            if (FOnBandInfo != null)
                FOnBandInfo(this, AControl, ref Insets, ref PreferredSize, ref RowCount);
        }

        /// <summary>Gives each visible child a band (where the control is, for a new control or one the program moved),
        /// then lays the bands out in their rows.</summary>
        protected internal override void AlignControls(TControl AControl, ref TRect Rect)
        {
            // First drops the bands of controls that were hidden or moved to another parent, such
            // as a control undocked by DragControl.
            for (int I = FItems.Count - 1; I >= 0; I--)
            {
                TDockPos Band = (TDockPos)FItems[I];
                if (Band.Control.FParent != this || !Band.Control.FVisible)
                    ExtCtrls.FreeDockPos(FItems, Band);
            }
            int Row = (int)FRowSize;
            for (int I = 0; I < ControlCount; I++)
            {
                TControl Control = get_Controls(I);
                if (!Control.FVisible)
                    continue;
                TRect Insets = ExtCtrls.DefaultInsets;
                int PreferredSize = Control.FWidth;
                // Rows needed for the control plus its top and bottom insets, rounded up and at
                // least one. With Row 26 and insets adding 4, a 22-high control gives (22 + 4 +
                // 25) / 26 = 1 row and a 30-high one gives 2.
                int RowCount = System.Math.Max(1, (Control.FHeight + Insets.Top + Insets.Bottom + Row - 1) / Row);
                GetControlInfo(Control, ref Insets, ref PreferredSize, ref RowCount);
                // The band's top-left is the control's position less the insets, so the control
                // lands back where it was.
                TPoint At = Types.Point(Control.FLeft - Insets.Left, Control.FTop - Insets.Top);
                TDockPos Band = FindPos(Control);
                // A new control gets a band where it stands. An existing band is moved to its
                // control only when that control is the one being aligned, so bands that the user
                // dragged keep their places.
                if (Band == null)
                    FItems.Add(Band = ExtCtrls.CreateDockPos(Control, false, true, At, 0, 0, null, Insets, RowCount));
                else if (Control == AControl)
                    Band.Pos = At;
                Band.Insets = Insets;
                Band.RowCount = RowCount;
                // Width is the preferred size plus the side insets, and height is a whole number
                // of rows.
                Band.Width = PreferredSize + Insets.Left + Insets.Right;
                Band.Height = RowCount * Row;
            }
            int Top = Rect.Top, First = Rect.Top;
            List<TDockPos> All = new List<TDockPos>();
            for (int I = 0; I < FItems.Count; I++)
                All.Add((TDockPos)FItems[I]);
            // Each band goes to the row nearest its top. With Row 26 and First 0, Y 12 gives (12 +
            // 13) / 26 = row 0 and Y 13 gives row 1. Only rows that hold bands occur, so empty
            // rows close up.
            foreach (IGrouping<int, TDockPos> Bands in All.GroupBy(Band => System.Math.Max(0, (Band.Pos.Y - First + Row / 2) / Row)).OrderBy(Bands => Bands.Key))
            {
                // A row is as high as its tallest band, so a two-row band pushes the next row down
                // by two rows.
                int X = Rect.Left, Height = Bands.Max(Band => Band.Height);
                foreach (TDockPos Band in Bands.OrderBy(Band => Band.Pos.X))
                {
                    // Bands are taken left to right and none starts before the previous one ends.
                    // Two bands both at X 0, 80 wide, end up at 0 and 80.
                    X = System.Math.Max(X, Band.Pos.X);
                    // With RowSnap the band sits at the row's top. Otherwise it keeps its Y,
                    // clamped so that it stays inside the row.
                    Band.Pos = Types.Point(X, FRowSnap ? Top : System.Math.Max(Top, System.Math.Min(Band.Pos.Y, Top + Height - Band.Height)));
                    // The control fills the band between the side insets and keeps its own height.
                    Band.Control.SetBounds(X + Band.Insets.Left, Band.Pos.Y + Band.Insets.Top, Band.Width - Band.Insets.Left - Band.Insets.Right, Band.Control.FHeight);
                    X += Band.Width;
                }
                Top += Height;
            }
            // With AutoSize the bar's height becomes the total of its rows. With no bands the
            // height is left unchanged.
            if (FAutoSize && FItems.Count > 0)
                SetBounds(FLeft, FTop, FWidth, Top - Rect.Top);
        }

        /// <summary>
        /// The first band whose rectangle contains the point, or null.
        /// </summary>
        internal TDockPos BandAt(int X, int Y)
        {
            for (int I = 0; I < FItems.Count; I++)
                if (Types.PtInRect(BandRect((TDockPos)FItems[I]), Types.Point(X, Y)))
                    return (TDockPos)FItems[I];
            return null;
        }

        /// <summary>A press on a band's grabber or frame begins to move it, if OnBeginBandMove allows.</summary>
        protected internal override void MouseDown(TMouseButton Button, TShiftState Shift, int X, int Y)
        {
            base.MouseDown(Button, Shift, X, Y);
            // Only the left button starts a move.
            TDockPos Band = Button == TMouseButton.mbLeft ? BandAt(X, Y) : null;
            if (Band != null && DoBeginBandMove(Band.Control))
            {
                FDragControl = Band.Control;
                // The press's offset inside the band, so the band does not jump to the mouse.
                FDragOffset = Types.Point(X - Band.Pos.X, Y - Band.Pos.Y);
            }
        }

        /// <summary>The band being moved follows the mouse (OnBandMove may change its place) and the bands are laid
        /// out again; dragged off the bar, a dockable control is undocked.</summary>
        protected internal override void MouseMove(TShiftState Shift, int X, int Y)
        {
            base.MouseMove(Shift, X, Y);
            if (FDragControl == null)
                return;
            // Outside the client area a dockable control can leave the bar. If DragControl lets it
            // go, the move ends here without OnEndBandMove.
            if (FAutoDrag && FDragControl.FDragKind == TDragKind.dkDock && !Types.PtInRect(ClientRect, Types.Point(X, Y)) && DragControl(FDragControl, X, Y))
            {
                FDragControl = null;
                return;
            }
            TDockPos Band = FindPos(FDragControl);
            // The band keeps its size with its top-left at the mouse less the offset. With offset
            // (4, 5) and the mouse at (100, 40), the band goes to (96, 35), which AlignControls
            // then puts in row (35 + 13) / 26 = 1.
            TRect R = new TRect(X - FDragOffset.X, Y - FDragOffset.Y, X - FDragOffset.X + Band.Width, Y - FDragOffset.Y + Band.Height);
            DoBandMove(FDragControl, ref R);
            Band.Pos = R.TopLeft;
            // The layout snaps the new place into a row and pushes the neighbouring bands aside.
            Realign();
        }

        protected internal override void MouseUp(TMouseButton Button, TShiftState Shift, int X, int Y)
        {
            base.MouseUp(Button, Shift, X, Y);
            if (FDragControl != null)
            {
                TControl Control = FDragControl;
                // The move ends before OnEndBandMove runs, so a mouse move during the handler no
                // longer moves the band.
                FDragControl = null;
                DoEndBandMove(Control);
            }
        }

        /// <summary>A band dragged off the bar: unless OnBandDrag keeps it, its control leaves the bar for the bar's
        /// parent, at the place it was dropped.</summary>
        protected internal virtual bool DragControl(TControl AControl, int X, int Y)
        {
            // The control leaves the bar unless OnBandDrag sets this to false.
            bool Result = true;
            if (FOnBandDrag != null)
                FOnBandDrag(this, AControl, ref Result);
            if (Result && FParent != null)
            {
                AControl.Parent = FParent;
                // X and Y are in the bar's client coordinates. Adding the bar's Left and Top gives
                // a place in the parent's. The next layout drops the band, since its control has
                // another parent.
                AControl.SetBounds(FLeft + X, FTop + Y, AControl.FWidth, AControl.FHeight);
            }
            return Result;
        }

        protected internal virtual bool DoBeginBandMove(TControl Control)
        {
            // The move is allowed unless OnBeginBandMove says otherwise.
            bool AllowMove = true;
            if (FOnBeginBandMove != null)
                FOnBeginBandMove(this, Control, ref AllowMove);
            return AllowMove;
        }

        protected internal virtual void DoBandMove(TControl Control, ref TRect ARect)
        {
            if (FOnBandMove != null)
                FOnBandMove(this, Control, ref ARect);
        }

        protected internal virtual void DoEndBandMove(TControl Control)
        {
            if (FOnEndBandMove != null)
                FOnEndBandMove(this, Control);
        }

        protected internal virtual void DoBandPaint(TControl Control, TCanvas Canvas, ref TRect ARect, ref TBandPaintOptions Options)
        {
            if (FOnBandPaint != null)
                FOnBandPaint(this, Control, Canvas, ref ARect, ref Options);
        }

        /// <summary>Paints the background (OnPaint, or the picture tiled, or the colour), then each band as its
        /// options say (OnBandPaint may change them): a gradient, a frame (corners cut by CornerEdge), a grabber.</summary>
        protected internal override void Paint()
        {
            // A handler replaces only the background. The bands are still drawn after it.
            if (FOnPaint != null)
                FOnPaint(this);
            else
            {
                Canvas.Brush.Color = Color;
                // A bitmap picture is the brush and fills the area as a pattern, and any other
                // graphic leaves the plain colour. The brush bitmap is reset so that later fills
                // are not patterned.
                Canvas.Brush.Bitmap = FPicture.Graphic as TBitmap;
                Canvas.FillRect(ClientRect);
                Canvas.Brush.Bitmap = null;
            }
            for (int I = 0; I < FItems.Count; I++)
            {
                TDockPos Band = (TDockPos)FItems[I];
                TRect R = BandRect(Band);
                // Every band gets a grabber and a frame. A gradient is added for dsGradient, and
                // cut corners for any CornerEdge but ceNone.
                TBandPaintOptions Options = TBandPaintOptions.bpoGrabber | TBandPaintOptions.bpoFrame;
                if (FDrawingStyle == TBandDrawingStyle.dsGradient)
                    Options |= TBandPaintOptions.bpoGradient;
                if (FCornerEdge != TCornerEdge.ceNone)
                    Options |= TBandPaintOptions.bpoRoundRect;
                // The handler may change both the area to paint and the options.
                DoBandPaint(Band.Control, Canvas, ref R, ref Options);
                if ((Options & TBandPaintOptions.bpoGradient) != 0)
                    PaintGradient(R);
                if ((Options & TBandPaintOptions.bpoFrame) != 0)
                    PaintFrame(R, (Options & TBandPaintOptions.bpoRoundRect) != 0 ? (int)FCornerEdge : 0);
                if ((Options & TBandPaintOptions.bpoGrabber) != 0)
                {
                    // The grabber is a 3-pixel-wide raised strip, 3 pixels in from the band's
                    // left, top and bottom.
                    TRect Grabber = new TRect(R.Left + 3, R.Top + 3, R.Left + 6, R.Bottom - 3);
                    ExtCtrls.Frame3D(Canvas, ref Grabber, Graphics.clBtnHighlight, Graphics.clBtnShadow, 1);
                }
            }
        }

        internal void PaintGradient(TRect R)
        {
            int From = Graphics.ColorToRGB(FGradientStartColor), To = Graphics.ColorToRGB(FGradientEndColor);
            bool Vertical = FGradientDirection == TGradientDirection.gdVertical;
            // One line per pixel across the gradient: rows of the band when vertical, columns
            // otherwise. At least one line is drawn.
            int Steps = System.Math.Max(1, Vertical ? R.Bottom - R.Top : R.Right - R.Left);
            for (int I = 0; I < Steps; I++)
            {
                int Color = 0;
                for (int Shift = 0; Shift < 24; Shift += 8)
                    Color |= (((From >> Shift) & 0xFF) + (((To >> Shift) & 0xFF) - ((From >> Shift) & 0xFF)) * I / Steps) << Shift;
                Canvas.Pen.Color = (TColor)Color;
                Canvas.Polyline(Vertical ? new[] { Types.Point(R.Left, R.Top + I), Types.Point(R.Right, R.Top + I) }
                    : new[] { Types.Point(R.Left + I, R.Top), Types.Point(R.Left + I, R.Bottom) });
            }
        }

        internal void PaintFrame(TRect R, int Corner)
        {
            // The right and bottom edges are drawn one pixel in, since a rectangle's right and
            // bottom lie just outside it.
            int L = R.Left, T = R.Top, Rt = R.Right - 1, B = R.Bottom - 1;
            Canvas.Pen.Color = Graphics.clBtnHighlight;
            // Highlight on the left and top and shadow on the right and bottom give a raised
            // frame. Corner pixels are cut off each corner diagonally, and 0 gives square corners.
            Canvas.Polyline(new[] { Types.Point(L, B - Corner), Types.Point(L, T + Corner), Types.Point(L + Corner, T), Types.Point(Rt - Corner, T) });
            Canvas.Pen.Color = Graphics.clBtnShadow;
            Canvas.Polyline(new[] { Types.Point(Rt, T + Corner), Types.Point(Rt, B - Corner), Types.Point(Rt - Corner, B), Types.Point(L + Corner, B) });
        }

        /// <summary>
        /// The set_ methods replace the whole handler, including those added through the event,
        /// while add and remove combine handlers.
        /// </summary>
        public TBandDragEvent get_OnBandDrag() => FOnBandDrag;
        public void set_OnBandDrag(TBandDragEvent Value) => FOnBandDrag = Value;
        public event TBandDragEvent OnBandDrag { add { FOnBandDrag += value; } remove { FOnBandDrag -= value; } }
        public TBandInfoEvent get_OnBandInfo() => FOnBandInfo;
        public void set_OnBandInfo(TBandInfoEvent Value) => FOnBandInfo = Value;
        public event TBandInfoEvent OnBandInfo { add { FOnBandInfo += value; } remove { FOnBandInfo -= value; } }
        public TBandMoveEvent get_OnBandMove() => FOnBandMove;
        public void set_OnBandMove(TBandMoveEvent Value) => FOnBandMove = Value;
        public event TBandMoveEvent OnBandMove { add { FOnBandMove += value; } remove { FOnBandMove -= value; } }
        public TBandPaintEvent get_OnBandPaint() => FOnBandPaint;
        public void set_OnBandPaint(TBandPaintEvent Value) => FOnBandPaint = Value;
        public event TBandPaintEvent OnBandPaint { add { FOnBandPaint += value; } remove { FOnBandPaint -= value; } }
        public TBeginBandMoveEvent get_OnBeginBandMove() => FOnBeginBandMove;
        public void set_OnBeginBandMove(TBeginBandMoveEvent Value) => FOnBeginBandMove = Value;
        public event TBeginBandMoveEvent OnBeginBandMove { add { FOnBeginBandMove += value; } remove { FOnBeginBandMove -= value; } }
        public TEndBandMoveEvent get_OnEndBandMove() => FOnEndBandMove;
        public void set_OnEndBandMove(TEndBandMoveEvent Value) => FOnEndBandMove = Value;
        public event TEndBandMoveEvent OnEndBandMove { add { FOnEndBandMove += value; } remove { FOnEndBandMove -= value; } }
        public TNotifyEvent get_OnPaint() => FOnPaint;
        public void set_OnPaint(TNotifyEvent Value) => FOnPaint = Value;
        public event TNotifyEvent OnPaint { add { FOnPaint += value; } remove { FOnPaint -= value; } }
    }

    /// <summary>The metaclass of TCustomControlBar.</summary>
    [ComVisible(false)]
    [CLSCompliant(false)]
    public class ComponentClassBase : TCustomControl.CustomControlClass
    {
        /// <summary>
        /// The single metaclass instance is made by the static constructor. Its class parent is
        /// TCustomControl's metaclass.
        /// </summary>
        public static ComponentClassBase Instance;
        public ComponentClassBase() { FInstanceTypeHandle = typeof(TCustomControlBar).TypeHandle; FClassParent = TCustomControl.CustomControlClass.Instance; }
        static ComponentClassBase() { Instance = new ComponentClassBase(); }
    }
}
