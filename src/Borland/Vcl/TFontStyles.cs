/*
 * Font style ordinals and a byte Flags set; bold plus italic is 1 | 2 = 3, and all four styles
 * give 15.
 */
namespace Borland.Vcl
{
using System;
using Borland.Delphi;

public enum TFontStyle : byte
{
    fsBold = 0,
    fsItalic = 1,
    fsUnderline = 2,
    fsStrikeOut = 3
}

[Serializable]
[TSetElementType(typeof(TFontStyle))]
[Flags]
    public enum TFontStyles : byte
{
    fsBold = 1,
    fsItalic = 2,
    fsUnderline = 4,
    fsStrikeOut = 8
}
}
