using System;
using System.Runtime.CompilerServices;
using Borland.Delphi;

[assembly: InternalsVisibleTo("Tests")]

namespace Borland.Vcl.Units
{
    /// <summary>The unit class of Borland.Vcl.Controls.</summary>
    [TUnitName("Borland.Vcl.Controls")]
    public sealed partial class Controls
    {
        /// <summary>The window property under which a window keeps the control it belongs to.</summary>
        internal const string ControlAtom = "ControlOfs";

        static Controls()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
        }

        /// <summary>The control whose window has this handle, or nil.</summary>
        public static TWinControl FindControl([HWND] uint Handle)
        {
            return Handle == 0 ? null : Windows.GetProp(Handle, ControlAtom) as TWinControl;
        }
    }
}
