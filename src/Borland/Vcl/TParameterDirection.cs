/*
 * Byte enum of parameter directions, unknown at zero through return value at four.
 */
namespace Borland.Vcl
{
using Borland.Delphi;

public enum TParameterDirection : byte
{
    pdUnknown = 0,
    pdInput = 1,
    pdOutput = 2,
    pdInputOutput = 3,
    pdReturnValue = 4
}
}
