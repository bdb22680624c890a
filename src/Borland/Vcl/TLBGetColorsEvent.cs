namespace Borland.Vcl
{
using Borland.Delphi;

/// <summary>
/// Color list box callback receiving a string list through which colors are supplied.
/// </summary>
public delegate void TLBGetColorsEvent(TCustomColorListBox Sender, TStrings Items);
}
