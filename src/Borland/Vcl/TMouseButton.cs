/*
 * Byte enum naming the left, right or middle mouse button.
 */
namespace Borland.Vcl
{
using Borland.Delphi;

public enum TMouseButton : byte
{
    mbLeft = 0,
    mbRight = 1,
    mbMiddle = 2
}
}
