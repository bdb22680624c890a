/*
 * Unsigned subrange 0 to 0x7fffffff, so a margin never exceeds int max.
 */
namespace Borland.Vcl
{
using System;
using Borland.Delphi;

[TSubrange, TUInt32Subrange(0, 0x7fffffff, typeof(UInt32))]
public enum TMarginSize : uint
{
    MinValue = 0,
    MaxValue = 0x7fffffff
}
}
