/*
 * Byte enum naming the floating and currency storage kinds, single through currency.
 */
namespace Borland.Vcl
{
using Borland.Delphi;

public enum TFloatType : byte
{
    ftSingle = 0,
    ftDouble = 1,
    ftExtended = 2,
    ftComp = 3,
    ftCurr = 4
}
}
