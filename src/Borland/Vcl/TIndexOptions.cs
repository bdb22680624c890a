/*
 * Index option ordinals plus a byte Flags set whose members are 1 << ordinal.
 */
namespace Borland.Vcl
{
using System;
using Borland.Delphi;

public enum TIndexOption : byte
{
    ixPrimary = 0,
    ixUnique = 1,
    ixDescending = 2,
    ixCaseInsensitive = 3,
    ixExpression = 4,
    ixNonMaintained = 5
}

/// <summary>
/// A unique descending index is 2 | 4 = 6; the six options fill only the low six bits.
/// </summary>
[Serializable]
[TSetElementType(typeof(TIndexOption))]
[Flags]
    public enum TIndexOptions : byte
{
    ixPrimary = 1,
    ixUnique = 2,
    ixDescending = 4,
    ixCaseInsensitive = 8,
    ixExpression = 0x10,
    ixNonMaintained = 0x20
}
}
