/*
 * Pairs ordinal filer flags with a Flags set whose member values are one shifted left by each
 * ordinal, so ffInline, ordinal 2, becomes 4.
 */
namespace Borland.Vcl
{
using System;
using Borland.Delphi;

public enum TFilerFlag : byte
{
    ffInherited = 0,
    ffChildPos = 1,
    ffInline = 2
}

[Serializable]
[TSetElementType(typeof(TFilerFlag))]
[Flags]
    public enum TFilerFlags : byte
{
    ffInherited = 1,
    ffChildPos = 2,
    ffInline = 4
}
}
