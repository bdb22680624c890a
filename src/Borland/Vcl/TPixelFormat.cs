/*
 * Byte enum of bitmap pixel depths, device-dependent at zero and custom at eight.
 */
namespace Borland.Vcl
{
using Borland.Delphi;

public enum TPixelFormat : byte
{
    pfDevice = 0,
    pf1bit = 1,
    pf4bit = 2,
    pf8bit = 3,
    pf15bit = 4,
    pf16bit = 5,
    pf24bit = 6,
    pf32bit = 7,
    pfCustom = 8
}
}
