/*
 * Windowed controls keep every child in FControls, with the windowed ones also in FTabList, and
 * place aligned children inside the client rectangle group by group, shrinking the rectangle as
 * each is placed. Alignment goes through AlignControl, and paired DisableAlign and EnableAlign
 * calls hold it back so a batch of changes leads to one pass. The window is made when first
 * needed, parent before child, with WndProc as its procedure. Mouse messages over windowless
 * TGraphicControl children are redirected to them in their own coordinates, and WMPaint draws
 * those children on this window's device context with the origin shifted. TCustomControl and
 * TGraphicControl paint through a TControlCanvas that borrows a device context for one Paint call
 * and releases only a context it obtained itself.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Vcl.Units;

namespace Borland.Vcl
{
    /// <summary>A control with a window: it holds child controls, aligns them, and has a handle in the window table.</summary>
    [TUnitName("Borland.Vcl.Controls")]
    public partial class TWinControl : TControl
    {
        /// <summary>
        /// Every child, windowed or not, in insertion order. Painting walks it forward and mouse
        /// hit-testing walks it backward, so a later child is drawn over an earlier one and is hit
        /// first.
        /// </summary>
        internal TList FControls = new TList();
        /// <summary>
        /// Only the windowed children, in tab order. TabOrder is a position in the parent's list,
        /// and FindFirstTabStop walks it.
        /// </summary>
        internal TList FTabList = new TList();
        /// <summary>
        /// Window handle, 0 while no window exists. HandleAllocated, Invalidate, Update and
        /// SetBounds test it to choose between the window and the fields.
        /// </summary>
        internal uint FHandle;
        /// <summary>
        /// Nesting count of DisableAlign calls. Alignment runs only at 0; otherwise the request is
        /// remembered in csAlignmentNeeded.
        /// </summary>
        internal int FAlignLevel;
        internal bool FTabStop, FCtl3D = true, FParentCtl3D = true, FDockSite, FUseDockManager;
        internal TBevelEdges FBevelEdges = TBevelEdges.beLeft | TBevelEdges.beTop | TBevelEdges.beRight | TBevelEdges.beBottom;
        internal TBevelCut FBevelInner = TBevelCut.bvRaised, FBevelOuter = TBevelCut.bvLowered;
        internal TBevelKind FBevelKind;
        internal TBevelWidth FBevelWidth = (TBevelWidth)1;
        internal TBorderWidth FBorderWidth;
        internal TPadding FPadding = new TPadding();
        internal IDockManager FDockManager;
        /// <summary>
        /// The control that took the last button press while a button is still held, or null.
        /// WndProc sends the mouse messages that follow to it.
        /// </summary>
        internal TControl FMouseControl;

        public TWinControl(Component AOwner) : base(AOwner)
        {
        }

        /// <summary>Frees the child controls, then the window.</summary>
        public override void Dispose()
        {
            if (!Disposed_)
            {
                // Children are taken from the end and removed before being freed, so each pass
                // shrinks FControls and the loop ends. The window is destroyed only after every
                // child is gone.
                while (FControls.Count > 0)
                {
                    TControl Instance = (TControl)FControls.Last();
                    RemoveControl(Instance);
                    Instance.Free();
                }
                DestroyHandle();
                base.Dispose();
            }
        }

        #region Children

        public int ControlCount => FControls.Count;
        public TControl get_Controls(int Index) => (TControl)FControls[Index];

        internal void InsertControl(TControl AControl)
        {
            FControls.Add(AControl);
            AControl.FParent = this;
            // Only windowed children join the tab list; a TGraphicControl child is kept in
            // FControls alone.
            if (AControl is TWinControl)
                FTabList.Add(AControl);
            // These calls come after FParent is set, so the child already has this control as its
            // parent when it reacts.
            AControl.Perform(Messages.CM_PARENTFONTCHANGED, 0, 0);
            AControl.RequestAlign();
            AControl.Invalidate();
        }

        internal void RemoveControl(TControl AControl)
        {
            // The child is invalidated while FParent still points here; after it is unlinked, the
            // remaining children are realigned to use the room it left.
            AControl.Invalidate();
            FControls.Remove(AControl);
            FTabList.Remove(AControl);
            AControl.FParent = null;
            Realign();
        }

        /// <summary>Whether AControl is this control or lies inside it.</summary>
        public bool ContainsControl(TControl Control)
        {
            // Walks up the FParent links. Reaching this control means it contains the one passed
            // in, and a control counts as containing itself. Running past the top, or passing
            // null, gives false.
            while (Control != null && Control != this)
                Control = Control.FParent;
            return Control != null;
        }

        protected internal override void GetChildren(TGetChildProc Proc, Component Root)
        {
            // Only children owned by Root are handed to Proc; a child owned by another component
            // is skipped.
            for (int I = 0; I < FControls.Count; I++)
                if (TComponentHelper.get_Owner((Component)FControls[I]) == Root)
                    Proc((Component)FControls[I]);
        }

        protected internal override void ReadState(TReader Reader)
        {
            // Alignment is held off while the stream sets properties, so the many size and
            // position changes lead to at most one pass, run when EnableAlign brings the level
            // back to 0.
            DisableAlign();
            try
            {
                base.ReadState(Reader);
            }
            finally
            {
                EnableAlign();
            }
        }

        protected internal override void Loaded()
        {
            base.Loaded();
            Realign();
        }

        protected internal virtual void ShowControl(TControl AControl)
        {
            // The request climbs through each parent, which passes itself on. At this level it
            // does nothing else.
            if (FParent != null)
                FParent.ShowControl(this);
        }

        #endregion

        #region Alignment

        public void DisableAlign()
        {
            FAlignLevel++;
        }

        public void EnableAlign()
        {
            // Each call must pair with an earlier DisableAlign. Only the call that brings the
            // level back to 0 runs a pass, and only if some request was held back in the meantime.
            FAlignLevel--;
            if (FAlignLevel == 0 && (FControlState & TControlState.csAlignmentNeeded) != 0)
                Realign();
        }

        public void Realign()
        {
            // A null control means no child is put ahead of its equals.
            AlignControl(null);
        }

        /// <summary>Aligns the children now, or once aligning is enabled again.</summary>
        internal void AlignControl(TControl AControl)
        {
            if ((TComponentHelper.get_ComponentState(this) & TComponentState.csDestroying) != 0)
                return;
            if (FAlignLevel != 0)
            {
                // A request made while alignment is held off is only recorded; EnableAlign runs it
                // later.
                FControlState |= TControlState.csAlignmentNeeded;
                return;
            }
            // The level is raised while the children move, so any request they cause during this
            // pass only sets the flag. Clearing the flag before EnableAlign keeps those requests
            // from starting a second pass.
            DisableAlign();
            try
            {
                // Children are placed within the client area, and each DoPosition call shrinks
                // Rect by the room it used.
                TRect Rect = ClientRect;
                AlignControls(AControl, ref Rect);
            }
            finally
            {
                FControlState &= ~TControlState.csAlignmentNeeded;
                EnableAlign();
            }
        }

        /// <summary>Places the visible aligned children in the rectangle, top ones first, then bottom, left, right
        /// and the client one in what is left. A control that changed keeps its place among equals.</summary>
        protected internal virtual void AlignControls(TControl AControl, ref TRect Rect)
        {
            // The order matters because each group takes its room from the edges of what earlier
            // groups left. Top and bottom controls span the full width, left and right ones only
            // the height between them, and client controls take the remainder.
            foreach (TAlign Align in new[] { TAlign.alTop, TAlign.alBottom, TAlign.alLeft, TAlign.alRight, TAlign.alClient })
            {
                TList AlignList = new TList();
                // The changed control goes first in its group so it keeps the place it was just
                // given. It must be a visible child with this alignment.
                if (AControl != null && AControl.FAlign == Align && AControl.FVisible && FControls.IndexOf(AControl) >= 0)
                    AlignList.Add(AControl);
                for (int I = 0; I < FControls.Count; I++)
                {
                    TControl Control = (TControl)FControls[I];
                    if (Control.FAlign != Align || !Control.FVisible || Control == AControl)
                        continue;
                    // Insertion sort: a control goes before the first entry it should precede,
                    // otherwise at the end. For alTop children with tops 0 and 50, one moved to
                    // top 20 lands between them.
                    int J = 0;
                    while (J < AlignList.Count && !InsertBefore(Control, (TControl)AlignList[J], Align))
                        J++;
                    AlignList.Insert(J, Control);
                }
                for (int I = 0; I < AlignList.Count; I++)
                    DoPosition((TControl)AlignList[I], Align, ref Rect);
            }
        }

        /// <summary>
        /// Ordering test within one group. For top and left, the smaller coordinate comes first,
        /// and the strict &lt; keeps list order on ties. For bottom and right, the control whose
        /// far edge lies farther goes first, and &gt;= puts a later child ahead on ties. For
        /// alClient the answer is always false, so list order is kept.
        /// </summary>
        internal static bool InsertBefore(TControl C1, TControl C2, TAlign Align)
        {
            switch (Align)
            {
                case TAlign.alTop: return C1.FTop < C2.FTop;
                case TAlign.alBottom: return C1.FTop + C1.FHeight >= C2.FTop + C2.FHeight;
                case TAlign.alLeft: return C1.FLeft < C2.FLeft;
                case TAlign.alRight: return C1.FLeft + C1.FWidth >= C2.FLeft + C2.FWidth;
                default: return false;
            }
        }

        /// <summary>
        /// With Rect (0,0)-(200,100), an alTop control of height 30 gets SetBounds(0,0,200,30) and
        /// Rect.Top becomes 30. An alBottom control of height 20 then gets Rect.Bottom 80 and is
        /// placed at top 80. Left and right controls keep their own width, top and bottom ones
        /// their height, and alClient fills Rect. A negative extent in Rect falls back to the
        /// control's own size.
        /// </summary>
        internal static void DoPosition(TControl Control, TAlign Align, ref TRect Rect)
        {
            int NewWidth = Rect.Right - Rect.Left;
            if (NewWidth < 0 || Align == TAlign.alLeft || Align == TAlign.alRight)
                NewWidth = Control.FWidth;
            int NewHeight = Rect.Bottom - Rect.Top;
            if (NewHeight < 0 || Align == TAlign.alTop || Align == TAlign.alBottom)
                NewHeight = Control.FHeight;
            int NewLeft = Rect.Left, NewTop = Rect.Top;
            switch (Align)
            {
                case TAlign.alTop: Rect.Top += NewHeight; break;
                case TAlign.alBottom: Rect.Bottom -= NewHeight; NewTop = Rect.Bottom; break;
                case TAlign.alLeft: Rect.Left += NewWidth; break;
                case TAlign.alRight: Rect.Right -= NewWidth; NewLeft = Rect.Right; break;
            }
            Control.SetBounds(NewLeft, NewTop, NewWidth, NewHeight);
            // a control that did not take the size it was given leaves the rest of the room to the others
            switch (Align)
            {
                // For example, an alTop control given height 30 that stays at 20 moves Rect.Top
                // from 30 back to 20.
                case TAlign.alTop: Rect.Top -= NewHeight - Control.FHeight; break;
                case TAlign.alBottom: Rect.Bottom += NewHeight - Control.FHeight; break;
                case TAlign.alLeft: Rect.Left -= NewWidth - Control.FWidth; break;
                case TAlign.alRight: Rect.Right += NewWidth - Control.FWidth; break;
            }
        }

        public override void SetBounds(int ALeft, int ATop, int AWidth, int AHeight)
        {
            // CheckNewSize may adjust the width and height or refuse them. When the bounds are
            // unchanged nothing happens, which ends chains of alignment and resize calls.
            if (CheckNewSize(ref AWidth, ref AHeight) && (ALeft != FLeft || ATop != FTop || AWidth != FWidth || AHeight != FHeight))
            {
                // With a window, the move goes through SetWindowPos. The WM_MOVE and WM_SIZE it
                // sends back reach WMMove and WMSize, which update the fields, realign and resize.
                // Without a window, the same steps are done here directly.
                if (HandleAllocated)
                    Windows.SetWindowPos(FHandle, 0, ALeft, ATop, AWidth, AHeight, Windows.SWP_NOZORDER | Windows.SWP_NOACTIVATE);
                else
                {
                    bool Resized = AWidth != FWidth || AHeight != FHeight;
                    FLeft = ALeft;
                    FTop = ATop;
                    FWidth = AWidth;
                    FHeight = AHeight;
                    if (Resized)
                    {
                        Realign();
                        Resize();
                    }
                }
                RequestAlign();
            }
        }

        #endregion

        #region Window

        /// <summary>The window of the control, made when first asked for (its parent's first).</summary>
        [HWND]
        public uint Handle
        {
            get
            {
                HandleNeeded();
                return FHandle;
            }
        }

        public bool HandleAllocated => FHandle != 0;

        public void HandleNeeded()
        {
            // The parent's window is made first, so CreateParams can use it as WndParent. The
            // recursion climbs to the topmost control that lacks a window.
            if (FHandle == 0)
            {
                if (FParent != null)
                    FParent.HandleNeeded();
                CreateHandle();
            }
        }

        protected internal virtual void CreateHandle()
        {
            if (FHandle == 0)
            {
                TCreateParams Params = default(TCreateParams);
                CreateParams(ref Params);
                // The WndProc delegate goes in the last argument, and messages sent to the window
                // are passed through it.
                FHandle = Windows.CreateWindowEx(Params.ExStyle, Params.WinClassName, Params.Caption, Params.Style, Params.X, Params.Y,
                    Params.Width, Params.Height, Params.WndParent, 0, 0, new TWndMethod(WndProc));
                // Links the window back to this control under ControlAtom, so a handle can be
                // mapped to its control, as WMCommand does through Controls.FindControl.
                Windows.SetProp(FHandle, Controls.ControlAtom, this);
            }
        }

        protected internal virtual void DestroyHandle()
        {
            if (FHandle != 0)
            {
                Windows.DestroyWindow(FHandle);
                // Reset so HandleAllocated is false and a later HandleNeeded makes a new window.
                FHandle = 0;
            }
        }

        /// <summary>What the window is made with: a child window of the parent's, at the control's bounds.</summary>
        protected internal virtual void CreateParams(ref TCreateParams Params)
        {
            Params.Caption = FText;
            Params.Style = Windows.WS_CHILD | Windows.WS_CLIPSIBLINGS;
            Params.X = FLeft;
            Params.Y = FTop;
            Params.Width = FWidth;
            Params.Height = FHeight;
            // Gives 0 when there is no parent or the parent has no window yet; HandleNeeded makes
            // sure the parent's window exists first.
            Params.WndParent = FParent != null ? FParent.FHandle : 0;
            Params.WindowClass.style = Windows.CS_VREDRAW | Windows.CS_HREDRAW | Windows.CS_DBLCLKS;
            // The class is named after the runtime type, so each descendant gets its own class
            // name.
            Params.WinClassName = GetType().Name;
            Params.WindowClass.lpszClassName = Params.WinClassName;
        }

        /// <summary>A mouse message at a point on an enabled, visible graphic child goes to that child, in its own
        /// coordinates; while a button is down the mouse stays with whoever had the button go down.</summary>
        protected internal override void WndProc(ref TMessage Message)
        {
            // The range WM_MOUSEMOVE through WM_RBUTTONDBLCLK covers mouse moves and the left and
            // right button messages.
            if (Message.Msg >= Messages.WM_MOUSEMOVE && Message.Msg <= Messages.WM_RBUTTONDBLCLK)
            {
                // LParam packs client coordinates as signed 16-bit halves: 0x00140032 gives X 50
                // and Y 20.
                int X = (short)Message.LParam, Y = (short)(Message.LParam >> 16);
                TControl Control = FMouseControl;
                // When no control holds the mouse, the topmost visible, enabled graphic child
                // under the point (the last one in FControls) takes the message.
                for (int I = FControls.Count - 1; Control == null && I >= 0; I--)
                    if (FControls[I] is TGraphicControl Child && Child.FVisible && Child.FEnabled && Types.PtInRect(Child.BoundsRect, Types.Point(X, Y)))
                        Control = Child;
                // With no button down, the hold ends. A button message sent while a button is held
                // makes the found control, or this one, the holder, so later moves go to it even
                // off its bounds. A release message no longer shows its own button in WParam, so
                // the hold ends, but the release still goes to the holder found above.
                if ((Message.WParam & (Windows.MK_LBUTTON | Windows.MK_RBUTTON | Windows.MK_MBUTTON)) == 0)
                    FMouseControl = null;
                else if (Message.Msg != Messages.WM_MOUSEMOVE)
                    FMouseControl = Control ?? this;
                if (Control != null && Control != this)
                {
                    // Coordinates are repacked relative to the child: for a child at Left 40, Top
                    // 10, the point (50,20) becomes (10,10). The child's answer is returned, and
                    // base.WndProc is not called.
                    Message.Result = Control.Perform(Message.Msg, Message.WParam, ((X - Control.FLeft) & 0xFFFF) | ((Y - Control.FTop) << 16));
                    return;
                }
            }
            base.WndProc(ref Message);
        }

        [MessageMethod(Messages.WM_MOVE)]
        internal void WMMove(ref TMessage Message)
        {
            // The halves are read as signed, so a window moved to Left -5 (low word 0xFFFB) reads
            // -5.
            FLeft = (short)Message.LParam;
            FTop = (short)(Message.LParam >> 16);
        }

        [MessageMethod(Messages.WM_SIZE)]
        public virtual void WMSize(ref TWMSize Message)
        {
            // Size comes from the window; the children are realigned before Resize is called.
            FWidth = Message.Width;
            FHeight = Message.Height;
            Realign();
            Resize();
        }

        [MessageMethod(Messages.WM_NCHITTEST)]
        public virtual void WMNCHitTest(ref TWMPosition Message)
        {
            // The whole window counts as client area.
            Message.Result = Windows.HTCLIENT;
        }

        /// <summary>A notification from a child window comes back to that child as CN_COMMAND.</summary>
        [MessageMethod(Messages.WM_COMMAND)]
        internal void WMCommand(ref TWMCommand Message)
        {
            // Message.Ctl holds the child window's handle, which FindControl maps to its control.
            TWinControl Control = Controls.FindControl((uint)Message.Ctl);
            if (Control != null)
                Message.Result = Control.Perform(Messages.CN_BASE + Messages.WM_COMMAND, ((TMessage)Message).WParam, Message.Ctl);
        }

        [MessageMethod(Messages.WM_KEYDOWN)]
        internal void WMKeyDown(ref TMessage Message)
        {
            // The key is passed by reference; a handler may change it, for example to 0, and the
            // new value is written back to WParam.
            ushort Key = (ushort)Message.WParam;
            KeyDown(ref Key, KeyShiftState());
            Message.WParam = Key;
        }

        private static TShiftState KeyShiftState()
        {
            // GetKeyState is negative, with the high bit set, while the key is down.
            TShiftState Shift = 0;
            if (Windows.GetKeyState(Windows.VK_SHIFT) < 0)
                Shift |= TShiftState.ssShift;
            if (Windows.GetKeyState(Windows.VK_CONTROL) < 0)
                Shift |= TShiftState.ssCtrl;
            if (Windows.GetKeyState(Windows.VK_MENU) < 0)
                Shift |= TShiftState.ssAlt;
            return Shift;
        }

        [MessageMethod(Messages.WM_CHAR)]
        internal void WMChar(ref TMessage Message)
        {
            // As with WMKeyDown, a changed character is written back to WParam.
            char Key = (char)Message.WParam;
            KeyPress(ref Key);
            Message.WParam = Key;
        }

        [MessageMethod(Messages.CM_FONTCHANGED)]
        public override void CMFontChanged(ref TMessage Message)
        {
            base.CMFontChanged(ref Message);
            // Each child, windowed or not, is told after this control's own font change has been
            // handled.
            for (int I = 0; I < FControls.Count; I++)
                ((TControl)FControls[I]).Perform(Messages.CM_PARENTFONTCHANGED, 0, 0);
        }

        protected internal override void KeyDown(ref ushort Key, TShiftState Shift)
        {
            if (FOnKeyDown != null)
                FOnKeyDown(this, ref Key, Shift);
        }

        protected internal override void KeyPress(ref char Key)
        {
            if (FOnKeyPress != null)
                FOnKeyPress(this, ref Key);
        }

        #endregion

        #region Focus

        public TTabOrder TabOrder
        {
            // The value is the position in the parent's FTabList, and -1 when there is no parent.
            get { return (TTabOrder)(FParent != null ? FParent.FTabList.IndexOf(this) : -1); }
            set
            {
                if (FParent != null)
                {
                    // The value is clamped into range: with 3 windowed siblings, 10 gives 2 (the
                    // last place) and -1 gives 0. Without a parent the setter is ignored.
                    int Index = System.Math.Max(0, System.Math.Min((int)value, FParent.FTabList.Count - 1));
                    FParent.FTabList.Remove(this);
                    FParent.FTabList.Insert(Index, this);
                }
            }
        }

        public bool TabStop { get { return FTabStop; } set { FTabStop = value; } }

        public bool CanFocus()
        {
            // The control can take focus only if it and every ancestor are visible and enabled.
            for (TControl Control = this; Control != null; Control = Control.FParent)
                if (!Control.FVisible || !Control.FEnabled)
                    return false;
            return true;
        }

        /// <summary>Makes this control the active control of its form.</summary>
        public virtual void SetFocus()
        {
            TCustomForm Form = Forms.GetParentForm(this, true);
            // A control with no parent form does nothing.
            if (Form != null)
                Form.ActiveControl = this;
        }

        /// <summary>Focuses the first control in tab order inside this one that takes the focus.</summary>
        public void SelectFirst()
        {
            // The container itself is never chosen; only controls inside it are searched.
            TWinControl Control = FindFirstTabStop(this);
            if (Control != null)
                Control.SetFocus();
        }

        /// <summary>
        /// Depth-first search in tab order. A control that cannot take focus is skipped along with
        /// its contents, and a focusable one without TabStop is searched inside. Returns null when
        /// nothing qualifies.
        /// </summary>
        internal static TWinControl FindFirstTabStop(TWinControl Container)
        {
            for (int I = 0; I < Container.FTabList.Count; I++)
            {
                TWinControl Control = (TWinControl)Container.FTabList[I];
                if (!Control.CanFocus())
                    continue;
                if (Control.FTabStop)
                    return Control;
                TWinControl Inner = FindFirstTabStop(Control);
                if (Inner != null)
                    return Inner;
            }
            return null;
        }

        internal void DoEnter()
        {
            if (FOnEnter != null)
                FOnEnter(this);
        }

        internal void DoExit()
        {
            if (FOnExit != null)
                FOnExit(this);
        }

        #endregion

        #region Painting

        public override void Invalidate()
        {
            // Without a window there is nothing to mark, so the call does nothing.
            if (HandleAllocated)
            {
                TRect R = ClientRect;
                Windows.InvalidateRect(FHandle, ref R, true);
            }
        }

        public override void Update()
        {
            if (HandleAllocated)
                Windows.UpdateWindow(FHandle);
        }

        internal override uint GetDeviceContext(ref uint WindowHandle)
        {
            // Reading Handle makes the window if needed, and WindowHandle is returned so the
            // caller can later release the context against it.
            WindowHandle = Handle;
            return Windows.GetDC(WindowHandle);
        }

        /// <summary>Paints the window, then the graphic controls on it, each at its own place.</summary>
        [MessageMethod(Messages.WM_PAINT)]
        internal void WMPaint(ref TMessage Message)
        {
            // A DC passed in WParam belongs to the sender and is used as given. Otherwise this
            // method gets one and, in finally, releases it and marks the window as painted, even
            // if painting throws.
            uint DC = Message.WParam != 0 ? (uint)Message.WParam : Windows.GetDC(FHandle);
            try
            {
                PaintWindow(DC);
                // Graphic children are painted after the window, in FControls order, so later ones
                // appear on top.
                for (int I = 0; I < FControls.Count; I++)
                    if (FControls[I] is TGraphicControl Control && Control.FVisible)
                    {
                        // The origin moves to the child's place so the child draws from (0,0); the
                        // old origin is restored before the next child.
                        Windows.SetViewportOrgEx(DC, Control.FLeft, Control.FTop, out TPoint Old);
                        Control.Perform(Messages.WM_PAINT, (int)DC, 0);
                        Windows.SetViewportOrgEx(DC, Old.X, Old.Y, out Old);
                    }
            }
            finally
            {
                if (Message.WParam == 0)
                {
                    Windows.ReleaseDC(FHandle, DC);
                    Windows.ValidateRect(FHandle, IntPtr.Zero);
                }
            }
        }

        /// <summary>
        /// Empty here; TCustomControl overrides it to call Paint.
        /// </summary>
        protected internal virtual void PaintWindow(uint DC)
        {
        }

        #endregion

        #region Published by descendants

        public bool Ctl3D
        {
            // While ParentCtl3D is true and there is a parent, the value comes from up the parent
            // chain; otherwise the control's own value is used.
            get { return FParentCtl3D && FParent != null ? FParent.Ctl3D : FCtl3D; }
            // Setting a value explicitly stops inheriting, and stored_Ctl3D then reports it for
            // saving.
            set { FCtl3D = value; FParentCtl3D = false; Invalidate(); }
        }

        public bool stored_Ctl3D() => !FParentCtl3D;
        public bool ParentCtl3D { get { return FParentCtl3D; } set { FParentCtl3D = value; Invalidate(); } }

        public bool ParentBackground
        {
            get { return (FControlStyle & TControlStyle.csParentBackground) != 0; }
            set
            {
                if (value)
                    FControlStyle |= TControlStyle.csParentBackground;
                else
                    FControlStyle &= ~TControlStyle.csParentBackground;
                Invalidate();
            }
        }

        public bool stored_ParentBackground() => true;
        public TBevelEdges BevelEdges { get { return FBevelEdges; } set { FBevelEdges = value; Invalidate(); } }
        public TBevelCut BevelInner { get { return FBevelInner; } set { FBevelInner = value; Invalidate(); } }
        public TBevelCut BevelOuter { get { return FBevelOuter; } set { FBevelOuter = value; Invalidate(); } }
        public TBevelKind BevelKind { get { return FBevelKind; } set { FBevelKind = value; Invalidate(); } }
        public TBevelWidth BevelWidth { get { return FBevelWidth; } set { FBevelWidth = value; Invalidate(); } }
        /// <summary>
        /// Changing BorderWidth realigns the children, while the bevel settings above only repaint.
        /// </summary>
        public TBorderWidth BorderWidth { get { return FBorderWidth; } set { FBorderWidth = value; Realign(); } }
        public TPadding Padding { get { return FPadding; } set { FPadding = value; } }
        public bool DockSite { get { return FDockSite; } set { FDockSite = value; } }
        public bool UseDockManager { get { return FUseDockManager; } set { FUseDockManager = value; } }
        public IDockManager DockManager { get { return FDockManager; } set { FDockManager = value; } }

        #endregion

        #region Events

        internal TAlignInsertBeforeEvent FOnAlignInsertBefore;
        internal TAlignPositionEvent FOnAlignPosition;
        internal TDockDropEvent FOnDockDrop;
        internal TDockOverEvent FOnDockOver;
        internal TNotifyEvent FOnEnter, FOnExit;
        internal TGetSiteInfoEvent FOnGetSiteInfo;
        internal TKeyEvent FOnKeyDown, FOnKeyUp;
        internal TKeyPressEvent FOnKeyPress;
        internal TUnDockEvent FOnUnDock;

        /// <summary>
        /// The get_ and set_ methods read and replace the whole delegate, while the event's add and
        /// remove combine delegates on the same field, so set_ drops anything added through the
        /// event.
        /// </summary>
        public TAlignInsertBeforeEvent get_OnAlignInsertBefore() => FOnAlignInsertBefore;
        public void set_OnAlignInsertBefore(TAlignInsertBeforeEvent Value) => FOnAlignInsertBefore = Value;
        public event TAlignInsertBeforeEvent OnAlignInsertBefore { add { FOnAlignInsertBefore += value; } remove { FOnAlignInsertBefore -= value; } }
        public TAlignPositionEvent get_OnAlignPosition() => FOnAlignPosition;
        public void set_OnAlignPosition(TAlignPositionEvent Value) => FOnAlignPosition = Value;
        public event TAlignPositionEvent OnAlignPosition { add { FOnAlignPosition += value; } remove { FOnAlignPosition -= value; } }
        public TDockDropEvent get_OnDockDrop() => FOnDockDrop;
        public void set_OnDockDrop(TDockDropEvent Value) => FOnDockDrop = Value;
        public event TDockDropEvent OnDockDrop { add { FOnDockDrop += value; } remove { FOnDockDrop -= value; } }
        public TDockOverEvent get_OnDockOver() => FOnDockOver;
        public void set_OnDockOver(TDockOverEvent Value) => FOnDockOver = Value;
        public event TDockOverEvent OnDockOver { add { FOnDockOver += value; } remove { FOnDockOver -= value; } }
        public TNotifyEvent get_OnEnter() => FOnEnter;
        public void set_OnEnter(TNotifyEvent Value) => FOnEnter = Value;
        public event TNotifyEvent OnEnter { add { FOnEnter += value; } remove { FOnEnter -= value; } }
        public TNotifyEvent get_OnExit() => FOnExit;
        public void set_OnExit(TNotifyEvent Value) => FOnExit = Value;
        public event TNotifyEvent OnExit { add { FOnExit += value; } remove { FOnExit -= value; } }
        public TGetSiteInfoEvent get_OnGetSiteInfo() => FOnGetSiteInfo;
        public void set_OnGetSiteInfo(TGetSiteInfoEvent Value) => FOnGetSiteInfo = Value;
        public event TGetSiteInfoEvent OnGetSiteInfo { add { FOnGetSiteInfo += value; } remove { FOnGetSiteInfo -= value; } }
        public TKeyEvent get_OnKeyDown() => FOnKeyDown;
        public void set_OnKeyDown(TKeyEvent Value) => FOnKeyDown = Value;
        public event TKeyEvent OnKeyDown { add { FOnKeyDown += value; } remove { FOnKeyDown -= value; } }
        public TKeyEvent get_OnKeyUp() => FOnKeyUp;
        public void set_OnKeyUp(TKeyEvent Value) => FOnKeyUp = Value;
        public event TKeyEvent OnKeyUp { add { FOnKeyUp += value; } remove { FOnKeyUp -= value; } }
        public TKeyPressEvent get_OnKeyPress() => FOnKeyPress;
        public void set_OnKeyPress(TKeyPressEvent Value) => FOnKeyPress = Value;
        public event TKeyPressEvent OnKeyPress { add { FOnKeyPress += value; } remove { FOnKeyPress -= value; } }
        public TUnDockEvent get_OnUnDock() => FOnUnDock;
        public void set_OnUnDock(TUnDockEvent Value) => FOnUnDock = Value;
        public event TUnDockEvent OnUnDock { add { FOnUnDock += value; } remove { FOnUnDock -= value; } }

        #endregion
    }

    /// <summary>A windowed control that paints itself on its canvas.</summary>
    [TUnitName("Borland.Vcl.Controls")]
    public partial class TCustomControl : TWinControl
    {
        internal TControlCanvas FCanvas;

        public TCustomControl(Component AOwner) : base(AOwner)
        {
            // The canvas is tied to this control, so its CreateHandle asks this control for a
            // device context.
            FCanvas = new TControlCanvas();
            FCanvas.FControl = this;
        }

        public override void Dispose()
        {
            if (!Disposed_)
            {
                // The canvas is disposed after the base disposal, which frees the children and the
                // window.
                base.Dispose();
                FCanvas.Dispose();
            }
        }

        public TCanvas Canvas => FCanvas;

        protected internal override void PaintWindow(uint DC)
        {
            // The DC from WMPaint is lent for one Paint call and detached afterwards. Because it
            // never enters FDeviceContext, the canvas does not release it; WMPaint does.
            FCanvas.Handle = DC;
            try
            {
                Paint();
            }
            finally
            {
                FCanvas.Handle = 0;
            }
        }

        protected internal virtual void Paint()
        {
        }

        [ComVisible(false)]
        [CLSCompliant(false)]
        public class CustomControlClass : ClassReference
        {
            /// <summary>
            /// Created by the static constructor when the class is first used.
            /// </summary>
            public static TCustomControl.CustomControlClass Instance;

            public CustomControlClass()
            {
                // The type handle refers to TCustomControl.
                FInstanceTypeHandle = typeof(TCustomControl).TypeHandle;
            }

            static CustomControlClass()
            {
                Instance = new TCustomControl.CustomControlClass();
            }
        }

        [ComVisible(false)]
        [CLSCompliant(false)]
        public class CustomControlFactory : TCustomControl.CustomControlClass
        {
            /// <summary>
            /// The factory runs the base constructor, so its FInstanceTypeHandle also refers to
            /// TCustomControl.
            /// </summary>
            public static TCustomControl.CustomControlFactory Instance;

            static CustomControlFactory()
            {
                Instance = new TCustomControl.CustomControlFactory();
            }
        }
    }

    /// <summary>A control without a window: it paints on its parent's window at its own place.</summary>
    [TUnitName("Borland.Vcl.Controls")]
    public partial class TGraphicControl : TControl
    {
        internal TControlCanvas FCanvas;

        public TGraphicControl(Component AOwner) : base(AOwner)
        {
            FCanvas = new TControlCanvas();
            FCanvas.FControl = this;
        }

        public override void Dispose()
        {
            if (!Disposed_)
            {
                base.Dispose();
                FCanvas.Dispose();
            }
        }

        public TCanvas Canvas => FCanvas;

        [MessageMethod(Messages.WM_PAINT)]
        internal void WMPaint(ref TMessage Message)
        {
            // With no window of its own, the control paints only on a DC handed in, as the
            // parent's WMPaint does after shifting the origin. A WParam of 0 paints nothing.
            if (Message.WParam != 0)
            {
                FCanvas.Handle = (uint)Message.WParam;
                try
                {
                    Paint();
                }
                finally
                {
                    FCanvas.Handle = 0;
                }
            }
        }

        protected internal virtual void Paint()
        {
        }

        [ComVisible(false)]
        [CLSCompliant(false)]
        public class GraphicControlClass : ClassReference
        {
            public static TGraphicControl.GraphicControlClass Instance;

            public GraphicControlClass()
            {
                // The type handle refers to TGraphicControl.
                FInstanceTypeHandle = typeof(TGraphicControl).TypeHandle;
            }

            static GraphicControlClass()
            {
                Instance = new TGraphicControl.GraphicControlClass();
            }
        }
    }

    /// <summary>The canvas of a control: it draws on a device context of the control's window.</summary>
    [TUnitName("Borland.Vcl.Controls")]
    public class TControlCanvas : TCanvas
    {
        /// <summary>
        /// The control the canvas draws for; when it is null, the base canvas makes its own handle.
        /// </summary>
        internal TControl FControl;
        /// <summary>
        /// The DC this canvas obtained through CreateHandle and the window it came from, both
        /// needed for ReleaseDC. FDeviceContext is 0 while the canvas holds no context of its own.
        /// </summary>
        internal uint FDeviceContext, FWindowHandle;

        protected internal override void CreateHandle()
        {
            if (FControl == null)
                base.CreateHandle();
            else
            {
                // For a TWinControl this is its window's context, and the window is made if
                // needed.
                FDeviceContext = FControl.GetDeviceContext(ref FWindowHandle);
                Handle = FDeviceContext;
            }
        }

        /// <summary>Gives back the device context this canvas asked for, when another takes its place.</summary>
        protected internal override void SetHandle(uint Value)
        {
            // Only a DC the canvas obtained itself is released, and only when a different value
            // replaces it. The field is cleared before ReleaseDC.
            if (FDeviceContext != 0 && Value != FDeviceContext)
            {
                uint DC = FDeviceContext;
                FDeviceContext = 0;
                Windows.ReleaseDC(FWindowHandle, DC);
            }
            base.SetHandle(Value);
        }

        public override void Dispose()
        {
            // Releases the canvas's own DC, if it holds one, before the base disposal.
            SetHandle(0);
            base.Dispose();
        }
    }
}
