/*
 * Byte enum selecting what a find compares: command, handle or shortcut.
 */
namespace Borland.Vcl
{
using Borland.Delphi;

public enum TFindItemKind : byte
{
    fkCommand = 0,
    fkHandle = 1,
    fkShortCut = 2
}
}
