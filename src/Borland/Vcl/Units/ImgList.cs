/*
 * Has the runtime run the System unit's class constructor before this unit class's static members
 * are first used.
 */
using System;
using System.Runtime.CompilerServices;
using Borland.Delphi;

namespace Borland.Vcl.Units
{
    /// <summary>The unit class of Borland.Vcl.ImgList.</summary>
    [TUnitName("Borland.Vcl.ImgList")]
    public sealed partial class ImgList
    {
        static ImgList()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
        }
    }
}
