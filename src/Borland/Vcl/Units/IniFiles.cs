/*
 * Ensures the System unit's class constructor has run before any static member of this unit class
 * is first touched.
 */
using System;
using System.Runtime.CompilerServices;
using Borland.Delphi;

namespace Borland.Vcl.Units
{
    /// <summary>The unit class of Borland.Vcl.IniFiles.</summary>
    [TUnitName("Borland.Vcl.IniFiles")]
    public sealed partial class IniFiles
    {
        static IniFiles()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
        }
    }
}
