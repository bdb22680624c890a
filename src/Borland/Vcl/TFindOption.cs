/*
 * Find and replace dialog options, kept both as ordinals and as a 16-bit Flags set.
 */
namespace Borland.Vcl
{
using System;
using Borland.Delphi;

public enum TFindOption : byte
{
    /// <summary>
    /// Ordinal 0 here maps to bit value 1 in the set below, never to 0.
    /// </summary>
    frDown = 0,
    frFindNext = 1,
    frHideMatchCase = 2,
    frHideWholeWord = 3,
    frHideUpDown = 4,
    frMatchCase = 5,
    frDisableMatchCase = 6,
    frDisableUpDown = 7,
    frDisableWholeWord = 8,
    frReplace = 9,
    frReplaceAll = 10,
    frWholeWord = 11,
    frShowHelp = 12
}

/// <summary>
/// Each member is 1 shifted by its TFindOption ordinal: frMatchCase is 5, so 1 &lt;&lt; 5 = 32;
/// thirteen ordinals need 13 bits, hence ushort.
/// </summary>
[Serializable]
[TSetElementType(typeof(TFindOption))]
[Flags]
    public enum TFindOptions : ushort
{
    frDown = 1,
    frFindNext = 2,
    frHideMatchCase = 4,
    frHideWholeWord = 8,
    frHideUpDown = 16,
    frMatchCase = 32,
    frDisableMatchCase = 64,
    frDisableUpDown = 128,
    frDisableWholeWord = 256,
    frReplace = 512,
    frReplaceAll = 1024,
    frWholeWord = 2048,
    frShowHelp = 4096
}
}
