/*
 * Implements a visual control that keeps its own bounds, parent, alignment, caption, colour, font
 * and events, with a parent TWinControl doing the window work. Setters do not paint directly. They
 * invalidate the control's rectangle on the parent, ask the parent to realign, or send a CM_
 * message that Perform builds and WndProc dispatches to the method marked with that number. Mouse
 * messages are decoded into shift state and signed coordinates and raised through overridable
 * methods, with click detection shared between button-down and button-up. Colour, font, hint and
 * bidi mode follow the parent while the matching Parent flag is set. Event handlers live in fields
 * that can also be reached by name through reflection.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Vcl.Units;

namespace Borland.Vcl
{
    /// <summary>The base of the visual components: a control keeps its bounds, parent, alignment, caption, font,
    /// colour and state itself, and answers messages through its window procedure.</summary>
    [TUnitName("Borland.Vcl.Controls")]
    public partial class TControl : DelphiComponent, IDisposable, IControl
    {
        internal TWinControl FParent;
        internal int FLeft, FTop, FWidth, FHeight;
        /// <summary>
        /// New controls are visible and enabled, and take colour, font, hints and bidi mode from
        /// their parent.
        /// </summary>
        internal bool FVisible = true, FEnabled = true, FShowHint, FAutoSize;
        internal bool FParentColor = true, FParentFont = true, FParentShowHint = true, FParentBiDiMode = true;
        internal TAlign FAlign;
        internal TAnchors FAnchors = TAnchors.akLeft | TAnchors.akTop;
        internal string FText = "", FHint = "";
        internal TColor FColor = Graphics.clWindow;
        internal TFont FFont;
        internal TBiDiMode FBiDiMode;
        internal TCursor FCursor, FDragCursor = TCursor.crDrag;
        internal TDragKind FDragKind;
        internal TDragMode FDragMode;
        /// <summary>
        /// csClickEvents is what lets a left-button press count toward a click.
        /// </summary>
        internal TControlStyle FControlStyle = TControlStyle.csCaptureMouse | TControlStyle.csClickEvents | TControlStyle.csSetCaption | TControlStyle.csDoubleClicks;
        internal TControlState FControlState;
        internal TSizeConstraints FConstraints = new TSizeConstraints();
        internal TPopupMenu FPopupMenu;
        /// <summary>
        /// True only while the parent's font is copied in, so FontChanged keeps ParentFont set.
        /// </summary>
        internal bool FParentFontChanging;
        /// <summary>
        /// Keeps the teardown in Dispose to a single run.
        /// </summary>
        protected internal bool Disposed_;

        public TControl(Component AOwner) : base(AOwner)
        {
            FFont = new TFont();
            // Any change to the font reaches FontChanged, which decides whether the control still
            // follows its parent.
            FFont.set_OnChange(FontChanged);
        }

        /// <summary>Leaves the parent and frees the font.</summary>
        public new virtual void Dispose()
        {
            if (!Disposed_)
            {
                // Leaves the parent first, so the parent no longer lists a control whose font is
                // about to be freed.
                if (FParent != null)
                    FParent.RemoveControl(this);
                FFont.Dispose();
                base.Dispose();
                Disposed_ = true;
            }
        }

        protected internal override void Notification(Component AComponent, TOperation Operation)
        {
            base.Notification(AComponent, Operation);
            // The popup menu asked for free notification in the PopupMenu setter, so its removal
            // arrives here and the stale reference is dropped.
            if (Operation == TOperation.opRemove && AComponent == FPopupMenu)
                FPopupMenu = null;
        }

        /// <summary>A control read from a stream takes the reader's parent.</summary>
        protected internal override void ReadState(TReader Reader)
        {
            // csReadingState marks the read. The parent comes from the reader before
            // base.ReadState, so properties read afterwards already see it.
            FControlState |= TControlState.csReadingState;
            if (Reader.Parent is TWinControl Container)
                Parent = Container;
            base.ReadState(Reader);
            FControlState &= ~TControlState.csReadingState;
        }

        #region Bounds

        /// <summary>
        /// Each coordinate setter calls SetBounds with the other three values unchanged, so every
        /// move goes through the same checks.
        /// </summary>
        public int Left { get { return FLeft; } set { SetBounds(value, FTop, FWidth, FHeight); } }
        public int Top { get { return FTop; } set { SetBounds(FLeft, value, FWidth, FHeight); } }
        public int Width { get { return FWidth; } set { SetBounds(FLeft, FTop, value, FHeight); } }
        public int Height { get { return FHeight; } set { SetBounds(FLeft, FTop, FWidth, value); } }

        public TRect BoundsRect
        {
            // Right and Bottom are Left+Width and Top+Height. Example: Left 10 and Width 50 give
            // Right 60, and the setter turns it back into width 50.
            get { return new TRect(FLeft, FTop, FLeft + FWidth, FTop + FHeight); }
            set { SetBounds(value.Left, value.Top, value.Right - value.Left, value.Bottom - value.Top); }
        }

        /// <summary>
        /// ClientRect starts at 0,0, so these equal its right and bottom edges; overriding
        /// ClientRect changes them too.
        /// </summary>
        public int ClientWidth => ClientRect.Right;
        public int ClientHeight => ClientRect.Bottom;
        public virtual TRect ClientRect => new TRect(0, 0, FWidth, FHeight);

        /// <summary>Moves and sizes the control; its parent aligns its children again.</summary>
        public virtual void SetBounds(int ALeft, int ATop, int AWidth, int AHeight)
        {
            // CheckNewSize may change the size by ref or veto it, and the no-change test uses the
            // changed values. The old area is invalidated before the fields change and the new one
            // after, so both get repainted.
            if (CheckNewSize(ref AWidth, ref AHeight) && (ALeft != FLeft || ATop != FTop || AWidth != FWidth || AHeight != FHeight))
            {
                bool Resized = AWidth != FWidth || AHeight != FHeight;
                Invalidate();
                FLeft = ALeft;
                FTop = ATop;
                FWidth = AWidth;
                FHeight = AHeight;
                Invalidate();
                // Resize fires only when width or height changed; a plain move still asks the
                // parent to realign.
                if (Resized)
                    Resize();
                RequestAlign();
            }
        }

        /// <summary>Asks OnCanResize whether the new size may be taken.</summary>
        internal bool CheckNewSize(ref int NewWidth, ref int NewHeight)
        {
            bool Result = true;
            // The handler is asked only when the size would change, and it can change NewWidth and
            // NewHeight or set Result to false. A pure move never calls it.
            if ((NewWidth != FWidth || NewHeight != FHeight) && FOnCanResize != null)
                FOnCanResize(this, ref NewWidth, ref NewHeight, ref Result);
            return Result;
        }

        protected internal virtual void Resize()
        {
            if (FOnResize != null)
                FOnResize(this);
        }

        #endregion

        #region Parent and alignment

        public TWinControl Parent
        {
            get { return FParent; }
            set
            {
                // Setting the same parent again does nothing. This setter does not write FParent;
                // it leaves the parent's RemoveControl and InsertControl to do that.
                if (FParent != value)
                {
                    if (value == this)
                        throw new EInvalidOperation(Borland.Delphi.Units.System.LoadResString(typeof(Consts), "Borland.Vcl.Consts:SControlParentSetToSelf"));
                    if (FParent != null)
                        FParent.RemoveControl(this);
                    if (value != null)
                        value.InsertControl(this);
                }
            }
        }

        public TAlign Align
        {
            get { return FAlign; }
            set
            {
                // Only a real change asks the parent to realign.
                if (FAlign != value)
                {
                    FAlign = value;
                    RequestAlign();
                }
            }
        }

        public TAnchors Anchors { get { return FAnchors; } set { FAnchors = value; } }
        /// <summary>
        /// The name stored_ with the default akLeft|akTop suggests anchors are written only when
        /// they differ from it.
        /// </summary>
        public bool stored_Anchors() => FAnchors != (TAnchors.akLeft | TAnchors.akTop);
        public bool AutoSize { get { return FAutoSize; } set { FAutoSize = value; } }
        public TSizeConstraints Constraints { get { return FConstraints; } set { FConstraints = value; } }

        /// <summary>The parent aligns its children again when an aligned child changes.</summary>
        protected internal virtual void RequestAlign()
        {
            // A control with no parent has nobody to realign it.
            if (FParent != null)
                FParent.AlignControl(this);
        }

        public void BringToFront()
        {
            if (FParent != null)
            {
                // Moves this control to the end of the parent's FControls list, then repaints its
                // area.
                FParent.FControls.Remove(this);
                FParent.FControls.Add(this);
                Invalidate();
            }
        }

        public virtual void FlipChildren(bool AllLevels)
        {
        }

        #endregion

        #region State, caption, colour and font

        public bool Visible
        {
            get { return FVisible; }
            set
            {
                if (FVisible != value)
                {
                    // Invalidate does nothing once FVisible is false. Hiding therefore invalidates
                    // while still visible, so the area it leaves is repainted; showing is covered
                    // by the second call.
                    if (!value)
                        Invalidate();
                    FVisible = value;
                    Invalidate();
                    RequestAlign();
                }
            }
        }

        public bool stored_Visible() => true;

        public bool Enabled
        {
            get { return FEnabled; }
            set
            {
                if (FEnabled != value)
                {
                    FEnabled = value;
                    // Goes out as CM_ENABLEDCHANGED so subclasses react through CMEnabledChanged;
                    // the base handler only repaints.
                    Perform(Messages.CM_ENABLEDCHANGED, 0, 0);
                }
            }
        }

        public bool stored_Enabled() => true;
        public TControlStyle ControlStyle { get { return FControlStyle; } set { FControlStyle = value; } }
        public TControlState ControlState { get { return FControlState; } set { FControlState = value; } }

        [return: TCaption]
        internal string GetText() => FText;

        internal void SetText([TCaption] string Value)
        {
            // Compares before null becomes "". Setting null on an empty caption still stores ""
            // and sends CM_TEXTCHANGED.
            if (FText != Value)
            {
                FText = Value ?? "";
                Perform(Messages.CM_TEXTCHANGED, 0, 0);
            }
        }

        /// <summary>
        /// Caption and Text share FText, so changing either changes both.
        /// </summary>
        public string Caption { get { return GetText(); } set { SetText(value); } }
        public string Text { get { return GetText(); } set { SetText(value); } }
        public bool stored_Caption() => true;
        public int GetTextLen() => GetText().Length;
        public string Hint { get { return FHint; } set { FHint = value ?? ""; } }

        /// <summary>The colour, or the parent's while ParentColor is set.</summary>
        public TColor Color
        {
            // While ParentColor is set, the parent's Color is used, and that may follow its own
            // parent in turn. The own colour counts only without a parent or once a colour has
            // been set directly, which also clears ParentColor.
            get { return FParentColor && FParent != null ? FParent.Color : FColor; }
            set
            {
                FColor = value;
                FParentColor = false;
                Invalidate();
            }
        }

        public bool stored_Color() => !FParentColor;
        public bool ParentColor { get { return FParentColor; } set { FParentColor = value; Invalidate(); } }

        /// <summary>
        /// Copies into the existing TFont through Assign, so the OnChange hook set in the
        /// constructor stays in place.
        /// </summary>
        public TFont Font { get { return FFont; } set { FFont.Assign(value); } }
        public bool stored_Font() => !FParentFont;

        public bool ParentFont
        {
            get { return FParentFont; }
            set
            {
                FParentFont = value;
                // Switching back to the parent's font copies it at once, but only when there is a
                // parent.
                if (value && FParent != null)
                    Perform(Messages.CM_PARENTFONTCHANGED, 0, 0);
            }
        }

        /// <summary>The font was changed on this control: it no longer follows its parent's.</summary>
        internal void FontChanged(object Sender)
        {
            // A font change that does not come from copying the parent's font detaches the control
            // from it.
            if (!FParentFontChanging)
                FParentFont = false;
            Perform(Messages.CM_FONTCHANGED, 0, 0);
        }

        public bool ShowHint
        {
            // Same rule as Color: the parent's value while ParentShowHint is set and a parent
            // exists; setting a value clears the flag.
            get { return FParentShowHint && FParent != null ? FParent.ShowHint : FShowHint; }
            set { FShowHint = value; FParentShowHint = false; }
        }

        public bool stored_ShowHint() => !FParentShowHint;
        public bool ParentShowHint { get { return FParentShowHint; } set { FParentShowHint = value; } }

        public TBiDiMode BiDiMode
        {
            // Same parent rule; setting a mode clears ParentBiDiMode and repaints.
            get { return FParentBiDiMode && FParent != null ? FParent.BiDiMode : FBiDiMode; }
            set { FBiDiMode = value; FParentBiDiMode = false; Invalidate(); }
        }

        public bool stored_BiDiMode() => !FParentBiDiMode;
        public bool ParentBiDiMode { get { return FParentBiDiMode; } set { FParentBiDiMode = value; } }
        /// <summary>
        /// Checks the mode in effect, so a parent's right-to-left mode counts.
        /// </summary>
        public bool UseRightToLeftAlignment() => BiDiMode == TBiDiMode.bdRightToLeft;

        public TCursor Cursor { get { return FCursor; } set { FCursor = value; } }
        public TCursor DragCursor { get { return FDragCursor; } set { FDragCursor = value; } }
        public TDragKind DragKind { get { return FDragKind; } set { FDragKind = value; } }
        public TDragMode DragMode { get { return FDragMode; } set { FDragMode = value; } }

        public TPopupMenu PopupMenu
        {
            get { return FPopupMenu; }
            set
            {
                FPopupMenu = value;
                // Asks the menu for free notification, so Notification clears FPopupMenu if the
                // menu goes away.
                if (value != null)
                    value.FreeNotification(this);
            }
        }

        #endregion

        #region Messages

        /// <summary>Sends a message straight to the control's window procedure.</summary>
        public int Perform(int Msg, int WParam, int LParam)
        {
            // The handler writes its answer into the Result field, which is returned. A message
            // with no handler returns what Dispatch leaves there.
            TMessage Message = new TMessage { Msg = Msg, WParam = WParam, LParam = LParam };
            WndProc(ref Message);
            return Message.Result;
        }

        /// <summary>The window procedure: the message goes to the handler marked with its number.</summary>
        protected internal virtual void WndProc(ref TMessage Message)
        {
            // Boxed so Dispatch can work on a ref object, then copied back so a handler's changes
            // to Result reach Perform.
            object Boxed = Message;
            TObjectHelper.Dispatch(this, ref Boxed);
            Message = (TMessage)Boxed;
        }

        [MessageMethod(Messages.CM_ENABLEDCHANGED)]
        public virtual void CMEnabledChanged(ref TMessage Message)
        {
            Invalidate();
        }

        [MessageMethod(Messages.CM_FONTCHANGED)]
        public virtual void CMFontChanged(ref TMessage Message)
        {
            Invalidate();
        }

        [MessageMethod(Messages.CM_PARENTFONTCHANGED)]
        internal void CMParentFontChanged(ref TMessage Message)
        {
            // Copies only while ParentFont is set and a parent exists.
            if (FParentFont && FParent != null)
            {
                // The flag makes FontChanged keep ParentFont true during the copy. The finally
                // block clears it even if Assign throws.
                FParentFontChanging = true;
                try
                {
                    FFont.Assign(FParent.Font);
                }
                finally
                {
                    FParentFontChanging = false;
                }
            }
        }

        [MessageMethod(Messages.CM_TEXTCHANGED)]
        internal void CMTextChanged(ref TMessage Message)
        {
            Invalidate();
        }

        protected internal void Changed()
        {
            // Sends CM_CHANGED; the base control has no handler for it.
            Perform(Messages.CM_CHANGED, 0, 0);
        }

        #endregion

        #region Mouse and keys

        /// <summary>The shift state that a mouse message's key flags (MK_*) tell.</summary>
        internal static TShiftState KeysToShiftState(int Keys)
        {
            // Maps each MK_ flag to its own shift bit. Example: MK_SHIFT together with MK_LBUTTON
            // gives ssShift together with ssLeft; other bits are ignored.
            TShiftState Result = 0;
            if ((Keys & Windows.MK_SHIFT) != 0) Result |= TShiftState.ssShift;
            if ((Keys & Windows.MK_CONTROL) != 0) Result |= TShiftState.ssCtrl;
            if ((Keys & Windows.MK_LBUTTON) != 0) Result |= TShiftState.ssLeft;
            if ((Keys & Windows.MK_RBUTTON) != 0) Result |= TShiftState.ssRight;
            if ((Keys & Windows.MK_MBUTTON) != 0) Result |= TShiftState.ssMiddle;
            return Result;
        }

        [MessageMethod(Messages.WM_LBUTTONDOWN)]
        internal void WMLButtonDown(ref TMessage Message)
        {
            // A click is armed only for controls whose style has csClickEvents.
            if ((FControlStyle & TControlStyle.csClickEvents) != 0)
                FControlState |= TControlState.csClicked;
            // LParam holds x in its low 16 bits and y in its high 16 bits. The short casts keep
            // the sign, so a position left of or above the control arrives negative.
            MouseDown(TMouseButton.mbLeft, KeysToShiftState(Message.WParam), (short)Message.LParam, (short)(Message.LParam >> 16));
        }

        [MessageMethod(Messages.WM_MOUSEMOVE)]
        internal void WMMouseMove(ref TMessage Message)
        {
            MouseMove(KeysToShiftState(Message.WParam), (short)Message.LParam, (short)(Message.LParam >> 16));
        }

        [MessageMethod(Messages.WM_LBUTTONUP)]
        internal void WMLButtonUp(ref TMessage Message)
        {
            int X = (short)Message.LParam, Y = (short)(Message.LParam >> 16);
            // Click fires only if this control armed a click on button-down and the button is
            // released inside ClientRect. The flag is cleared either way, and OnMouseUp follows
            // the click.
            if ((FControlState & TControlState.csClicked) != 0)
            {
                FControlState &= ~TControlState.csClicked;
                if (Types.PtInRect(ClientRect, Types.Point(X, Y)))
                    Click();
            }
            MouseUp(TMouseButton.mbLeft, KeysToShiftState(Message.WParam), X, Y);
        }

        protected internal virtual void MouseDown(TMouseButton Button, TShiftState Shift, int X, int Y)
        {
            if (FOnMouseDown != null)
                FOnMouseDown(this, Button, Shift, X, Y);
        }

        protected internal virtual void MouseMove(TShiftState Shift, int X, int Y)
        {
            if (FOnMouseMove != null)
                FOnMouseMove(this, Shift, X, Y);
        }

        protected internal virtual void MouseUp(TMouseButton Button, TShiftState Shift, int X, int Y)
        {
            if (FOnMouseUp != null)
                FOnMouseUp(this, Button, Shift, X, Y);
        }

        protected internal virtual void Click()
        {
            if (FOnClick != null)
                FOnClick(this);
        }

        protected internal virtual void DblClick()
        {
            if (FOnDblClick != null)
                FOnDblClick(this);
        }

        protected internal virtual void KeyDown(ref ushort Key, TShiftState Shift)
        {
        }

        protected internal virtual void KeyPress(ref char Key)
        {
        }

        /// <summary>Adds a handler to the event of that name (IControl).</summary>
        public void HookDelegate(string EventName, Delegate Value)
        {
            // Reaches the handler field by name. EventName "OnClick" finds FOnClick, and the new
            // delegate is added after any already there.
            FieldInfo Field = (FieldInfo)TObjectHelper.FieldAddress(this, "F" + EventName);
            Field.SetValue(this, Delegate.Combine((Delegate)Field.GetValue(this), Value));
        }

        public void UnhookDelegate(string EventName, Delegate Value)
        {
            FieldInfo Field = (FieldInfo)TObjectHelper.FieldAddress(this, "F" + EventName);
            // Removes that delegate from the field's invocation list, found by the same naming
            // rule.
            Field.SetValue(this, Delegate.Remove((Delegate)Field.GetValue(this), Value));
        }

        #endregion

        #region Painting

        /// <summary>Marks the control's area of its parent's window for painting.</summary>
        public virtual void Invalidate()
        {
            // Hidden or parentless controls, and parents without a window handle, do nothing.
            // BoundsRect is already in the parent's coordinates, and true asks for the background
            // to be erased.
            if (FVisible && FParent != null && FParent.HandleAllocated)
            {
                TRect R = BoundsRect;
                Windows.InvalidateRect(FParent.Handle, ref R, true);
            }
        }

        public virtual void Update()
        {
            // This control has no window of its own, so updating means updating the parent's.
            if (FParent != null)
                FParent.Update();
        }

        public virtual void Repaint()
        {
            Invalidate();
            Update();
        }

        /// <summary>A device context on the parent's window whose origin is this control's top left corner.</summary>
        internal virtual uint GetDeviceContext(ref uint WindowHandle)
        {
            // A control without a parent has no window to draw on, and it raises here.
            if (FParent == null)
                throw new EInvalidOperation(SysUtils.Format(Borland.Delphi.Units.System.LoadResString(typeof(Consts), "Borland.Vcl.Consts:SParentRequired"), Name));
            uint Result = FParent.GetDeviceContext(ref WindowHandle);
            // The parent's DC gets its viewport origin moved to FLeft, FTop, so drawing at 0,0
            // lands on this control's top left corner. The old origin is not kept.
            Windows.SetViewportOrgEx(Result, FLeft, FTop, out TPoint Old);
            return Result;
        }

        #endregion

        #region Events

        /// <summary>
        /// Handler fields. The virtual methods above invoke Click, DblClick, Resize, CanResize and
        /// the mouse button and move fields; the others are stored here and raised elsewhere.
        /// </summary>
        internal TNotifyEvent FOnClick, FOnDblClick, FOnMouseEnter, FOnMouseLeave, FOnResize;
        internal TCanResizeEvent FOnCanResize;
        internal TConstrainedResizeEvent FOnConstrainedResize;
        internal TContextPopupEvent FOnContextPopup;
        internal TDragDropEvent FOnDragDrop;
        internal TDragOverEvent FOnDragOver;
        internal TEndDragEvent FOnEndDock, FOnEndDrag;
        internal TMouseActivateEvent FOnMouseActivate;
        internal TMouseEvent FOnMouseDown, FOnMouseUp;
        internal TMouseMoveEvent FOnMouseMove;
        internal TStartDockEvent FOnStartDock;
        internal TStartDragEvent FOnStartDrag;

        /// <summary>
        /// Each event has three ways in: get_ and set_ read or replace the whole delegate, while
        /// the event accessors add or remove one handler on the same field.
        /// </summary>
        public TNotifyEvent get_OnClick() => FOnClick;
        public void set_OnClick(TNotifyEvent Value) => FOnClick = Value;
        /// <summary>
        /// OnClick is always reported as stored.
        /// </summary>
        public bool stored_OnClick() => true;
        public event TNotifyEvent OnClick { add { FOnClick += value; } remove { FOnClick -= value; } }
        public TNotifyEvent get_OnDblClick() => FOnDblClick;
        public void set_OnDblClick(TNotifyEvent Value) => FOnDblClick = Value;
        public event TNotifyEvent OnDblClick { add { FOnDblClick += value; } remove { FOnDblClick -= value; } }
        public TNotifyEvent get_OnMouseEnter() => FOnMouseEnter;
        public void set_OnMouseEnter(TNotifyEvent Value) => FOnMouseEnter = Value;
        public event TNotifyEvent OnMouseEnter { add { FOnMouseEnter += value; } remove { FOnMouseEnter -= value; } }
        public TNotifyEvent get_OnMouseLeave() => FOnMouseLeave;
        public void set_OnMouseLeave(TNotifyEvent Value) => FOnMouseLeave = Value;
        public event TNotifyEvent OnMouseLeave { add { FOnMouseLeave += value; } remove { FOnMouseLeave -= value; } }
        public TNotifyEvent get_OnResize() => FOnResize;
        public void set_OnResize(TNotifyEvent Value) => FOnResize = Value;
        public event TNotifyEvent OnResize { add { FOnResize += value; } remove { FOnResize -= value; } }
        public TCanResizeEvent get_OnCanResize() => FOnCanResize;
        public void set_OnCanResize(TCanResizeEvent Value) => FOnCanResize = Value;
        public event TCanResizeEvent OnCanResize { add { FOnCanResize += value; } remove { FOnCanResize -= value; } }
        public TConstrainedResizeEvent get_OnConstrainedResize() => FOnConstrainedResize;
        public void set_OnConstrainedResize(TConstrainedResizeEvent Value) => FOnConstrainedResize = Value;
        public event TConstrainedResizeEvent OnConstrainedResize { add { FOnConstrainedResize += value; } remove { FOnConstrainedResize -= value; } }
        public TContextPopupEvent get_OnContextPopup() => FOnContextPopup;
        public void set_OnContextPopup(TContextPopupEvent Value) => FOnContextPopup = Value;
        public event TContextPopupEvent OnContextPopup { add { FOnContextPopup += value; } remove { FOnContextPopup -= value; } }
        public TDragDropEvent get_OnDragDrop() => FOnDragDrop;
        public void set_OnDragDrop(TDragDropEvent Value) => FOnDragDrop = Value;
        public event TDragDropEvent OnDragDrop { add { FOnDragDrop += value; } remove { FOnDragDrop -= value; } }
        public TDragOverEvent get_OnDragOver() => FOnDragOver;
        public void set_OnDragOver(TDragOverEvent Value) => FOnDragOver = Value;
        public event TDragOverEvent OnDragOver { add { FOnDragOver += value; } remove { FOnDragOver -= value; } }
        public TEndDragEvent get_OnEndDock() => FOnEndDock;
        public void set_OnEndDock(TEndDragEvent Value) => FOnEndDock = Value;
        public event TEndDragEvent OnEndDock { add { FOnEndDock += value; } remove { FOnEndDock -= value; } }
        public TEndDragEvent get_OnEndDrag() => FOnEndDrag;
        public void set_OnEndDrag(TEndDragEvent Value) => FOnEndDrag = Value;
        public event TEndDragEvent OnEndDrag { add { FOnEndDrag += value; } remove { FOnEndDrag -= value; } }
        public TMouseActivateEvent get_OnMouseActivate() => FOnMouseActivate;
        public void set_OnMouseActivate(TMouseActivateEvent Value) => FOnMouseActivate = Value;
        public event TMouseActivateEvent OnMouseActivate { add { FOnMouseActivate += value; } remove { FOnMouseActivate -= value; } }
        public TMouseEvent get_OnMouseDown() => FOnMouseDown;
        public void set_OnMouseDown(TMouseEvent Value) => FOnMouseDown = Value;
        public event TMouseEvent OnMouseDown { add { FOnMouseDown += value; } remove { FOnMouseDown -= value; } }
        public TMouseEvent get_OnMouseUp() => FOnMouseUp;
        public void set_OnMouseUp(TMouseEvent Value) => FOnMouseUp = Value;
        public event TMouseEvent OnMouseUp { add { FOnMouseUp += value; } remove { FOnMouseUp -= value; } }
        public TMouseMoveEvent get_OnMouseMove() => FOnMouseMove;
        public void set_OnMouseMove(TMouseMoveEvent Value) => FOnMouseMove = Value;
        public event TMouseMoveEvent OnMouseMove { add { FOnMouseMove += value; } remove { FOnMouseMove -= value; } }
        public TStartDockEvent get_OnStartDock() => FOnStartDock;
        public void set_OnStartDock(TStartDockEvent Value) => FOnStartDock = Value;
        public event TStartDockEvent OnStartDock { add { FOnStartDock += value; } remove { FOnStartDock -= value; } }
        public TStartDragEvent get_OnStartDrag() => FOnStartDrag;
        public void set_OnStartDrag(TStartDragEvent Value) => FOnStartDrag = Value;
        public event TStartDragEvent OnStartDrag { add { FOnStartDrag += value; } remove { FOnStartDrag -= value; } }

        #endregion
    }
}
