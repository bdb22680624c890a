/*
 * Message dialog button ordinals, a 16-bit Flags set of buttons, and dialog type kinds.
 */
namespace Borland.Vcl
{
using System;
using Borland.Delphi;

public enum TMsgDlgBtn : byte
{
    mbYes = 0,
    mbNo = 1,
    mbOK = 2,
    mbCancel = 3,
    mbAbort = 4,
    mbRetry = 5,
    mbIgnore = 6,
    mbAll = 7,
    mbNoToAll = 8,
    mbYesToAll = 9,
    mbHelp = 10
}

/// <summary>
/// Each bit is 1 &lt;&lt; button ordinal; mbOK with mbCancel gives 4 | 8 = 12, and eleven buttons
/// need 11 bits, hence ushort.
/// </summary>
[Flags]
[TSetElementType(typeof(TMsgDlgBtn))]
[Serializable]
    public enum TMsgDlgButtons : ushort
{
    mbYes = 1,
    mbNo = 2,
    mbOK = 4,
    mbCancel = 8,
    mbAbort = 0x10,
    mbRetry = 0x20,
    mbIgnore = 0x40,
    mbAll = 0x80,
    mbNoToAll = 0x100,
    mbYesToAll = 0x200,
    mbHelp = 0x400
}

/// <summary>
/// Plain ordinal enum, not a set; a dialog has one of these types.
/// </summary>
public enum TMsgDlgType : byte
{
    mtWarning = 0,
    mtError = 1,
    mtInformation = 2,
    mtConfirmation = 3,
    mtCustom = 4
}
}
