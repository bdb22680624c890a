/*
 * File dialog options: 22 ordinals with a 32-bit Flags set, plus a one-member extended option
 * pair.
 */
namespace Borland.Vcl
{
using System;
using Borland.Delphi;

/// <summary>
/// These ordinals run 0 to 21 and each becomes bit 1 &lt;&lt; ordinal in TOpenOptions.
/// </summary>
public enum TOpenOption : byte
{
    ofReadOnly = 0,
    ofOverwritePrompt = 1,
    ofHideReadOnly = 2,
    ofNoChangeDir = 3,
    ofShowHelp = 4,
    ofNoValidate = 5,
    ofAllowMultiSelect = 6,
    ofExtensionDifferent = 7,
    ofPathMustExist = 8,
    ofFileMustExist = 9,
    ofCreatePrompt = 10,
    ofShareAware = 11,
    ofNoReadOnlyReturn = 12,
    ofNoTestFileCreate = 13,
    ofNoNetworkButton = 14,
    ofNoLongNames = 15,
    ofOldStyleDialog = 16,
    ofNoDereferenceLinks = 17,
    ofEnableIncludeNotify = 18,
    ofEnableSizing = 19,
    ofDontAddToRecent = 20,
    ofForceShowHidden = 21
}

/// <summary>
/// The top value 0x200000 needs 22 bits, more than a ushort holds, hence uint.
/// </summary>
[Flags]
[TSetElementType(typeof(TOpenOption))]
[Serializable]
    public enum TOpenOptions : uint
{
    ofReadOnly = 1,
    ofOverwritePrompt = 2,
    ofHideReadOnly = 4,
    ofNoChangeDir = 8,
    ofShowHelp = 0x10,
    ofNoValidate = 0x20,
    ofAllowMultiSelect = 0x40,
    ofExtensionDifferent = 0x80,
    ofPathMustExist = 0x100,
    ofFileMustExist = 0x200,
    ofCreatePrompt = 0x400,
    ofShareAware = 0x800,
    ofNoReadOnlyReturn = 0x1000,
    ofNoTestFileCreate = 0x2000,
    ofNoNetworkButton = 0x4000,
    ofNoLongNames = 0x8000,
    /// <summary>
    /// ofOldStyleDialog, ordinal 16, is the first bit past the 16-bit range: 1 &lt;&lt; 16 =
    /// 0x10000.
    /// </summary>
    ofOldStyleDialog = 0x10000,
    ofNoDereferenceLinks = 0x20000,
    ofEnableIncludeNotify = 0x40000,
    ofEnableSizing = 0x80000,
    ofDontAddToRecent = 0x100000,
    ofForceShowHidden = 0x200000
}

/// <summary>
/// The extended set has one bit, ofExNoPlacesBar = 1, matching ordinal 0 below.
/// </summary>
[Serializable]
[Flags]
[TSetElementType(typeof(TOpenOptionEx))]
    public enum TOpenOptionsEx : byte
{
    ofExNoPlacesBar = 1
}

/// <summary>
/// Ordinal counterpart of TOpenOptionsEx.
/// </summary>
public enum TOpenOptionEx : byte
{
    ofExNoPlacesBar = 0
}
}
