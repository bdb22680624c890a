/*
 * Byte enum choosing the invariant locale or the user's locale.
 */
namespace Borland.Vcl
{
using Borland.Delphi;

public enum TLocaleOptions : byte
{
    loInvariantLocale = 0,
    loUserLocale = 1
}
}
