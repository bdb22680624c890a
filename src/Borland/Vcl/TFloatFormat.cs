/*
 * Byte enum choosing how a floating-point value is formatted as text.
 */
namespace Borland.Vcl
{
using Borland.Delphi;

public enum TFloatFormat : byte
{
    ffGeneral = 0,
    ffExponent = 1,
    ffFixed = 2,
    ffNumber = 3,
    ffCurrency = 4
}
}
