/*
 * Byte enum choosing between drawing an image and drawing its mask.
 */
namespace Borland.Vcl
{
using Borland.Delphi;

public enum TImageType : byte
{
    itImage = 0,
    itMask = 1
}
}
