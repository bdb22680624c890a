/*
 * Byte enum of list combining operations: copy, and, or, xor, and source- or destination-unique.
 */
namespace Borland.Vcl
{
using Borland.Delphi;

public enum TListAssignOp : byte
{
    laCopy = 0,
    laAnd = 1,
    laOr = 2,
    laXor = 3,
    laSrcUnique = 4,
    laDestUnique = 5
}
}
