/*
 * Forces the System unit's class constructor to run before this unit class's static members are
 * first used.
 */
using System;
using System.Runtime.CompilerServices;
using Borland.Delphi;

namespace Borland.Vcl.Units
{
    /// <summary>The unit class of Borland.Vcl.Themes.</summary>
    [TUnitName("Borland.Vcl.Themes")]
    public sealed partial class Themes
    {
        static Themes()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
        }
    }
}
