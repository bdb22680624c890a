/*
 * Int subrange from -2147483647 to int max; MinValue sits one above int.MinValue, which is outside
 * the range.
 */
namespace Borland.Vcl
{
using System;
using Borland.Delphi;

[TSubrange]
[TInt32Subrange(-2147483647, 0x7fffffff, typeof(Int32))]
public enum THelpContext : int
{
    MinValue = -2147483647,
    MaxValue = 0x7fffffff
}
}
