/*
 * Byte enum choosing to marshal all records or only modified ones.
 */
namespace Borland.Vcl
{
using Borland.Delphi;

public enum TMarshalOption : byte
{
    moMarshalAll = 0,
    moMarshalModifiedOnly = 1
}
}
