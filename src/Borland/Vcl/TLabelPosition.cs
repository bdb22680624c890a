/*
 * Byte enum placing a label above, below, left or right of its control.
 */
namespace Borland.Vcl
{
using Borland.Delphi;

public enum TLabelPosition : byte
{
    lpAbove = 0,
    lpBelow = 1,
    lpLeft = 2,
    lpRight = 3
}
}
