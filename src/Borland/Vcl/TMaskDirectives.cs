/*
 * Byte Flags set of mask directives; upper and lower case are separate bits, 2 and 4.
 */
namespace Borland.Vcl
{
using System;
using Borland.Delphi;

[TSetElementType(typeof(MaskMode)), Serializable, Flags]
    public enum TMaskDirectives : byte
{
    mdReverseDir = 1,
    mdUpperCase = 2,
    mdLowerCase = 4,
    mdLiteralChar = 8
}
}
