/*
 * Parameter passing flags as ordinals and two byte Flags sets holding equal bits of 1 << ordinal.
 */
namespace Borland.Vcl
{
using System;
using Borland.Delphi;

[TSetElementType(typeof(TParamFlag)), Serializable, Flags]
    public enum TParamFlags : byte
{
    pfVar = 1,
    pfConst = 2,
    pfArray = 4,
    pfAddress = 8,
    pfReference = 0x10,
    pfOut = 0x20
}

/// <summary>
/// Identical members and bits to TParamFlags, so a cast converts between the two.
/// </summary>
[TSetElementType(typeof(TParamFlag)), Serializable, Flags]
    public enum TParamFlagsBase : byte
{
    pfVar = 1,
    pfConst = 2,
    pfArray = 4,
    pfAddress = 8,
    pfReference = 0x10,
    pfOut = 0x20
}

/// <summary>
/// pfOut, ordinal 5, maps to 0x20 in both sets.
/// </summary>
public enum TParamFlag : byte
{
    pfVar = 0,
    pfConst = 1,
    pfArray = 2,
    pfAddress = 3,
    pfReference = 4,
    pfOut = 5
}
}
