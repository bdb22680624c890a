/*
 * Byte enum choosing whether the font dialog lists screen, printer or both fonts.
 */
namespace Borland.Vcl
{
using Borland.Delphi;

public enum TFontDialogDevice : byte
{
    fdScreen = 0,
    fdPrinter = 1,
    fdBoth = 2
}
}
