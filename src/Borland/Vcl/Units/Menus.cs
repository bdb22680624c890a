/*
 * Makes the runtime run the System unit's class constructor before this unit class's own static
 * members are used.
 */
using System;
using System.Runtime.CompilerServices;
using Borland.Delphi;

namespace Borland.Vcl.Units
{
    /// <summary>The unit class of Borland.Vcl.Menus.</summary>
    [TUnitName("Borland.Vcl.Menus")]
    public sealed partial class Menus
    {
        static Menus()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
        }
    }
}
