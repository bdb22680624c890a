/*
 * Byte enum choosing the nearest monitor, no monitor, or the primary monitor as fallback.
 */
namespace Borland.Vcl
{
using Borland.Delphi;

public enum TMonitorDefaultTo : byte
{
    mdNearest = 0,
    mdNull = 1,
    mdPrimary = 2
}
}
