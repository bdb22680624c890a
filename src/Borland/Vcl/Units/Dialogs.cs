using System;
using System.Runtime.CompilerServices;
using Borland.Delphi;

namespace Borland.Vcl.Units
{
    /// <summary>The unit class of Borland.Vcl.Dialogs.</summary>
    [TUnitName("Borland.Vcl.Dialogs")]
    public sealed partial class Dialogs
    {
        static Dialogs()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
        }
    }
}
