/*
 * Byte enum choosing minimum, true or drawn size when measuring a themed part.
 */
namespace Borland.Vcl
{
using Borland.Delphi;

public enum THEMESIZE : byte
{
    TS_MIN = 0,
    TS_TRUE = 1,
    TS_DRAW = 2
}
}
