/*
 * Byte enum of pen line styles, solid at zero through alternate at eight.
 */
namespace Borland.Vcl
{
using Borland.Delphi;

public enum TPenStyle : byte
{
    psSolid = 0,
    psDash = 1,
    psDot = 2,
    psDashDot = 3,
    psDashDotDot = 4,
    psClear = 5,
    psInsideFrame = 6,
    psUserStyle = 7,
    psAlternate = 8
}
}
