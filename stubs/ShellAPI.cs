// Stand-in for the Windows shell's notification area (shell32's Shell_NotifyIcon) that these machines lack: the unit
// class of the ShellAPI unit with the function and constants the tray icon calls, with their real values, and the
// user32 timer and cursor functions the tray icon needs. The notification area is a table of icons by window and id:
// each keeps its data (icon, tip, callback message, last balloon) as NIM_ADD and NIM_MODIFY left it, and
// NotifyIcons reports them; a balloon shown is also written to the console. MouseOnIcon is the user's mouse over an
// icon: the cursor moves there and the icon's window is sent its callback message, as the shell sends it. A timer
// sends WM_TIMER to its window from a thread pool thread every interval. Nothing here calls a Windows DLL.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;
using Borland.Delphi;

namespace Borland.Vcl
{
    [TUnitName("Borland.Vcl.ShellAPI")]
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
    public struct _NOTIFYICONDATA
    {
        public uint cbSize;
        public uint Wnd;
        public uint uID;
        public uint uFlags;
        public uint uCallbackMessage;
        public uint hIcon;
        public string szTip;
        public uint dwState;
        public uint dwStateMask;
        public string szInfo;
        public uint uTimeout;
        public string szInfoTitle;
        public uint dwInfoFlags;
    }
}

namespace Borland.Vcl.Units
{
    [TUnitName("Borland.Vcl.ShellAPI")]
    public sealed class ShellAPI
    {
        public const uint NIM_ADD = 0, NIM_MODIFY = 1, NIM_DELETE = 2;
        public const uint NIF_MESSAGE = 0x1, NIF_ICON = 0x2, NIF_TIP = 0x4, NIF_INFO = 0x10;

        private static readonly List<_NOTIFYICONDATA> FIcons = new List<_NOTIFYICONDATA>();

        static ShellAPI()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Windows).TypeHandle);
        }

        /// <summary>Adds, changes or removes an icon of the notification area; a change takes the parts uFlags names.</summary>
        public static bool Shell_NotifyIcon(uint dwMessage, ref _NOTIFYICONDATA lpData)
        {
            lock (FIcons)
            {
                uint Wnd = lpData.Wnd, ID = lpData.uID;
                int Index = FIcons.FindIndex(Icon => Icon.Wnd == Wnd && Icon.uID == ID);
                if (dwMessage == NIM_ADD ? Index >= 0 : Index < 0)
                    return false;
                if (dwMessage == NIM_DELETE)
                {
                    FIcons.RemoveAt(Index);
                    return true;
                }
                _NOTIFYICONDATA Icon = dwMessage == NIM_ADD ? new _NOTIFYICONDATA { cbSize = lpData.cbSize, Wnd = Wnd, uID = ID } : FIcons[Index];
                Icon.uFlags |= lpData.uFlags;
                if ((lpData.uFlags & NIF_MESSAGE) != 0)
                    Icon.uCallbackMessage = lpData.uCallbackMessage;
                if ((lpData.uFlags & NIF_ICON) != 0)
                    Icon.hIcon = lpData.hIcon;
                if ((lpData.uFlags & NIF_TIP) != 0)
                    Icon.szTip = lpData.szTip;
                if ((lpData.uFlags & NIF_INFO) != 0)
                {
                    Icon.szInfo = lpData.szInfo;
                    Icon.szInfoTitle = lpData.szInfoTitle;
                    Icon.dwInfoFlags = lpData.dwInfoFlags;
                    Icon.uTimeout = lpData.uTimeout;
                    Console.WriteLine("[balloon] " + lpData.szInfoTitle + ": " + lpData.szInfo);
                }
                if (Index < 0)
                    FIcons.Add(Icon);
                else
                    FIcons[Index] = Icon;
                return true;
            }
        }

        /// <summary>The icons in the notification area now.</summary>
        public static _NOTIFYICONDATA[] NotifyIcons()
        {
            lock (FIcons)
                return FIcons.ToArray();
        }

        /// <summary>The user's mouse (WM_MOUSEMOVE, WM_LBUTTONDOWN, ...) over the icon Wnd/ID at screen point X, Y.</summary>
        public static bool MouseOnIcon(uint Wnd, uint ID, int MouseMessage, int X, int Y)
        {
            _NOTIFYICONDATA[] Icon = NotifyIcons().Where(I => I.Wnd == Wnd && I.uID == ID).ToArray();
            if (Icon.Length == 0)
                return false;
            Windows.SetCursorPos(X, Y);
            Windows.SendMessage(Wnd, (int)Icon[0].uCallbackMessage, (int)ID, MouseMessage);
            return true;
        }
    }

    public sealed partial class Windows
    {
        private static TPoint FCursorPos;
        private static readonly Dictionary<(uint, uint), Timer> FTimers = new Dictionary<(uint, uint), Timer>();

        public static bool GetCursorPos(out TPoint lpPoint)
        {
            lpPoint = FCursorPos;
            return true;
        }

        public static bool SetCursorPos(int X, int Y)
        {
            FCursorPos = Types.Point(X, Y);
            return true;
        }

        /// <summary>Sends WM_TIMER (wParam: the timer's id) to the window every uElapse milliseconds; a timer set
        /// again with the same id starts over with the new interval.</summary>
        public static uint SetTimer(uint hWnd, uint nIDEvent, uint uElapse, IntPtr lpTimerFunc)
        {
            KillTimer(hWnd, nIDEvent);
            lock (FTimers)
                FTimers[(hWnd, nIDEvent)] = new Timer(State => SendMessage(hWnd, Messages.WM_TIMER, (int)nIDEvent, 0), null, uElapse, uElapse);
            return nIDEvent;
        }

        public static bool KillTimer(uint hWnd, uint uIDEvent)
        {
            lock (FTimers)
            {
                if (!FTimers.TryGetValue((hWnd, uIDEvent), out Timer Timer))
                    return false;
                Timer.Dispose();
                return FTimers.Remove((hWnd, uIDEvent));
            }
        }
    }
}
