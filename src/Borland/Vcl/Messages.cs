/*
 * Carries window messages between the control code and its message methods. TMessage holds a
 * message as four integers. TWMSize, TWMCommand and TWMPosition are typed views of TMessage, and
 * each converts to and from it implicitly. The conversion splits a 32-bit parameter into its low
 * and high 16-bit halves and packs them back. The Messages unit class supplies the numbers that
 * message methods are bound to. Its CM_ numbers are offsets from CM_BASE, and CN_COMMAND is
 * WM_COMMAND moved up by CN_BASE.
 */
using System;
using System.Runtime.InteropServices;
using Borland.Delphi;

namespace Borland.Vcl
{
    /// <summary>A window message: its number, its two parameters and the answer.</summary>
    [TUnitName("Borland.Vcl.Messages")]
    [StructLayout(LayoutKind.Sequential)]
    public struct TMessage
    {
        public int Msg;
        public int WParam;
        public int LParam;
        public int Result;
    }

    [TUnitName("Borland.Vcl.Messages")]
    public struct TWMSize
    {
        public int Msg;
        public int SizeType;
        public ushort Width;
        public ushort Height;
        public int Result;

        /// <summary>
        /// Width is the low 16 bits of LParam and Height the high 16. For example, LParam
        /// 0x00C80140 gives Width 0x0140 = 320 and Height 0x00C8 = 200, and the reverse operator
        /// packs 320 | (200 &lt;&lt; 16) back to 0x00C80140. WParam carries SizeType unchanged.
        /// </summary>
        public static implicit operator TWMSize(TMessage M) => new TWMSize { Msg = M.Msg, SizeType = M.WParam, Width = (ushort)M.LParam, Height = (ushort)(M.LParam >> 16), Result = M.Result };
        public static implicit operator TMessage(TWMSize M) => new TMessage { Msg = M.Msg, WParam = M.SizeType, LParam = M.Width | (M.Height << 16), Result = M.Result };
    }

    [TUnitName("Borland.Vcl.Messages")]
    public struct TWMCommand
    {
        public int Msg;
        public ushort ItemID;
        public ushort NotifyCode;
        public int Ctl;
        public int Result;

        /// <summary>
        /// ItemID is the low word of WParam and NotifyCode its high word, which is the value the
        /// CN_COMMAND handlers switch on. LParam carries Ctl unchanged.
        /// </summary>
        public static implicit operator TWMCommand(TMessage M) => new TWMCommand { Msg = M.Msg, ItemID = (ushort)M.WParam, NotifyCode = (ushort)(M.WParam >> 16), Ctl = M.LParam, Result = M.Result };
        public static implicit operator TMessage(TWMCommand M) => new TMessage { Msg = M.Msg, WParam = M.ItemID | (M.NotifyCode << 16), LParam = M.Ctl, Result = M.Result };
    }

    [TUnitName("Borland.Vcl.Messages")]
    public struct TWMPosition
    {
        public int Msg;
        public short XPos;
        public short YPos;
        public int Result;

        /// <summary>
        /// The coordinates are read as signed 16-bit values, so a low half of 0xFFF6 gives XPos
        /// -10.
        /// </summary>
        public static implicit operator TWMPosition(TMessage M) => new TWMPosition { Msg = M.Msg, XPos = (short)M.LParam, YPos = (short)(M.LParam >> 16), Result = M.Result };
        /// <summary>
        /// XPos goes through ushort first so that a negative X fills only the low 16 bits and
        /// leaves YPos's bits intact. This view has no WParam, so the message built from it has
        /// WParam 0.
        /// </summary>
        public static implicit operator TMessage(TWMPosition M) => new TMessage { Msg = M.Msg, LParam = (ushort)M.XPos | (M.YPos << 16), Result = M.Result };
    }
}

namespace Borland.Vcl.Units
{
    /// <summary>The unit class of Borland.Vcl.Messages: message numbers, with their Windows values.</summary>
    [Borland.Delphi.TUnitName("Borland.Vcl.Messages")]
    public sealed class Messages
    {
        public const int WM_MOVE = 0x0003;
        public const int WM_SIZE = 0x0005;
        public const int WM_PAINT = 0x000F;
        public const int WM_COMMAND = 0x0111;
        public const int WM_TIMER = 0x0113;
        public const int WM_NCHITTEST = 0x0084;
        public const int WM_KEYDOWN = 0x0100;
        public const int WM_KEYUP = 0x0101;
        public const int WM_CHAR = 0x0102;
        public const int WM_MOUSEMOVE = 0x0200;
        public const int WM_LBUTTONDOWN = 0x0201;
        public const int WM_LBUTTONUP = 0x0202;
        public const int WM_LBUTTONDBLCLK = 0x0203;
        public const int WM_RBUTTONDOWN = 0x0204;
        public const int WM_RBUTTONUP = 0x0205;
        public const int WM_RBUTTONDBLCLK = 0x0206;
        public const int CM_BASE = 0xB000;
        public const int CM_PARENTFONTCHANGED = CM_BASE + 8;
        public const int CM_ENABLEDCHANGED = CM_BASE + 12;
        public const int CM_FONTCHANGED = CM_BASE + 14;
        public const int CM_TEXTCHANGED = CM_BASE + 18;
        public const int CM_CHANGED = CM_BASE + 55;
        public const int CN_BASE = 0xBC00;
        /// <summary>
        /// 0xBC00 + 0x0111 = 0xBD11.
        /// </summary>
        public const int CN_COMMAND = CN_BASE + WM_COMMAND;
    }
}
