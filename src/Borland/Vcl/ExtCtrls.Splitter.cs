/*
 * Implements a draggable bar docked to one edge of its parent that resizes the sibling control
 * lying against that edge, plus a plain docking-position record. A left-button MouseDown finds
 * that neighbour with FindControl and computes the largest size it may take. It then opens a
 * device context on the parent and hooks Escape on the form's active control. Each MouseMove runs
 * CalcSplitSize and DoCanResize, then either XOR-draws a preview line or resizes live; MouseUp
 * applies the size and StopSizing tears everything down. A non-null FControl marks a drag in
 * progress, and FSplit and FNewSize carry the current line offset and size between calls.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Reflection;
using System.ComponentModel;
using Borland.Delphi;
using Borland.Vcl.Units;

namespace Borland.Vcl
{
  [TUnitName("Borland.Vcl.ExtCtrls")]
  public class TSplitter : TGraphicControl
  {
    /// <summary>
    /// Form's active control whose OnKeyDown is hooked for the duration of a drag so Escape can
    /// cancel it; null outside a drag.
    /// </summary>
    internal TWinControl FActiveControl;
    internal bool FAutoSnap;
    internal bool FBeveled;
    internal TBrush FBrush;
    internal TControl FControl;
    /// <summary>
    /// Mouse position in splitter coordinates at MouseDown; every split offset is measured from it.
    /// </summary>
    internal TPoint FDownPos;
    /// <summary>
    /// Device context on the parent window used to draw the preview line; valid only between
    /// AllocateLineDC and ReleaseLineDC.
    /// </summary>
    internal uint FLineDC;
    /// <summary>
    /// Flipped by each DrawLine call; because PATINVERT undoes itself when repeated, true means a
    /// preview line is currently on screen.
    /// </summary>
    internal bool FLineVisible;
    internal NaturalNumber FMinSize;
    /// <summary>
    /// Upper bound for the neighbour's size, recomputed on every MouseDown from the parent's free
    /// space.
    /// </summary>
    internal int FMaxSize;
    internal int FNewSize;
    /// <summary>
    /// Size last applied by UpdateControlSize; starts at -1 so the first apply always goes through.
    /// </summary>
    internal int FOldSize;
    /// <summary>
    /// Brush that was selected into FLineDC before the pattern brush, put back by ReleaseLineDC
    /// when nonzero.
    /// </summary>
    internal uint FPrevBrush;
    internal TResizeStyle FResizeStyle;
    /// <summary>
    /// Offset of the preview line from the splitter's own position along the resize axis, already
    /// corrected for clamping.
    /// </summary>
    internal int FSplit;
    internal TSplitterCanResizeEvent FOnCanResize;
    internal TNotifyEvent FOnMoved;
    internal TNotifyEvent FOnPaint;
    internal TKeyEvent FKeyDownHook;
    
    /// <summary>
    /// Takes a cached parent DC that clips siblings. For rsPattern, a black/white pattern brush is
    /// created on first use and selected in, so PATINVERT draws a hatched bar; otherwise the DC's
    /// current brush is used.
    /// </summary>
    internal void AllocateLineDC()
    {
      FLineDC = Windows.GetDCEx(Parent.Handle, 0, Windows.DCX_CACHE | Windows.DCX_CLIPSIBLINGS | Windows.DCX_LOCKWINDOWUPDATE);
      if (ResizeStyle == TResizeStyle.rsPattern)
      {
        if (FBrush == null)
        {
          FBrush = new TBrush();
          FBrush.Bitmap = Graphics.AllocPatternBitmap(Graphics.clBlack, Graphics.clWhite);
        }
        FPrevBrush = Windows.SelectObject((uint) (FLineDC), (uint) (FBrush.Handle));
      }
    }

    /// <summary>
    /// Split is the mouse travel along the resize axis, and Size is the neighbour's width or height
    /// grown or shrunk by it, then clamped to MinSize..FMaxSize. If clamped, Split is pulled back
    /// by the same amount so the line sits where the clamped edge will be. Example for alLeft:
    /// width 100, FDownPos.X 1, X -80 gives Split -81 and Size 19; with MinSize 30, NewSize is 30,
    /// Size becomes 30-19=11 and Split ends at -70, 70 pixels left of the splitter.
    /// </summary>
    internal void CalcSplitSize(int X, int Y, ref int NewSize, ref int Split)
    {
      int Size;

      switch (Align)
      {
        case TAlign.alLeft:
        case TAlign.alRight:
        {
          // Left/right splitters move horizontally; every other alignment is treated as vertical.
          Split = X - FDownPos.X;
          break;
        }

        default:
        {
          Split = Y - FDownPos.Y;
          break;
        }
      }
      Size = 0;
      switch (Align)
      {
        case TAlign.alLeft:
        {
          // A left- or top-aligned neighbour grows as the splitter moves right or down; right and
          // bottom ones shrink instead.
          Size = FControl.Width + Split;
          break;
        }

        case TAlign.alRight:
        {
          Size = FControl.Width - Split;
          break;
        }

        case TAlign.alTop:
        {
          Size = FControl.Height + Split;
          break;
        }

        case TAlign.alBottom:
        {
          Size = FControl.Height - Split;
          break;
        }
      }
      NewSize = Size;
      if (Size < (int)(uint)FMinSize)
      {
        NewSize = (int)(uint)FMinSize;
      }
      else
      {
        if (Size > FMaxSize)
        {
          NewSize = FMaxSize;
        }
      }
      // The correction's sign depends on which side the neighbour sits: for alRight, Size 19
      // clamped to 30 gives -11, turning Split 81 into 70.
      if (Size != NewSize)
      {
        switch (Align)
        {
          case TAlign.alBottom:
          case TAlign.alRight:
          {
            Size -= NewSize;
            break;
          }

          default:
          {
            Size = NewSize - Size;
            break;
          }
        }
        Split += Size;
      }
    }

    /// <summary>
    /// Draws a splitter-sized bar at the splitter's parent position shifted by FSplit. Drawing
    /// twice at the same FSplit restores the pixels, so callers must erase with the old FSplit
    /// before changing it.
    /// </summary>
    internal void DrawLine()
    {
      FLineVisible = !FLineVisible;
      var P = Types.Point(Left, Top);
      switch (Align)
      {
        case TAlign.alLeft:
        case TAlign.alRight:
        {
          P.X = Left + FSplit;
          break;
        }

        default:
        {
          P.Y = Top + FSplit;
          break;
        }
      }
      Windows.PatBlt((uint) (FLineDC), P.X, P.Y, Width, Height, Windows.PATINVERT);
    }

    /// <summary>
    /// Probes one pixel outside the splitter on the neighbour's side: one before the left or top
    /// edge, or just past the right or bottom edge. Returns the first visible, enabled sibling
    /// whose bounds contain that point. Zero-width or zero-height siblings get their rectangle
    /// widened by one pixel toward the splitter so they can still be hit.
    /// </summary>
    internal TControl FindControl()
    {
      TControl Result = default(TControl);
      int I;
      TRect Rect;
      TPoint P;

      Result = null;
      P = Types.Point(Left, Top);
      switch (Align)
      {
        case TAlign.alLeft:
        {
          P.X--;
          break;
        }

        case TAlign.alRight:
        {
          P.X += Width;
          break;
        }

        case TAlign.alTop:
        {
          P.Y--;
          break;
        }

        case TAlign.alBottom:
        {
          P.Y += Height;
          break;
        }

        // Splitters that are not edge-aligned have no neighbour, so no drag starts.
        default:
        {
          return Result;
        }
      }
      var loopTo = Parent.ControlCount - 1;
      for (I = 0; I <= loopTo; I++)
      {
        Result = Parent.get_Controls(I);
        if (Result.Visible && Result.Enabled)
        {
          Rect = Result.BoundsRect;
          // A collapsed (zero-width) neighbour, such as one snapped to 0, would otherwise contain
          // no point at all.
          if ((Rect.Right - Rect.Left) == 0)
          {
            switch (Align)
            {
              case TAlign.alTop:
              case TAlign.alLeft:
              {
                Rect.Left--;
                break;
              }

              default:
              {
                Rect.Right++;
                break;
              }
            }
          }
          if ((Rect.Bottom - Rect.Top) == 0)
          {
            switch (Align)
            {
              case TAlign.alTop:
              case TAlign.alLeft:
              {
                Rect.Top--;
                break;
              }

              default:
              {
                Rect.Bottom++;
                break;
              }
            }
          }
          if (Types.PtInRect(Rect, P))
          {
            return Result;
          }
        }
      }
      // Reached only when no sibling matched; clears the last control examined by the loop.
      Result = null;
      return Result;
    }

    /// <summary>
    /// Escape ends the drag through StopSizing without applying FNewSize; MouseUp then finds
    /// FControl null and does nothing.
    /// </summary>
    internal void FocusKeyDown(object Sender, ref ushort Key, TShiftState Shift)
    {
      if (Key == Windows.VK_ESCAPE)
      {
        StopSizing();
      }
    }

    /// <summary>
    /// Puts back the previous brush, releases the parent DC and frees the pattern brush, so the
    /// next pattern drag recreates it.
    /// </summary>
    internal void ReleaseLineDC()
    {
      if (FPrevBrush != 0)
      {
        Windows.SelectObject((uint) (FLineDC), (uint) (FPrevBrush));
      }
      Windows.ReleaseDC(Parent.Handle, (uint) (FLineDC));
      if (FBrush != null)
      {
        FBrush.Free();
        FBrush = null;
      }
    }

    internal void SetBeveled(bool Value)
    {
      FBeveled = Value;
      Repaint();
    }

    /// <summary>
    /// Applies FNewSize only when it differs from the last applied size, then repaints, fires
    /// OnMoved and records the size. Left and top neighbours keep their origin, so setting the size
    /// is enough. Right and bottom neighbours must keep their far edge: Left 200, Width 100, new
    /// size 130 gives Left 170, Width 130, right edge still 300. Alignment is suspended so the
    /// parent realigns once, after both changes.
    /// </summary>
    internal void UpdateControlSize()
    {
      if (FNewSize != FOldSize)
      {
        switch (Align)
        {
          case TAlign.alLeft:
          {
            FControl.Width = FNewSize;
            break;
          }

          case TAlign.alTop:
          {
            FControl.Height = FNewSize;
            break;
          }

          case TAlign.alRight:
          {
            Parent.DisableAlign();
            try
            {
              FControl.Left = FControl.Left + (FControl.Width - FNewSize);
              FControl.Width = FNewSize;
            }
            finally
            {
              Parent.EnableAlign();
            }
            break;
          }

          case TAlign.alBottom:
          {
            Parent.DisableAlign();
            try
            {
              FControl.Top = FControl.Top + (FControl.Height - FNewSize);
              FControl.Height = FNewSize;
            }
            finally
            {
              Parent.EnableAlign();
            }
            break;
          }
        }
        Update();
        if (FOnMoved != null)
        {
          FOnMoved(this);
        }
        FOldSize = FNewSize;
      }
    }

    /// <summary>
    /// Stores straight into the drag fields, bypassing DoCanResize; used to seed them at MouseDown.
    /// </summary>
    internal void UpdateSize(int X, int Y)
    {
      CalcSplitSize(X, Y, ref FNewSize, ref FSplit);
    }


    /// <summary>
    /// Defaults to allowing the resize; an OnCanResize handler may veto it or change NewSize
    /// through the reference parameters.
    /// </summary>
    protected internal virtual bool CanResize(ref int NewSize)
    {
      bool Result = default(bool);

      Result = true;
      if (FOnCanResize != null)
      {
        FOnCanResize(this, ref NewSize, ref Result);
      }
      return Result;
    }

    /// <summary>
    /// After the handler agrees, a size at or below MinSize collapses to 0 when AutoSnap is on.
    /// Since CalcSplitSize never returns less than MinSize, dragging past the minimum snaps the
    /// neighbour shut: MinSize 30 and a drag to 20 clamps to 30, then becomes 0.
    /// </summary>
    protected internal virtual bool DoCanResize(ref int NewSize)
    {
      bool Result = default(bool);

      Result = CanResize(ref NewSize);
      if (Result && NewSize <= (uint) (MinSize) && FAutoSnap)
      {
        NewSize = 0;
      }
      return Result;
    }

    /// <summary>
    /// Only the left button starts a drag, and only when FindControl finds a neighbour.
    /// </summary>
    protected internal override void MouseDown(TMouseButton Button, TShiftState Shift, int X, int Y)
    {
      int I;
      TControl C;
      TControl OtherControl;

      base.MouseDown(Button, Shift, X, Y);
      if (Button == TMouseButton.mbLeft)
      {
        FControl = FindControl();
        FDownPos = Types.Point(X, Y);
        if (FControl != null)
        {
          switch (Align)
          {
            case TAlign.alLeft:
            case TAlign.alRight:
            {
              // Free width is the parent's client width minus MinSize, minus every visible
              // left/right-aligned sibling (splitter and neighbour included), plus the neighbour's
              // own width back. Example: client 500, MinSize 30, splitter 3, neighbour 100,
              // another left panel 50 gives 500-30-3-100-50+100 = 417.
              FMaxSize = Parent.ClientWidth - (int)(uint)FMinSize;
              var loopTo = Parent.ControlCount - 1;
              for (I = 0; I <= loopTo; I++)
              {
                C = Parent.get_Controls(I);
                if (C.Visible)
                {
                  switch (C.Align)
                  {
                    case TAlign.alLeft:
                    case TAlign.alRight:
                    {
                      FMaxSize -= C.Width;
                      break;
                    }
                  }
                }
              }
              FMaxSize += FControl.Width;
              break;
            }

            default:
            {
              // Same calculation along the vertical axis, using each top/bottom-aligned sibling's
              // height.
              FMaxSize = Parent.ClientHeight - (int)(uint)FMinSize;
              var loopTo1 = Parent.ControlCount - 1;
              for (I = 0; I <= loopTo1; I++)
              {
                OtherControl = Parent.get_Controls(I);
                switch (OtherControl.Align)
                {
                  case TAlign.alTop:
                  case TAlign.alBottom:
                  {
                    FMaxSize -= OtherControl.Height;
                    break;
                  }
                }
              }
              FMaxSize += FControl.Height;
              break;
            }
          }
          // Seeds FNewSize and FSplit at the press point, where Split is 0, before the first line
          // is drawn.
          UpdateSize(X, Y);
          AllocateLineDC();
          TCustomForm Frm = Forms.ValidParentForm(this, true);
          if (Frm.ActiveControl != null)
          {
            // The delegate is kept in a field because StopSizing must unhook the same instance.
            FKeyDownHook = FocusKeyDown;
            FActiveControl = Frm.ActiveControl;
            ((IControl)FActiveControl).HookDelegate("OnKeyDown", FKeyDownHook);
          }

          // First DrawLine shows the preview at the splitter's own position; FLineVisible becomes
          // true.
          switch (ResizeStyle)
          {
            case TResizeStyle.rsLine:
            case TResizeStyle.rsPattern:
            {
              DrawLine();
              break;
            }
          }
        }
      }
    }

    /// <summary>
    /// Works only while the left button is held and a drag is active. The candidate goes into
    /// locals first, so a vetoed move leaves the drag fields and the drawn line untouched. The old
    /// line is erased before FSplit changes and redrawn after.
    /// </summary>
    protected internal override void MouseMove(TShiftState Shift, int X, int Y)
    {
      int Size = 0;
      int Split = 0;

      base.MouseMove(Shift, X, Y);
      if ((Shift & TShiftState.ssLeft) != 0 && FControl != null)
      {
        CalcSplitSize(X, Y, ref Size, ref Split);
        if (DoCanResize(ref Size))
        {
          switch (ResizeStyle)
          {
            case TResizeStyle.rsLine:
            case TResizeStyle.rsPattern:
            {
              DrawLine();
              break;
            }
          }
          FNewSize = Size;
          FSplit = Split;
          // rsUpdate resizes the neighbour on every accepted move instead of drawing a preview.
          if (ResizeStyle == TResizeStyle.rsUpdate)
          {
            UpdateControlSize();
          }
          switch (ResizeStyle)
          {
            case TResizeStyle.rsLine:
            case TResizeStyle.rsPattern:
            {
              DrawLine();
              break;
            }
          }
        }
      }
    }

    /// <summary>
    /// Erases the preview line, applies the final size and ends the drag; does nothing if Escape
    /// already cancelled it.
    /// </summary>
    protected internal override void MouseUp(TMouseButton Button, TShiftState Shift, int X, int Y)
    {
      base.MouseUp(Button, Shift, X, Y);
      if (FControl != null)
      {
        switch (ResizeStyle)
        {
          case TResizeStyle.rsLine:
          case TResizeStyle.rsPattern:
          {
            DrawLine();
            break;
          }
        }
        UpdateControlSize();
        StopSizing();
      }
    }

    /// <summary>
    /// Fills with the control colour and optionally draws a bevel. The design-time dotted outline
    /// keeps an otherwise plain bar visible in the designer, and OnPaint runs last so a handler can
    /// draw over everything.
    /// </summary>
    protected internal override void Paint()
    {
      uint B;
      TCanvas C;
      TRect R = ClientRect;

      Canvas.Brush.Color = Color;
      Canvas.FillRect(ClientRect);
      if (Beveled)
      {
        switch (Align)
        {
          case TAlign.alLeft:
          case TAlign.alRight:
          {
            // The rectangle shrinks across the bar's thickness and extends along its length: a
            // vertical bar loses one pixel each side and gains two at top and bottom.
            Windows.InflateRect(ref R, -1, 2);
            break;
          }

          default:
          {
            Windows.InflateRect(ref R, 2, -1);
            break;
          }
        }
        // Highlight frame shifted by (1,1), then shadow frame shifted to (-1,-1) from the
        // original, giving a raised two-tone edge.
        Types.OffsetRect(ref R, 1, 1);
        B = Windows.CreateSolidBrush((uint)Graphics.ColorToRGB(Graphics.clBtnHighlight));
        Windows.FrameRect((uint) (Canvas.Handle), ref R, B);
        Windows.DeleteObject(B);
        Types.OffsetRect(ref R, -2, -2);
        B = Windows.CreateSolidBrush((uint)Graphics.ColorToRGB(Graphics.clBtnShadow));
        Windows.FrameRect((uint) (Canvas.Handle), ref R, B);
        Windows.DeleteObject(B);
      }
      if ((TComponentHelper.get_ComponentState(this) & TComponentState.csDesigning) != 0)
      {
        C = Canvas;
        C.Pen.Style = TPenStyle.psDot;
        C.Pen.Mode = TPenMode.pmXor;
        C.Pen.Color = (TColor)0x00FFD8CE;
        C.Brush.Style = TBrushStyle.bsClear;
        C.Rectangle(0, 0, ClientWidth, ClientHeight);
      }
      if (FOnPaint != null)
      {
        FOnPaint(this);
      }
    }

    /// <summary>
    /// Swaps the cursor only while it is still one of the two split cursors, so a custom cursor
    /// survives realignment; top/bottom get the vertical-split cursor.
    /// </summary>
    protected internal override void RequestAlign()
    {
      base.RequestAlign();
      if (Cursor == TCursor.crHSplit || Cursor == TCursor.crVSplit)
      {
        switch (Align)
        {
          case TAlign.alTop:
          case TAlign.alBottom:
          {
            Cursor = TCursor.crVSplit;
            break;
          }

          default:
          {
            Cursor = TCursor.crHSplit;
            break;
          }
        }
      }
    }

    /// <summary>
    /// Erases any visible line, clears FControl to end the drag, releases the DC and unhooks
    /// Escape. OnMoved fires even when no drag was active, and after a normal MouseUp it fires
    /// again after UpdateControlSize's own call.
    /// </summary>
    protected internal virtual void StopSizing()
    {
      if (FControl != null)
      {
        if (FLineVisible)
        {
          DrawLine();
        }
        FControl = null;
        ReleaseLineDC();
        if (FActiveControl != null && FKeyDownHook != null)
        {
          ((IControl)FActiveControl).UnhookDelegate("OnKeyDown", FKeyDownHook);
          FActiveControl = null;
          FKeyDownHook = null;
        }
      }
      if (FOnMoved != null)
      {
        FOnMoved(this);
      }
    }

    static TSplitter()
    {
      RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.ExtCtrls).TypeHandle);
    }

    /// <summary>
    /// Defaults to a 3-pixel left-aligned bar with snapping on, minimum size 30 and the hatched
    /// preview style.
    /// </summary>
    public TSplitter(System.ComponentModel.Component AOwner)
      : base(AOwner)
    {
      FAutoSnap = true;
      Height = 100;
      Align = TAlign.alLeft;
      Width = 3;
      Cursor = TCursor.crHSplit;
      FMinSize = (NaturalNumber)30u;
      FResizeStyle = TResizeStyle.rsPattern;
      FOldSize = -1;
    }

    public override void Dispose()
    {
      if (!Disposed_)
      {
        FBrush.Free();
        base.Dispose();
        Disposed_ = true;
      }
    }

    [Browsable(false)]
    new public TCanvas Canvas
    {
      get
      {
        TCanvas result = default(TCanvas);

        result = base.Canvas;
        return result;
      }
    }
    [DefaultValue((short)TAlign.alLeft)]
    [Browsable(true)]
    new public TAlign Align
    {
      get
      {
        TAlign result = default(TAlign);

        result = base.Align;
        return result;
      }
      set
      {
        base.Align = value;
      }
    }
    [DefaultValue((short)(-1))]
    [Browsable(true)]
    public bool AutoSnap
    {
      get
      {
        bool result = default(bool);

        result = FAutoSnap;
        return result;
      }
      set
      {
        FAutoSnap = value;
      }
    }
    [DefaultValue((short)0)]
    [Browsable(true)]
    public bool Beveled
    {
      get
      {
        bool result = default(bool);

        result = FBeveled;
        return result;
      }
      set
      {
        SetBeveled(value);
      }
    }

    [SpecialName]
    public TColor get_Color()
    {
      TColor result = default(TColor);

      result = base.Color;
      return result;
    }

    [SpecialName]
    public void set_Color(TColor Value)
    {
      base.Color = Value;
    }

    public bool stored_Color()
    {
      bool result = default(bool);

      result = base.stored_Color();
      return result;
    }

    [DefaultValue((short)TCursor.crHSplit)]
    [Browsable(true)]
    new public TCursor Cursor
    {
      get
      {
        TCursor result = default(TCursor);

        result = base.Cursor;
        return result;
      }
      set
      {
        base.Cursor = value;
      }
    }
    [Browsable(true)]
    new public TSizeConstraints Constraints
    {
      get
      {
        TSizeConstraints result = default(TSizeConstraints);

        result = base.Constraints;
        return result;
      }
      [param: In]
      set
      {
        base.Constraints = value;
      }
    }
    /// <summary>
    /// The lower bound used by CalcSplitSize, DoCanResize and the FMaxSize calculation in
    /// MouseDown.
    /// </summary>
    [DefaultValue(30)]
    [Browsable(true)]
    public NaturalNumber MinSize
    {
      get
      {
        NaturalNumber result = default(NaturalNumber);

        result = FMinSize;
        return result;
      }
      set
      {
        FMinSize = value;
      }
    }
    [DefaultValue((short)(-1))]
    [Browsable(true)]
    new public bool ParentColor
    {
      get
      {
        bool result = default(bool);

        result = base.ParentColor;
        return result;
      }
      set
      {
        base.ParentColor = value;
      }
    }
    /// <summary>
    /// rsLine and rsPattern draw an XOR preview during the drag, rsUpdate resizes live; for any
    /// other value, only MouseUp applies the size.
    /// </summary>
    [DefaultValue((short)TResizeStyle.rsPattern)]
    [Browsable(true)]
    public TResizeStyle ResizeStyle
    {
      get
      {
        TResizeStyle result = default(TResizeStyle);

        result = FResizeStyle;
        return result;
      }
      set
      {
        FResizeStyle = value;
      }
    }

    [SpecialName]
    public bool get_Visible()
    {
      bool result = default(bool);

      result = base.Visible;
      return result;
    }

    [SpecialName]
    public void set_Visible(bool Value)
    {
      base.Visible = Value;
    }

    public bool stored_Visible()
    {
      bool result = default(bool);

      result = base.stored_Visible();
      return result;
    }

    [DefaultValue(3)]
    [Browsable(true)]
    new public int Width
    {
      get
      {
        int result = default(int);

        result = base.Width;
        return result;
      }
      set
      {
        base.Width = value;
      }
    }
    /// <summary>
    /// Holds one handler: adding replaces the current one, and removing clears it only when the
    /// same delegate is passed.
    /// </summary>
    public event TSplitterCanResizeEvent OnCanResize
    {
      [MethodImpl(MethodImplOptions.Synchronized)]
      add
      {
        set_OnCanResize(value);
      }
      [MethodImpl(MethodImplOptions.Synchronized)]
      remove
      {
        if (get_OnCanResize() == value) set_OnCanResize(null);
      }
    }
    
    [MethodImpl(MethodImplOptions.Synchronized)]
    public TSplitterCanResizeEvent get_OnCanResize()
    {
      TSplitterCanResizeEvent result = default(TSplitterCanResizeEvent);

      result = FOnCanResize;
      return result;
    }
    
    [MethodImpl(MethodImplOptions.Synchronized)]
    public void set_OnCanResize(TSplitterCanResizeEvent Value)
    {
      FOnCanResize = Value;
    }
    public event TNotifyEvent OnMoved
    {
      [MethodImpl(MethodImplOptions.Synchronized)]
      add
      {
        set_OnMoved(value);
      }
      [MethodImpl(MethodImplOptions.Synchronized)]
      remove
      {
        if (get_OnMoved() == value) set_OnMoved(null);
      }
    }
    
    [MethodImpl(MethodImplOptions.Synchronized)]
    public TNotifyEvent get_OnMoved()
    {
      TNotifyEvent result = default(TNotifyEvent);

      result = FOnMoved;
      return result;
    }
    
    [MethodImpl(MethodImplOptions.Synchronized)]
    public void set_OnMoved(TNotifyEvent Value)
    {
      FOnMoved = Value;
    }
    public event TNotifyEvent OnPaint
    {
      [MethodImpl(MethodImplOptions.Synchronized)]
      add
      {
        set_OnPaint(value);
      }
      [MethodImpl(MethodImplOptions.Synchronized)]
      remove
      {
        if (get_OnPaint() == value) set_OnPaint(null);
      }
    }
    
    [MethodImpl(MethodImplOptions.Synchronized)]
    public TNotifyEvent get_OnPaint()
    {
      TNotifyEvent result = default(TNotifyEvent);

      result = FOnPaint;
      return result;
    }
    
    [MethodImpl(MethodImplOptions.Synchronized)]
    public void set_OnPaint(TNotifyEvent Value)
    {
      FOnPaint = Value;
    }

    /// <summary>
    /// Class-reference object for TSplitter. The static constructor builds the shared Instance and
    /// forces TSplitter's static setup; CreateInstance constructs a splitter for a given owner.
    /// </summary>
    [ComVisible(false)]
    [CLSCompliant(false)]
    public class SplitterFactory:TGraphicControl.GraphicControlClass
    {
      public static TSplitter.SplitterFactory Instance;

      public SplitterFactory()
      {
        FInstanceTypeHandle = typeof(TSplitter).TypeHandle;
        FClassParent = TGraphicControl.GraphicControlClass.Instance;
      }

      static SplitterFactory()
      {
        Instance = new TSplitter.SplitterFactory();
        RuntimeHelpers.RunClassConstructor(typeof(TSplitter).TypeHandle);
      }

      override public object CreateInstance(System.ComponentModel.Component AOwner)
      {
        object result = default(object);

        result = new TSplitter(AOwner);
        return result;
      }

    }

  }

  /// <summary>
  /// Plain record of docking position data with public fields. The static class methods take the
  /// factory as Self and delegate, like the instance helpers, to TObjectHelper.
  /// </summary>
  [TUnitName("Borland.Vcl.ExtCtrls")]
  public class TDockPos
  {
    public TControl Control;
    public TRect Insets;
    public bool Visible;
    public bool Break;
    public TPoint Pos;
    public int Width;
    public int Height;
    public int RowCount;
    public int TempRow;
    public TDockPos Parent;
    public TDockPos SubItem;
    public bool TempBreak;
    public TPoint TempPos;
    public int TempWidth;

    public void Free()
    {
      TObjectHelper.Free(this);
    }

    [return: TAliasType(typeof(ClassReference))]
    public ClassReference ClassType()
    {
      return TObjectHelper.ClassType(this);
    }

    [TMethod(MethodKinds.Class)]
    public static string ClassName(DockPosFactory Self)
    {
      return TObjectHelper.ClassName(Self);
    }

    [TMethod(MethodKinds.Class)]
    public static bool ClassNameIs(DockPosFactory Self, [In] string Name)
    {
      return TObjectHelper.ClassNameIs(Self, Name);
    }

    [TMethod(MethodKinds.Class)]
    [return: TAliasType(typeof(ClassReference))]
    public static ClassReference ClassParent(DockPosFactory Self)
    {
      return TObjectHelper.ClassParent(Self);
    }

    [TMethod(MethodKinds.Class)]
    public static Type ClassInfo(DockPosFactory Self)
    {
      return TObjectHelper.ClassInfo(Self);
    }

    [TMethod(MethodKinds.Class)]
    public static bool InheritsFrom(DockPosFactory Self, ClassReference AClass)
    {
      return TObjectHelper.InheritsFrom(Self, AClass);
    }

    [TMethod(MethodKinds.Class)]
    public static MemberInfo MethodAddress(DockPosFactory Self, [In] string AName)
    {
      return TObjectHelper.MethodAddress(Self, AName);
    }

    [TMethod(MethodKinds.Class)]
    public static string MethodName(DockPosFactory Self, MemberInfo ACode)
    {
      return TObjectHelper.MethodName(Self, ACode);
    }

    public object FieldAddress([In] string AName)
    {
      return TObjectHelper.FieldAddress(this, AName);
    }

    public void Dispatch(ref object Message)
    {
      TObjectHelper.Dispatch(this, ref Message);
    }

    static TDockPos()
    {
      RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.ExtCtrls).TypeHandle);
    }

    /// <summary>
    /// Class-reference object for TDockPos; CreateInstance returns a new TDockPos with all fields
    /// at their defaults.
    /// </summary>
    [ComVisible(false)]
    [CLSCompliant(false)]
    public class DockPosFactory:ClassReference
    {
      public static TDockPos.DockPosFactory Instance;

      public DockPosFactory()
      {
        FInstanceTypeHandle = typeof(TDockPos).TypeHandle;
      }

      static DockPosFactory()
      {
        Instance = new TDockPos.DockPosFactory();
        RuntimeHelpers.RunClassConstructor(typeof(TDockPos).TypeHandle);
      }

      virtual public object CreateInstance()
      {
        object result = default(object);

        result = new TDockPos();
        return result;
      }

    }

  }

}
