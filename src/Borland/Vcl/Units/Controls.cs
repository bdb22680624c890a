using System;
using System.Runtime.CompilerServices;
using Borland.Delphi;

namespace Borland.Vcl.Units
{
    /// <summary>The unit class of Borland.Vcl.Controls.</summary>
    [TUnitName("Borland.Vcl.Controls")]
    public sealed partial class Controls
    {
        static Controls()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
        }
    }
}
