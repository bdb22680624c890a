/*
 * Two-value byte enum, surface or border, for choosing a fill style.
 */
namespace Borland.Vcl
{
using Borland.Delphi;

public enum TFillStyle : byte
{
    fsSurface = 0,
    fsBorder = 1
}
}
