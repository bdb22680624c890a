/*
 * Group position ordinals and a Flags set; first and last together give 1 | 4 = 5.
 */
namespace Borland.Vcl
{
using System;
using Borland.Delphi;

public enum TGroupPosInd : byte
{
    gbFirst = 0,
    gbMiddle = 1,
    gbLast = 2
}

[Serializable]
[TSetElementType(typeof(TGroupPosInd))]
[Flags]
    public enum TGroupPosInds : byte
{
    gbFirst = 1,
    gbMiddle = 2,
    gbLast = 4
}
}
