/*
 * Byte enum selecting the alternate or the winding rule for polygon filling.
 */
namespace Borland.Vcl
{
using Borland.Delphi;

public enum TFillMode : byte
{
    fmAlternate = 0,
    fmWinding = 1
}
}
