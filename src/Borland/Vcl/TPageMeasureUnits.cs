/*
 * Byte enum choosing default units, millimeters or inches for page measures.
 */
namespace Borland.Vcl
{
using Borland.Delphi;

public enum TPageMeasureUnits : byte
{
    pmDefault = 0,
    pmMillimeters = 1,
    pmInches = 2
}
}
