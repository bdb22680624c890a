namespace Borland.Vcl
{
using Borland.Delphi;

/// <summary>
/// Byte enum of ordinal storage: signed and unsigned byte, word and long.
/// </summary>
public enum TOrdType : byte
{
    otSByte = 0,
    otUByte = 1,
    otSWord = 2,
    otUWord = 3,
    otSLong = 4,
    otULong = 5
}
}
