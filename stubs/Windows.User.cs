// Stand-in for the Win32 window manager (user32) that these machines lack: the functions and constants of the
// Windows unit that the controls call, with their real values. Windows are entries in a table: a handle maps to the
// window's bounds, style, properties, a bitmap that its device contexts draw on, and the window procedure of the
// control that made it, to which every message sent to the window goes; a key is down, for GetKeyState, from the
// WM_KEYDOWN to the WM_KEYUP that a window is sent for it. Message boxes are written to the standard
// error and answered with OK. Nothing here calls a Windows DLL.
using System;
using System.Collections.Generic;
using Borland.Delphi;
using Borland.Vcl;

namespace Borland.Vcl.Units
{
    public sealed partial class Windows
    {
        public const uint WS_OVERLAPPEDWINDOW = 0x00CF0000, WS_CHILD = 0x40000000, WS_CLIPSIBLINGS = 0x04000000;
        public const uint CS_VREDRAW = 0x0001, CS_HREDRAW = 0x0002, CS_DBLCLKS = 0x0008;
        public const uint SWP_NOSIZE = 0x0001, SWP_NOMOVE = 0x0002, SWP_NOZORDER = 0x0004, SWP_NOACTIVATE = 0x0010;
        public const int HTCLIENT = 1, SIZE_RESTORED = 0;
        public const int MK_LBUTTON = 0x0001, MK_RBUTTON = 0x0002, MK_SHIFT = 0x0004, MK_CONTROL = 0x0008, MK_MBUTTON = 0x0010;
        public const int VK_SHIFT = 0x10, VK_CONTROL = 0x11, VK_MENU = 0x12, VK_ESCAPE = 0x1B;
        public const int BN_CLICKED = 0, BN_DOUBLECLICKED = 5;
        public const int LBN_SELCHANGE = 1, LBN_DBLCLK = 2;
        public const int CBN_SELCHANGE = 1, CBN_DROPDOWN = 7, CBN_CLOSEUP = 8;
        public const uint MB_ICONSTOP = 0x0010;

        /// <summary>A window of the table.</summary>
        private sealed class TWindow
        {
            public TWndMethod WndProc;
            public uint Parent, Style, ExStyle;
            public int Left, Top, Width, Height;
            public string ClassName, Text;
            public bool Invalid;
            public System.Drawing.Bitmap Surface;
            public readonly Dictionary<string, object> Props = new Dictionary<string, object>();
        }

        private static readonly Dictionary<uint, TWindow> FWindows = new Dictionary<uint, TWindow>();
        private static readonly Dictionary<string, uint> FMessageNames = new Dictionary<string, uint>(StringComparer.OrdinalIgnoreCase);
        private static readonly Dictionary<int, List<uint[]>> FDeferred = new Dictionary<int, List<uint[]>>();
        private static readonly HashSet<int> FKeysDown = new HashSet<int>();
        private static readonly object HostLock = new object();
        private static uint FNextHandle = 0x100;

        private static uint NewHandle()
        {
            lock (HostLock)
                return ++FNextHandle;
        }

        private static TWindow WindowOf(uint hWnd)
        {
            lock (HostLock)
                return FWindows.TryGetValue(hWnd, out TWindow Result) ? Result : null;
        }

        /// <summary>Makes a window; lpParam is its window procedure (a TWndMethod).</summary>
        public static uint CreateWindowEx(uint dwExStyle, string lpClassName, string lpWindowName, uint dwStyle, int X, int Y,
            int nWidth, int nHeight, uint hWndParent, uint hMenu, uint hInstance, object lpParam)
        {
            TWindow Window = new TWindow
            {
                WndProc = lpParam as TWndMethod, Parent = hWndParent, Style = dwStyle, ExStyle = dwExStyle,
                Left = X, Top = Y, Width = nWidth, Height = nHeight, ClassName = lpClassName, Text = lpWindowName
            };
            uint Result = NewHandle();
            lock (HostLock)
                FWindows[Result] = Window;
            return Result;
        }

        public static bool DestroyWindow(uint hWnd)
        {
            lock (HostLock)
                return FWindows.Remove(hWnd);
        }

        public static bool SetProp(uint hWnd, string lpString, object hData)
        {
            TWindow Window = WindowOf(hWnd);
            if (Window != null)
                Window.Props[lpString] = hData;
            return Window != null;
        }

        public static object GetProp(uint hWnd, string lpString)
        {
            TWindow Window = WindowOf(hWnd);
            return Window != null && Window.Props.TryGetValue(lpString, out object Result) ? Result : null;
        }

        /// <summary>Hands the message to the window's procedure and returns its answer; a key message tells the
        /// keyboard's state that its key went down or up.</summary>
        public static int SendMessage(uint hWnd, int Msg, int wParam, int lParam)
        {
            if (Msg == Messages.WM_KEYDOWN || Msg == Messages.WM_KEYUP)
                lock (HostLock)
                    if (Msg == Messages.WM_KEYDOWN)
                        FKeysDown.Add(wParam);
                    else
                        FKeysDown.Remove(wParam);
            TWindow Window = WindowOf(hWnd);
            if (Window == null || Window.WndProc == null)
                return 0;
            TMessage Message = new TMessage { Msg = Msg, WParam = wParam, LParam = lParam };
            Window.WndProc(ref Message);
            return Message.Result;
        }

        /// <summary>Negative (the high bit set) while the key is down.</summary>
        public static short GetKeyState(int nVirtKey)
        {
            lock (HostLock)
                return (short)(FKeysDown.Contains(nVirtKey) ? -128 : 0);
        }

        /// <summary>Moves and sizes a window; the window hears WM_MOVE and WM_SIZE as its place and size change.</summary>
        public static bool SetWindowPos(uint hWnd, uint hWndInsertAfter, int X, int Y, int cx, int cy, uint uFlags)
        {
            TWindow Window = WindowOf(hWnd);
            if (Window == null)
                return false;
            bool Moved = (uFlags & SWP_NOMOVE) == 0 && (X != Window.Left || Y != Window.Top);
            bool Sized = (uFlags & SWP_NOSIZE) == 0 && (cx != Window.Width || cy != Window.Height);
            if (Moved)
            {
                Window.Left = X;
                Window.Top = Y;
                SendMessage(hWnd, Messages.WM_MOVE, 0, (X & 0xFFFF) | (Y << 16));
            }
            if (Sized)
            {
                Window.Width = cx;
                Window.Height = cy;
                Window.Surface = null;
                Window.Invalid = true;
                SendMessage(hWnd, Messages.WM_SIZE, SIZE_RESTORED, (cx & 0xFFFF) | (cy << 16));
            }
            return true;
        }

        public static int BeginDeferWindowPos(int nNumWindows)
        {
            int Result = (int)NewHandle();
            lock (HostLock)
                FDeferred[Result] = new List<uint[]>(nNumWindows);
            return Result;
        }

        public static int DeferWindowPos(int hWinPosInfo, uint hWnd, uint hWndInsertAfter, int x, int y, int cx, int cy, uint uFlags)
        {
            lock (HostLock)
                FDeferred[hWinPosInfo].Add(new uint[] { hWnd, hWndInsertAfter, (uint)x, (uint)y, (uint)cx, (uint)cy, uFlags });
            return hWinPosInfo;
        }

        /// <summary>Moves all the windows that were put on the list, in their order.</summary>
        public static bool EndDeferWindowPos(int hWinPosInfo)
        {
            List<uint[]> Items;
            lock (HostLock)
            {
                if (!FDeferred.TryGetValue(hWinPosInfo, out Items))
                    return false;
                FDeferred.Remove(hWinPosInfo);
            }
            foreach (uint[] P in Items)
                SetWindowPos(P[0], P[1], (int)P[2], (int)P[3], (int)P[4], (int)P[5], P[6]);
            return true;
        }

        public static bool InvalidateRect(uint hWnd, ref TRect lpRect, bool bErase)
        {
            TWindow Window = WindowOf(hWnd);
            if (Window != null)
                Window.Invalid = true;
            return Window != null;
        }

        /// <summary>The window needs no painting until it is invalidated again (lpRect IntPtr.Zero: all of it).</summary>
        public static bool ValidateRect(uint hWnd, IntPtr lpRect)
        {
            TWindow Window = WindowOf(hWnd);
            if (Window != null)
                Window.Invalid = false;
            return Window != null;
        }

        /// <summary>A window that was marked for painting is sent WM_PAINT now.</summary>
        public static bool UpdateWindow(uint hWnd)
        {
            TWindow Window = WindowOf(hWnd);
            if (Window == null)
                return false;
            if (Window.Invalid)
            {
                Window.Invalid = false;
                SendMessage(hWnd, Messages.WM_PAINT, 0, 0);
            }
            return true;
        }

        /// <summary>The same number for the same name, from the range Windows gives registered messages.</summary>
        public static uint RegisterWindowMessage(string lpString)
        {
            lock (HostLock)
            {
                if (!FMessageNames.TryGetValue(lpString, out uint Result))
                    FMessageNames[lpString] = Result = (uint)(0xC000 + FMessageNames.Count);
                return Result;
            }
        }

        /// <summary>The bitmap a window's device contexts draw on, as large as the window.</summary>
        private static System.Drawing.Bitmap SurfaceOf(uint hWnd)
        {
            TWindow Window = WindowOf(hWnd);
            if (Window == null)
                return Screen;
            lock (HostLock)
            {
                if (Window.Surface == null)
                    Window.Surface = new System.Drawing.Bitmap(System.Math.Max(1, Window.Width), System.Math.Max(1, Window.Height));
                return Window.Surface;
            }
        }
    }
}
