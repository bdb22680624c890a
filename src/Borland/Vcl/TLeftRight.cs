/*
 * Subrange attribute ties these two justification values, 0 and 1, to TAlignment.
 */
namespace Borland.Vcl
{
using Borland.Delphi;

[TUInt32Subrange(0, 1, typeof(TAlignment)), TSubrange]
public enum TLeftRight : byte
{
    taLeftJustify = 0,
    taRightJustify = 1
}
}
