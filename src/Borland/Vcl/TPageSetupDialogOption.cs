/*
 * Page setup dialog options as eleven ordinals and a 16-bit Flags set.
 */
namespace Borland.Vcl
{
using System;
using Borland.Delphi;

public enum TPageSetupDialogOption : byte
{
    psoDefaultMinMargins = 0,
    psoDisableMargins = 1,
    psoDisableOrientation = 2,
    psoDisablePagePainting = 3,
    psoDisablePaper = 4,
    psoDisablePrinter = 5,
    psoMargins = 6,
    psoMinMargins = 7,
    psoShowHelp = 8,
    psoWarning = 9,
    psoNoNetworkButton = 10
}

/// <summary>
/// Bits follow 1 &lt;&lt; ordinal; psoMargins, ordinal 6, is 0x40 and psoMinMargins, ordinal 7, is
/// 0x80.
/// </summary>
[Serializable]
[TSetElementType(typeof(TPageSetupDialogOption))]
[Flags]
    public enum TPageSetupDialogOptions : ushort
{
    psoDefaultMinMargins = 1,
    psoDisableMargins = 2,
    psoDisableOrientation = 4,
    psoDisablePagePainting = 8,
    psoDisablePaper = 0x10,
    psoDisablePrinter = 0x20,
    psoMargins = 0x40,
    psoMinMargins = 0x80,
    psoShowHelp = 0x100,
    psoWarning = 0x200,
    /// <summary>
    /// The top bit used is 0x400, leaving five spare bits in the ushort.
    /// </summary>
    psoNoNetworkButton = 0x400
}
}
