/*
 * Byte enum of six form border styles, from none to sizeable tool window.
 */
namespace Borland.Vcl
{
using Borland.Delphi;

public enum TFormBorderStyle : byte
{
    bsNone = 0,
    bsSingle = 1,
    bsSizeable = 2,
    bsDialog = 3,
    bsToolWindow = 4,
    bsSizeToolWin = 5
}
}
