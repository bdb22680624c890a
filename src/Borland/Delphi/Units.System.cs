using System;
using System.Runtime.CompilerServices;

namespace Borland.Delphi.Units
{
    /// <summary>The unit class of Borland.Delphi.System: the RTL's procedures and functions.</summary>
    [TUnitName("Borland.Delphi.System")]
    public sealed class System
    {
    }
}
