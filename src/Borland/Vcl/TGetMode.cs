/*
 * Byte enum choosing whether to fetch the current, next or prior record.
 */
namespace Borland.Vcl
{
using Borland.Delphi;

public enum TGetMode : byte
{
    gmCurrent = 0,
    gmNext = 1,
    gmPrior = 2
}
}
