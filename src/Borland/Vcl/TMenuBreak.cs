namespace Borland.Vcl
{
using Borland.Delphi;

/// <summary>
/// Byte enum for menu breaks: none, a plain column break, or a break with a bar.
/// </summary>
public enum TMenuBreak : byte
{
    mbNone = 0,
    mbBreak = 1,
    mbBarBreak = 2
}
}
