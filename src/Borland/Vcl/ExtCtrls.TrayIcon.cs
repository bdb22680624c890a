/*
 * Puts an icon in the taskbar notification area through Shell_NotifyIcon and turns the shell's
 * callbacks into component events. TCustomTrayIcon keeps one _NOTIFYICONDATA, FData, that the
 * properties write into. Refresh sends FData to the shell, with NIM_MODIFY only while the icon is
 * shown, and Visible adds or deletes the icon. A helper window made in the constructor receives
 * the shell's callback message, the animation timer and the taskbar-created broadcast, and
 * WindowProc dispatches them. The partial TIcon, TCustomImageList and TPopupMenu members supply
 * the icon handle, the images for animation and the popup call.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Vcl.Units;

namespace Borland.Vcl
{
    /// <summary>An icon in the notification area of the taskbar: while Visible the shell shows it with Hint as its
    /// tip; ShowBalloonHint shows a balloon; Animate cycles through the Icons. The shell sends the user's mouse on
    /// the icon to the icon's own window, whose procedure turns it into the mouse and click events, and pops up
    /// PopupMenu on a right click.</summary>
    [TUnitName("Borland.Vcl.ExtCtrls")]
    public partial class TCustomTrayIcon : DelphiComponent, IDisposable
    {
        /// <summary>The message the shell broadcasts when the taskbar is made again (registered as the ExtCtrls unit loads).</summary>
        public static uint RM_TaskbarCreated;

        /// <summary>
        /// Timer ID on the icon's window, used by both SetTimer and KillTimer; WindowProc treats
        /// every WM_TIMER as an animation tick.
        /// </summary>
        internal const uint AnimateTimer = 1;
        /// <summary>
        /// Sent whole to the shell on each Refresh; fields set while the icon is hidden go out with
        /// the next NIM_ADD.
        /// </summary>
        internal _NOTIFYICONDATA FData;
        /// <summary>
        /// FIsClicked is set by a left button down on the icon and cleared on the left button up,
        /// so OnClick needs both.
        /// </summary>
        internal bool FAnimate, FVisible, FIsClicked;
        /// <summary>
        /// Animation interval in milliseconds, as SetTimer takes it.
        /// </summary>
        internal uint FAnimateInterval = 1000;
        internal string FHint = "", FBalloonHint = "", FBalloonTitle = "";
        internal int FBalloonTimeout = 3000, FIconIndex;
        internal TBalloonFlags FBalloonFlags;
        internal TIcon FIcon = new TIcon();
        internal TImageList FIcons;
        internal TPopupMenu FPopupMenu;
        internal TNotifyEvent FOnClick, FOnDblClick, FOnAnimate;
        internal TMouseEvent FOnMouseDown, FOnMouseUp;
        internal TMouseMoveEvent FOnMouseMove;
        protected internal bool Disposed_;

        static TCustomTrayIcon()
        {
            // Forces the ExtCtrls unit's class constructor to run, so RM_TaskbarCreated is
            // registered before any tray icon's window receives messages.
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.ExtCtrls).TypeHandle);
        }

        /// <summary>Makes the icon's window, to which the shell sends WM_SYSTEM_TRAY_MESSAGE.</summary>
        public TCustomTrayIcon(Component AOwner) : base(AOwner)
        {
            // The shell reads cbSize to know the layout of the structure, so it holds the
            // marshalled size.
            FData.cbSize = (uint)Marshal.SizeOf(typeof(_NOTIFYICONDATA));
            FData.Wnd = Windows.CreateWindowEx(0, "TPUtilWindow", "", 0, 0, 0, 0, 0, 0, 0, 0, new TWndMethod(WindowProc));
            // The window handle doubles as the icon's ID, which makes the window and ID pair
            // distinct for each tray icon.
            FData.uID = FData.Wnd;
            FData.uCallbackMessage = ExtCtrls.WM_SYSTEM_TRAY_MESSAGE;
            // Icon, callback message and tip are the fields the shell is told to read; NIF_INFO is
            // added only while a balloon is sent.
            FData.uFlags = ShellAPI.NIF_ICON | ShellAPI.NIF_MESSAGE | ShellAPI.NIF_TIP;
            FData.szTip = "";
            // Every change to Icon goes through IconChanged, which updates hIcon and refreshes the
            // shell.
            FIcon.set_OnChange(IconChanged);
        }

        /// <summary>Takes the icon out of the notification area and frees its window.</summary>
        public new void Dispose()
        {
            // Disposed_ makes a second call do nothing. The timer is stopped and the icon deleted
            // from the shell while the window that identifies it still exists; the delete is
            // skipped if the icon is not shown.
            if (!Disposed_)
            {
                Disposed_ = true;
                Windows.KillTimer(FData.Wnd, AnimateTimer);
                if (FVisible)
                    Refresh(ShellAPI.NIM_DELETE);
                Windows.DestroyWindow(FData.Wnd);
                FIcon.Dispose();
                base.Dispose();
            }
        }

        protected internal override void Notification(Component AComponent, TOperation Operation)
        {
            base.Notification(AComponent, Operation);
            // FreeNotification in the Icons and PopupMenu setters arranges this call, so the
            // references are cleared when those components go away.
            if (Operation == TOperation.opRemove && AComponent == FIcons)
                FIcons = null;
            if (Operation == TOperation.opRemove && AComponent == FPopupMenu)
                FPopupMenu = null;
        }

        /// <summary>What the icon tells the shell.</summary>
        protected internal _NOTIFYICONDATA Data => FData;

        /// <summary>
        /// Returns what Shell_NotifyIcon returns; the struct is passed by reference, so the shell
        /// reads the current FData.
        /// </summary>
        protected internal bool Refresh(uint Message) => ShellAPI.Shell_NotifyIcon(Message, ref FData);

        /// <summary>Tells the shell the icon's data again, while it is shown.</summary>
        public void Refresh()
        {
            // While the icon is hidden, the change stays in FData and reaches the shell with the
            // NIM_ADD that Visible sends.
            if (FVisible)
                Refresh(ShellAPI.NIM_MODIFY);
        }

        public bool Visible
        {
            get { return FVisible; }
            set
            {
                // Only a real change talks to the shell, so setting the same value twice sends
                // nothing. The timer follows, since it runs only while the icon is shown.
                if (FVisible != value)
                {
                    FVisible = value;
                    Refresh(value ? ShellAPI.NIM_ADD : ShellAPI.NIM_DELETE);
                    UpdateTimer();
                }
            }
        }

        public string Hint
        {
            get { return FHint; }
            set
            {
                // Null becomes an empty string, and szTip always matches Hint.
                FHint = value ?? "";
                FData.szTip = FHint;
                Refresh();
            }
        }

        public TIcon Icon { get { return FIcon; } set { FIcon.Assign(value); } }

        internal void IconChanged(object Sender)
        {
            // After TIcon.Changed has cleared FHandle, reading Handle makes a new one from the
            // current image.
            FData.hIcon = FIcon.Handle;
            Refresh();
        }

        public string BalloonHint { get { return FBalloonHint; } set { FBalloonHint = value ?? ""; } }
        public string BalloonTitle { get { return FBalloonTitle; } set { FBalloonTitle = value ?? ""; } }
        public int BalloonTimeout { get { return FBalloonTimeout; } set { FBalloonTimeout = value; } }
        public TBalloonFlags BalloonFlags { get { return FBalloonFlags; } set { FBalloonFlags = value; } }

        /// <summary>Shows BalloonHint under BalloonTitle, with the BalloonFlags icon, for BalloonTimeout milliseconds.</summary>
        public virtual void ShowBalloonHint()
        {
            // NIF_INFO is set for this one message and cleared after it, so later Refresh calls do
            // not show the balloon again.
            FData.uFlags |= ShellAPI.NIF_INFO;
            FData.szInfo = FBalloonHint;
            FData.szInfoTitle = FBalloonTitle;
            // The numeric value of the flags goes to the shell as dwInfoFlags.
            FData.dwInfoFlags = (uint)FBalloonFlags;
            FData.uTimeout = (uint)FBalloonTimeout;
            Refresh(ShellAPI.NIM_MODIFY);
            FData.uFlags &= ~ShellAPI.NIF_INFO;
        }

        public bool Animate { get { return FAnimate; } set { FAnimate = value; UpdateTimer(); } }
        public uint AnimateInterval { get { return FAnimateInterval; } set { FAnimateInterval = value; UpdateTimer(); } }

        /// <summary>A shown, animated icon has a timer on its window.</summary>
        internal void UpdateTimer()
        {
            // With both Animate and Visible, the timer is set; using the same ID replaces any
            // earlier timer, so a new interval takes effect. Otherwise the timer is killed. No
            // callback is given, so ticks arrive as WM_TIMER on the icon's window.
            if (FAnimate && FVisible)
                Windows.SetTimer(FData.Wnd, AnimateTimer, FAnimateInterval, IntPtr.Zero);
            else
                Windows.KillTimer(FData.Wnd, AnimateTimer);
        }

        /// <summary>A tick of the animation shows the next icon of Icons.</summary>
        protected internal virtual void DoOnAnimate(object Sender)
        {
            // Advances and wraps: with 3 icons, index 2 goes to 0. With no Icons, only OnAnimate
            // runs.
            if (FIcons != null && FIcons.Count > 0)
                IconIndex = (FIconIndex + 1) % FIcons.Count;
            if (FOnAnimate != null)
                FOnAnimate(this);
        }

        public TImageList Icons
        {
            get { return FIcons; }
            set
            {
                // FreeNotification registers this tray icon to hear, through Notification, when
                // the list is freed.
                FIcons = value;
                if (value != null)
                    value.FreeNotification(this);
            }
        }

        /// <summary>The icon shown is this one of Icons.</summary>
        public int IconIndex
        {
            get { return FIconIndex; }
            set
            {
                // The index is stored even when it is out of range or there are no Icons. Only a
                // valid index loads an image into Icon, whose change handler passes it on to the
                // shell.
                FIconIndex = value;
                if (FIcons != null && value >= 0 && value < FIcons.Count)
                    FIcons.GetIcon(value, FIcon);
            }
        }

        public TPopupMenu PopupMenu
        {
            get { return FPopupMenu; }
            set
            {
                FPopupMenu = value;
                if (value != null)
                    value.FreeNotification(this);
            }
        }

        /// <summary>The icon's window procedure: the shell's mouse messages (the mouse message in lParam, the
        /// cursor where it happened), the animation timer, and a new taskbar, on which the icon is added again.</summary>
        protected internal virtual void WindowProc(ref TMessage Message)
        {
            // The callback carries no coordinates, so the cursor's screen position is read when
            // the message is handled.
            if (Message.Msg == ExtCtrls.WM_SYSTEM_TRAY_MESSAGE)
            {
                Windows.GetCursorPos(out TPoint P);
                switch (Message.LParam)
                {
                    case Messages.WM_MOUSEMOVE:
                        if (FOnMouseMove != null)
                            FOnMouseMove(this, 0, P.X, P.Y);
                        break;
                    case Messages.WM_LBUTTONDOWN:
                        FIsClicked = true;
                        if (FOnMouseDown != null)
                            FOnMouseDown(this, TMouseButton.mbLeft, TShiftState.ssLeft, P.X, P.Y);
                        break;
                    // OnClick fires before OnMouseUp, and only after a left button down seen here.
                    case Messages.WM_LBUTTONUP:
                        if (FIsClicked && FOnClick != null)
                            FOnClick(this);
                        FIsClicked = false;
                        if (FOnMouseUp != null)
                            FOnMouseUp(this, TMouseButton.mbLeft, 0, P.X, P.Y);
                        break;
                    case Messages.WM_RBUTTONDOWN:
                        if (FOnMouseDown != null)
                            FOnMouseDown(this, TMouseButton.mbRight, TShiftState.ssRight, P.X, P.Y);
                        break;
                    case Messages.WM_RBUTTONUP:
                        // PopupComponent is set before Popup so OnPopup handlers can see this tray
                        // icon; the menu pops up at the cursor.
                        if (FPopupMenu != null && FPopupMenu.AutoPopup)
                        {
                            FPopupMenu.PopupComponent = this;
                            FPopupMenu.Popup(P.X, P.Y);
                        }
                        if (FOnMouseUp != null)
                            FOnMouseUp(this, TMouseButton.mbRight, 0, P.X, P.Y);
                        break;
                    // A double click of either button raises the same OnDblClick.
                    case Messages.WM_LBUTTONDBLCLK:
                    case Messages.WM_RBUTTONDBLCLK:
                        if (FOnDblClick != null)
                            FOnDblClick(this);
                        break;
                }
            }
            else if (Message.Msg == Messages.WM_TIMER)
                DoOnAnimate(this);
            else if ((uint)Message.Msg == RM_TaskbarCreated && FVisible)
                Refresh(ShellAPI.NIM_ADD);
        }

        /// <summary>
        /// Each get_/set_ pair reads or replaces the whole delegate, while the matching event's add
        /// and remove combine with it instead.
        /// </summary>
        public TNotifyEvent get_OnClick() => FOnClick;
        public void set_OnClick(TNotifyEvent Value) => FOnClick = Value;
        public event TNotifyEvent OnClick { add { FOnClick += value; } remove { FOnClick -= value; } }
        public TNotifyEvent get_OnDblClick() => FOnDblClick;
        public void set_OnDblClick(TNotifyEvent Value) => FOnDblClick = Value;
        public event TNotifyEvent OnDblClick { add { FOnDblClick += value; } remove { FOnDblClick -= value; } }
        public TNotifyEvent get_OnAnimate() => FOnAnimate;
        public void set_OnAnimate(TNotifyEvent Value) => FOnAnimate = Value;
        public event TNotifyEvent OnAnimate { add { FOnAnimate += value; } remove { FOnAnimate -= value; } }
        public TMouseEvent get_OnMouseDown() => FOnMouseDown;
        public void set_OnMouseDown(TMouseEvent Value) => FOnMouseDown = Value;
        public event TMouseEvent OnMouseDown { add { FOnMouseDown += value; } remove { FOnMouseDown -= value; } }
        public TMouseEvent get_OnMouseUp() => FOnMouseUp;
        public void set_OnMouseUp(TMouseEvent Value) => FOnMouseUp = Value;
        public event TMouseEvent OnMouseUp { add { FOnMouseUp += value; } remove { FOnMouseUp -= value; } }
        public TMouseMoveEvent get_OnMouseMove() => FOnMouseMove;
        public void set_OnMouseMove(TMouseMoveEvent Value) => FOnMouseMove = Value;
        public event TMouseMoveEvent OnMouseMove { add { FOnMouseMove += value; } remove { FOnMouseMove -= value; } }

        [ComVisible(false)]
        [CLSCompliant(false)]
        public class CustomTrayIconClass : ClassReference
        {
            public static TCustomTrayIcon.CustomTrayIconClass Instance;
            public CustomTrayIconClass() { FInstanceTypeHandle = typeof(TCustomTrayIcon).TypeHandle; }
            static CustomTrayIconClass() { Instance = new TCustomTrayIcon.CustomTrayIconClass(); }
        }
    }

    /// <summary>What the tray icon uses of an icon: its handle on the GDI host, made again after the icon changes.</summary>
    public partial class TIcon
    {
        /// <summary>
        /// A value of 0 means no handle yet; Handle makes one on first read from FIcon's bitmap.
        /// </summary>
        internal uint FHandle;

        public uint Handle
        {
            get
            {
                if (FHandle == 0 && FIcon != null)
                    FHandle = Windows.ImageHandle(FIcon.ToBitmap());
                return FHandle;
            }
        }

        protected internal override void Changed(object Sender)
        {
            // The old GDI object is deleted before the field is cleared, so the next Handle read
            // makes a fresh one from the changed image.
            if (FHandle != 0)
                Windows.DeleteObject(FHandle);
            FHandle = 0;
            base.Changed(Sender);
        }
    }

    /// <summary>What the tray icon uses of an image list: the icons it holds.</summary>
    public partial class TCustomImageList
    {
        internal List<TIcon> FImages = new List<TIcon>();

        public int Count => FImages.Count;

        public int AddIcon(TIcon Image)
        {
            // The list stores a new TIcon assigned from Image, not Image itself, and returns its
            // position.
            TIcon Copy = new TIcon();
            Copy.Assign(Image);
            FImages.Add(Copy);
            return FImages.Count - 1;
        }

        public void GetIcon(int Index, TIcon Image)
        {
            // Index is not checked here, so an index out of range makes the List indexer throw
            // ArgumentOutOfRangeException; IconIndex checks the range before calling.
            Image.Assign(FImages[Index]);
        }
    }

    /// <summary>What the tray icon uses of a popup menu: it pops up at a screen point for a component, telling OnPopup.</summary>
    public partial class TPopupMenu
    {
        /// <summary>
        /// True by default, so the tray icon pops the menu up on a right click unless this is
        /// turned off.
        /// </summary>
        internal bool FAutoPopup = true;
        internal Component FPopupComponent;
        internal TPoint FPopupPoint;
        internal TNotifyEvent FOnPopup;

        public bool AutoPopup { get { return FAutoPopup; } set { FAutoPopup = value; } }
        public Component PopupComponent { get { return FPopupComponent; } set { FPopupComponent = value; } }
        public TPoint PopupPoint => FPopupPoint;

        public virtual void Popup(int X, int Y)
        {
            // Records the point, then tells OnPopup; a handler can read PopupPoint to learn where
            // the menu was asked to appear.
            FPopupPoint = Types.Point(X, Y);
            if (FOnPopup != null)
                FOnPopup(this);
        }

        public TNotifyEvent get_OnPopup() => FOnPopup;
        public void set_OnPopup(TNotifyEvent Value) => FOnPopup = Value;
        public event TNotifyEvent OnPopup { add { FOnPopup += value; } remove { FOnPopup -= value; } }
    }
}
