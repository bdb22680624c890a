using System;
using System.Runtime.CompilerServices;
using Borland.Delphi;

namespace Borland.Vcl.Units
{
    /// <summary>The unit class of Borland.Vcl.Types: points and rectangles.</summary>
    [TUnitName("Borland.Vcl.Types")]
    public sealed partial class Types
    {
        static Types()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
        }

        public static TPoint Point(int AX, int AY)
        {
            return new TPoint(AX, AY);
        }

        public static TRect Rect(int ALeft, int ATop, int ARight, int ABottom)
        {
            return new TRect(ALeft, ATop, ARight, ABottom);
        }

        /// <summary>Whether the point lies in the rectangle (its right and bottom edges left out).</summary>
        public static bool PtInRect(TRect Rect, TPoint P)
        {
            return P.X >= Rect.Left && P.X < Rect.Right && P.Y >= Rect.Top && P.Y < Rect.Bottom;
        }

        public static bool OffsetRect(ref TRect Rect, int DX, int DY)
        {
            Rect.Left += DX;
            Rect.Right += DX;
            Rect.Top += DY;
            Rect.Bottom += DY;
            return true;
        }
    }
}
