using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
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

        /// <summary>Shows a message with an OK button and waits until the user closes it.</summary>
        public static void ShowMessage([In] string Msg)
        {
            Windows.MessageBox(0, Msg, null, Windows.MB_OK);
        }
    }
}
