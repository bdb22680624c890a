/*
 * Plain integer point and rectangle records with sequential layout, 8 and 16 bytes. TopLeft and
 * BottomRight read and write pairs of a rectangle's edges as points.
 */
using System;
using System.Runtime.InteropServices;
using Borland.Delphi;

namespace Borland.Vcl
{
    [TUnitName("Borland.Vcl.Types")]
    [StructLayout(LayoutKind.Sequential)]
    public struct TPoint
    {
        public int X;
        public int Y;

        public TPoint(int X, int Y)
        {
            this.X = X;
            this.Y = Y;
        }
    }

    [TUnitName("Borland.Vcl.Types")]
    [StructLayout(LayoutKind.Sequential)]
    public struct TRect
    {
        public int Left;
        public int Top;
        public int Right;
        public int Bottom;

        /// <summary>
        /// No ordering is enforced, so Right may be less than Left and Bottom less than Top.
        /// </summary>
        public TRect(int Left, int Top, int Right, int Bottom)
        {
            this.Left = Left;
            this.Top = Top;
            this.Right = Right;
            this.Bottom = Bottom;
        }

        public TPoint TopLeft
        {
            get { return new TPoint(Left, Top); }
            // Writes two fields of this struct; through a copy, such as a property's returned
            // value, the change is lost.
            set { Left = value.X; Top = value.Y; }
        }

        public TPoint BottomRight
        {
            get { return new TPoint(Right, Bottom); }
            set { Right = value.X; Bottom = value.Y; }
        }
    }
}
