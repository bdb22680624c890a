/*
 * Byte enum classifying a byte of a multibyte string as single, lead or trail.
 */
namespace Borland.Vcl
{
using Borland.Delphi;

public enum TMbcsByteType : byte
{
    mbSingleByte = 0,
    mbLeadByte = 1,
    mbTrailByte = 2
}
}
