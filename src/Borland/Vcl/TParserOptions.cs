/*
 * Expression parser options as a byte Flags set plus matching ordinals.
 */
namespace Borland.Vcl
{
using System;
using Borland.Delphi;

/// <summary>
/// Each bit is 1 &lt;&lt; TParserOption ordinal, so poFieldNameGiven, ordinal 4, is 0x10.
/// </summary>
[TSetElementType(typeof(TParserOption)), Flags, Serializable]
    public enum TParserOptions : byte
{
    poExtSyntax = 1,
    poAggregate = 2,
    poDefaultExpr = 4,
    poUseOrigNames = 8,
    poFieldNameGiven = 0x10,
    poFieldDepend = 0x20
}

public enum TParserOption : byte
{
    poExtSyntax = 0,
    poAggregate = 1,
    poDefaultExpr = 2,
    poUseOrigNames = 3,
    poFieldNameGiven = 4,
    poFieldDepend = 5
}
}
