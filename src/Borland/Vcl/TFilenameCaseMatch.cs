/*
 * Byte enum grading a filename match result: no match, exact match, single match or ambiguous.
 */
namespace Borland.Vcl
{
using Borland.Delphi;

public enum TFilenameCaseMatch : byte
{
    mkNone = 0,
    mkExactMatch = 1,
    mkSingleMatch = 2,
    mkAmbiguous = 3
}
}
