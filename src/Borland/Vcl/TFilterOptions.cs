/*
 * Ordinal filter options plus a Flags set in which each bit is one shifted by the ordinal, so both
 * options together give 3.
 */
namespace Borland.Vcl
{
using System;
using Borland.Delphi;

public enum TFilterOption : byte
{
    foCaseInsensitive = 0,
    foNoPartialCompare = 1
}

[Serializable]
[TSetElementType(typeof(TFilterOption))]
[Flags]
    public enum TFilterOptions : byte
{
    foCaseInsensitive = 1,
    foNoPartialCompare = 2
}
}
