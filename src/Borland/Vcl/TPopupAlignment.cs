/*
 * Byte enum aligning a popup left, right or centered relative to its position.
 */
namespace Borland.Vcl
{
using Borland.Delphi;

public enum TPopupAlignment : byte
{
    paLeft = 0,
    paRight = 1,
    paCenter = 2
}
}
