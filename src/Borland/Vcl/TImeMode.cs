/*
 * Byte enum of input method modes; 0 to 3 control open, closed or unspecified state, and 4 to 11
 * select script-specific input modes.
 */
namespace Borland.Vcl
{
using Borland.Delphi;

public enum TImeMode : byte
{
    imDisable = 0,
    imClose = 1,
    imOpen = 2,
    imDontCare = 3,
    imSAlpha = 4,
    imAlpha = 5,
    imHira = 6,
    imSKata = 7,
    imKata = 8,
    imChinese = 9,
    imSHanguel = 10,
    imHanguel = 11
}
}
