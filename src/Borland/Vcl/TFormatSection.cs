/*
 * Byte enum picking the positive, negative or zero section of a number format.
 */
namespace Borland.Vcl
{
using Borland.Delphi;

public enum TFormatSection : byte
{
    sectionPositive = 0,
    sectionNegative = 1,
    sectionZero = 2
}
}
