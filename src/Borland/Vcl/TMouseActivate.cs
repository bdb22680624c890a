/*
 * Byte enum deciding whether a click activates a window and whether the click is consumed.
 */
namespace Borland.Vcl
{
using Borland.Delphi;

public enum TMouseActivate : byte
{
    maDefault = 0,
    maActivate = 1,
    maActivateAndEat = 2,
    maNoActivate = 3,
    maNoActivateAndEat = 4
}
}
