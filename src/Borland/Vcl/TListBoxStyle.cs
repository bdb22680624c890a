/*
 * Byte enum of list box styles: standard, two owner-drawn kinds, and two virtual kinds.
 */
namespace Borland.Vcl
{
using Borland.Delphi;

public enum TListBoxStyle : byte
{
    lbStandard = 0,
    lbOwnerDrawFixed = 1,
    lbOwnerDrawVariable = 2,
    lbVirtual = 3,
    lbVirtualOwnerDraw = 4
}
}
