using System;
using System.Runtime.CompilerServices;
using Borland.Delphi;

namespace Borland.Vcl.Units
{
    /// <summary>The unit class of Borland.Vcl.Forms: the application, the screen, and the form a control is on.</summary>
    [TUnitName("Borland.Vcl.Forms")]
    public sealed partial class Forms
    {
        public static TApplication Application;
        public static TScreen Screen;

        static Forms()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
            Application = new TApplication(null);
            Screen = new TScreen(null);
        }

        /// <summary>The form a control is on: the outermost one, or the nearest one when TopForm is false.</summary>
        public static TCustomForm GetParentForm(TControl Control, bool TopForm = true)
        {
            while ((TopForm || !(Control is TCustomForm)) && Control.Parent != null)
                Control = Control.Parent;
            return Control as TCustomForm;
        }

        public static TCustomForm ValidParentForm(TControl Control, bool TopForm = true)
        {
            TCustomForm Result = GetParentForm(Control, TopForm);
            if (Result == null)
                throw new EInvalidOperation(SysUtils.Format(Borland.Delphi.Units.System.LoadResString(typeof(Consts), "Borland.Vcl.Consts:SParentRequired"), TComponentHelper.get_Name(Control)));
            return Result;
        }
    }
}
