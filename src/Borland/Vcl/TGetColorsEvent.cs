/*
 * Color box callback receiving a string list the handler can fill with color entries.
 */
namespace Borland.Vcl
{
using Borland.Delphi;

public delegate void TGetColorsEvent(TCustomColorBox Sender, TStrings Items);
}
