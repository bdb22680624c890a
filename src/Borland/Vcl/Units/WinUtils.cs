/*
 * Declares the WinUtils unit class, whose static constructor forces the System unit class's static
 * constructor to run first.
 */
using System;
using System.Runtime.CompilerServices;
using Borland.Delphi;

namespace Borland.Vcl.Units
{
    /// <summary>The unit class of Borland.Vcl.WinUtils.</summary>
    [TUnitName("Borland.Vcl.WinUtils")]
    public sealed partial class WinUtils
    {
        static WinUtils()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
        }
    }
}
