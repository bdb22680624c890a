/*
 * Byte enum reporting a fetch outcome: success, before first, past last, or error.
 */
namespace Borland.Vcl
{
using Borland.Delphi;

public enum TGetResult : byte
{
    grOK = 0,
    grBOF = 1,
    grEOF = 2,
    grError = 3
}
}
