/*
 * Byte enum of eight layout orders; values 0 to 3 fill horizontally first, 4 to 7 vertically
 * first.
 */
namespace Borland.Vcl
{
using Borland.Delphi;

public enum TFlowStyle : byte
{
    fsLeftRightTopBottom = 0,
    fsRightLeftTopBottom = 1,
    fsLeftRightBottomTop = 2,
    fsRightLeftBottomTop = 3,
    fsTopBottomLeftRight = 4,
    fsBottomTopLeftRight = 5,
    fsTopBottomRightLeft = 6,
    fsBottomTopRightLeft = 7
}
}
