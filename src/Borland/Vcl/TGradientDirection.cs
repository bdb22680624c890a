/*
 * Byte enum choosing a horizontal or vertical gradient direction.
 */
namespace Borland.Vcl
{
using Borland.Delphi;

public enum TGradientDirection : byte
{
    gdHorizontal = 0,
    gdVertical = 1
}
}
