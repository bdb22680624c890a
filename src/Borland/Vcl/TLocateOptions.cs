/*
 * Locate option ordinals and a Flags set; a case-insensitive partial search is 1 | 2 = 3.
 */
namespace Borland.Vcl
{
using System;
using Borland.Delphi;

public enum TLocateOption : byte
{
    loCaseInsensitive = 0,
    loPartialKey = 1
}

[Serializable]
[Flags]
[TSetElementType(typeof(TLocateOption))]
    public enum TLocateOptions : byte
{
    loCaseInsensitive = 1,
    loPartialKey = 2
}
}
