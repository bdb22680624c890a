/*
 * Byte enum for font pitch: default, variable width or fixed width.
 */
namespace Borland.Vcl
{
using Borland.Delphi;

public enum TFontPitch : byte
{
    fpDefault = 0,
    fpVariable = 1,
    fpFixed = 2
}
}
