/*
 * Menu animation kinds; the Flags set here is named TMenuAnimation and the ordinals are named
 * TMenuAnimations.
 */
namespace Borland.Vcl
{
using System;
using Borland.Delphi;

/// <summary>
/// Bits are 1 &lt;&lt; ordinal of TMenuAnimations, so maNone, ordinal 4, becomes 0x10.
/// </summary>
[TSetElementType(typeof(TMenuAnimations)), Flags, Serializable]
    public enum TMenuAnimation : byte
{
    maLeftToRight = 1,
    maRightToLeft = 2,
    maTopToBottom = 4,
    maBottomToTop = 8,
    maNone = 0x10
}

public enum TMenuAnimations : byte
{
    maLeftToRight = 0,
    maRightToLeft = 1,
    maTopToBottom = 2,
    maBottomToTop = 3,
    maNone = 4
}
}
