/*
 * Byte enum of mask character kinds, numbered 0 for none up to 7 for field.
 */
namespace Borland.Vcl
{
using Borland.Delphi;

public enum TMaskCharType : byte
{
    mcNone = 0,
    mcLiteral = 1,
    mcIntlLiteral = 2,
    mcDirective = 3,
    mcMask = 4,
    mcMaskOpt = 5,
    mcFieldSeparator = 6,
    mcField = 7
}
}
