using System;
using System.Runtime.CompilerServices;
using Borland.Delphi;

namespace Borland.Vcl.Units
{
    /// <summary>The unit class of Borland.Vcl.Forms.</summary>
    [TUnitName("Borland.Vcl.Forms")]
    public sealed partial class Forms
    {
        static Forms()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
        }
    }
}
