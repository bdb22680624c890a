// Stand-ins for the unit classes of three Windows API units (comctl32, wininet, urlmon declarations).
// ShlObj's unit initialisation only runs their class constructors; no function of theirs is called,
// so they hold nothing and reach no Windows DLL.
using Borland.Delphi;

namespace Borland.Vcl.Units
{
    [TUnitName("Borland.Vcl.CommCtrl")]
    public sealed class CommCtrl
    {
    }

    [TUnitName("Borland.Vcl.WinInet")]
    public sealed class WinInet
    {
    }

    [TUnitName("Borland.Vcl.UrlMon")]
    public sealed class UrlMon
    {
    }
}
