/*
 * Font dialog options as sixteen ordinals and a matching 16-bit Flags set.
 */
namespace Borland.Vcl
{
using System;
using Borland.Delphi;

public enum TFontDialogOption : byte
{
    fdAnsiOnly = 0,
    fdTrueTypeOnly = 1,
    fdEffects = 2,
    fdFixedPitchOnly = 3,
    fdForceFontExist = 4,
    fdNoFaceSel = 5,
    fdNoOEMFonts = 6,
    fdNoSimulations = 7,
    fdNoSizeSel = 8,
    fdNoStyleSel = 9,
    fdNoVectorFonts = 10,
    fdShowHelp = 11,
    fdWysiwyg = 12,
    fdLimitSize = 13,
    fdScalableOnly = 14,
    fdApplyButton = 15
}

/// <summary>
/// Bits follow 1 &lt;&lt; ordinal, so fdEffects, ordinal 2, gives 4, and fdNoSizeSel, ordinal 8,
/// gives 256.
/// </summary>
[Serializable]
[TSetElementType(typeof(TFontDialogOption))]
[Flags]
    public enum TFontDialogOptions : ushort
{
    fdAnsiOnly = 1,
    fdTrueTypeOnly = 2,
    fdEffects = 4,
    fdFixedPitchOnly = 8,
    fdForceFontExist = 16,
    fdNoFaceSel = 32,
    fdNoOEMFonts = 64,
    fdNoSimulations = 128,
    fdNoSizeSel = 256,
    fdNoStyleSel = 512,
    fdNoVectorFonts = 1024,
    fdShowHelp = 2048,
    fdWysiwyg = 4096,
    fdLimitSize = 8192,
    fdScalableOnly = 16384,
    /// <summary>
    /// Ordinal 15 gives 32768, the top bit of the ushort, so every bit is taken and one more option
    /// would need a wider underlying type.
    /// </summary>
    fdApplyButton = 32768
}
}
