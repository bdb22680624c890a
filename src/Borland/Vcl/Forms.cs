using System;
using System.ComponentModel;
using Borland.Delphi;
using Borland.Vcl.Units;

namespace Borland.Vcl
{
    public delegate void TExceptionEvent(object Sender, Exception E);

    /// <summary>A top-level window that keeps which of its controls is active.</summary>
    [TUnitName("Borland.Vcl.Forms")]
    public partial class TCustomForm : TWinControl
    {
        internal TWinControl FActiveControl;

        public TCustomForm(Component AOwner) : base(AOwner)
        {
            // A form starts hidden and can hold other controls.
            FVisible = false;
            FColor = Graphics.clBtnFace;
            FParentColor = false;
            FControlStyle |= TControlStyle.csAcceptsControls;
        }

        /// <summary>The focused control; the one that loses the focus hears OnExit, the new one OnEnter.</summary>
        public TWinControl ActiveControl
        {
            get { return FActiveControl; }
            set
            {
                if (FActiveControl != value)
                {
                    TWinControl Old = FActiveControl;
                    // Both the form's and the Screen's active control change before OnExit and
                    // OnEnter fire, so those handlers see the new one. Setting null fires only
                    // OnExit.
                    FActiveControl = value;
                    Forms.Screen.FActiveControl = value;
                    if (Old != null)
                        Old.DoExit();
                    if (value != null)
                        value.DoEnter();
                }
            }
        }

        /// <summary>Closing the main form ends the application; any other form is hidden.</summary>
        public void Close()
        {
            if (Forms.Application.MainForm == this)
                Forms.Application.Terminate();
            else
                Visible = false;
        }

        protected internal override void CreateParams(ref TCreateParams Params)
        {
            base.CreateParams(ref Params);
            Params.Style = Windows.WS_OVERLAPPEDWINDOW;
            // No parent window, so the form is a top-level window.
            Params.WndParent = 0;
        }
    }

    [TUnitName("Borland.Vcl.Forms")] public partial class TForm : TCustomForm { public TForm(Component AOwner) : base(AOwner) { } }

    /// <summary>The application: its main form, its exception handling and its end.</summary>
    [TUnitName("Borland.Vcl.Forms")]
    public class TApplication : DelphiComponent
    {
        internal TForm FMainForm;
        internal bool FTerminated;
        internal string FTitle = "";
        internal TExceptionEvent FOnException;

        public TApplication(Component AOwner) : base(AOwner)
        {
        }

        public TForm MainForm => FMainForm;
        public bool Terminated => FTerminated;
        public string Title { get { return FTitle; } set { FTitle = value; } }
        public TExceptionEvent get_OnException() => FOnException;
        public void set_OnException(TExceptionEvent Value) => FOnException = Value;
        public event TExceptionEvent OnException { add { FOnException += value; } remove { FOnException -= value; } }

        /// <summary>Makes a form owned by the application; the first one made becomes the main form.</summary>
        public void CreateForm(ClassReference InstanceClass, out object Reference)
        {
            Reference = InstanceClass.CreateInstance(this);
            // Only the first TForm made becomes the main form. Later forms, and instances that are
            // not forms, leave it unchanged.
            if (FMainForm == null && Reference is TForm Form)
                FMainForm = Form;
        }

        public void Terminate()
        {
            FTerminated = true;
        }

        /// <summary>Handles the exception being raised: OnException is told, or else it is shown.</summary>
        public void HandleException(object Sender)
        {
            // Anything raised that is not an Exception is ignored.
            if (Borland.Delphi.Units.System.CurrentException is Exception E)
            {
                if (FOnException != null)
                    FOnException(Sender, E);
                else
                    ShowException(E);
            }
        }

        public void ShowException(Exception E)
        {
            string Msg = E.Message;
            // A period is added unless the last character sorts at or below '.': "Disk full"
            // becomes "Disk full.", while "Done!" and "Ok." stay as they are. An empty message
            // stays empty.
            if (Msg != "" && Msg[Msg.Length - 1] > '.')
                Msg += ".";
            // No owner window; the caption is Title.
            Windows.MessageBox(0, Msg, FTitle, Windows.MB_OK | Windows.MB_ICONSTOP);
        }

        /// <summary>Sends a command to the help system; with no help file there is none to answer.</summary>
        public bool HelpCommand(int Command, int Data)
        {
            // Always false.
            return false;
        }
    }

    /// <summary>The screen: which control has the focus, and the pixels per inch.</summary>
    [TUnitName("Borland.Vcl.Forms")]
    public class TScreen : DelphiComponent
    {
        internal TWinControl FActiveControl;

        public TScreen(Component AOwner) : base(AOwner)
        {
        }

        public TWinControl ActiveControl => FActiveControl;
        public int PixelsPerInch => Graphics.ScreenLogPixels;
    }

    /// <summary>
    /// A shortcut takes the whole 16-bit range, 0 to 0xFFFF.
    /// </summary>
    [TSubrange, TInt32Subrange(0, 0xFFFF, typeof(ushort))]
    [TUnitName("Borland.Vcl.Menus")]
    public enum TShortCut : ushort
    {
        MinValue = 0,
        MaxValue = 0xFFFF
    }

    /// <summary>A key-name entry of the Menus unit's shortcut texts.</summary>
    [TUnitName("Borland.Vcl.Menus")]
    internal enum TMenuKeyCap : byte
    {
    }

    [TUnitName("Borland.Vcl.Menus")] public partial class TMenu : DelphiComponent { public TMenu(Component AOwner) : base(AOwner) { } }
    [TUnitName("Borland.Vcl.Menus")] public partial class TPopupMenu : TMenu { public TPopupMenu(Component AOwner) : base(AOwner) { } }
    [TUnitName("Borland.Vcl.Menus")] public partial class TMenuItem : DelphiComponent { public TMenuItem(Component AOwner) : base(AOwner) { } }
    [TUnitName("Borland.Vcl.ImgList")] public partial class TCustomImageList : DelphiComponent { public TCustomImageList(Component AOwner) : base(AOwner) { } }
    [TUnitName("Borland.Vcl.ImgList")] public partial class TImageList : TCustomImageList { public TImageList(Component AOwner) : base(AOwner) { } }
}
