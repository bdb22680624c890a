/*
 * Wraps the Windows common dialogs (color, font, print, printer setup, page setup, find, replace
 * and save) as components derived from TCommonDialog. Each Execute fills the matching Win32
 * structure from the component's fields, calls the dialog function, and copies the chosen values
 * back only when that call returns true. The find and replace dialogs are modeless: Execute opens
 * one and keeps its handle, and later button presses arrive through a hook that reads the dialog
 * state back and raises OnFind or OnReplace. Each dialog class has a nested class-reference type
 * whose static Instance records the type handle and links to its parent's reference.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Vcl.Units;

namespace Borland.Vcl
{
    /// <summary>
    /// The unit-name attribute names the printers unit, although the enum is declared here.
    /// </summary>
    [TUnitName("Borland.Vcl.Printers")]
    public enum TPrinterOrientation : byte { poPortrait, poLandscape }

    [TUnitName("Borland.Vcl.Dialogs")]
    public partial class TCommonDialog : DelphiComponent
    {
        public TCommonDialog(Component AOwner) : base(AOwner)
        {
        }

        /// <summary>Shows the dialog; true when the user accepted it.</summary>
        public virtual bool Execute()
        {
            // The base dialog shows nothing and reports false; each subclass overrides this.
            return false;
        }

        [ComVisible(false)]
        [CLSCompliant(false)]
        public class DialogClass : ClassReference
        {
            /// <summary>
            /// This is the single shared reference, created by the static constructor, and subclass
            /// references use it as their FClassParent.
            /// </summary>
            public static TCommonDialog.DialogClass Instance;

            public DialogClass()
            {
                FInstanceTypeHandle = typeof(TCommonDialog).TypeHandle;
            }

            static DialogClass()
            {
                Instance = new TCommonDialog.DialogClass();
            }
        }
    }

    [TUnitName("Borland.Vcl.Dialogs")]
    public partial class TColorDialog : TCommonDialog
    {
        internal TColor FColor;

        public TColorDialog(Component AOwner) : base(AOwner)
        {
        }

        public TColor Color { get => FColor; set => FColor = value; }

        public override bool Execute()
        {
            tagCHOOSECOLOR CC = new tagCHOOSECOLOR();
            // CC_RGBINIT makes the dialog open with rgbResult, so the current FColor is
            // preselected. On cancel FColor is left unchanged.
            CC.Flags = Windows.CC_RGBINIT;
            CC.rgbResult = (uint)FColor;
            bool Result = Windows.ChooseColor(ref CC);
            if (Result)
                FColor = (TColor)CC.rgbResult;
            return Result;
        }

        [ComVisible(false)]
        [CLSCompliant(false)]
        public class ColorDialogKind : TCommonDialog.DialogClass
        {
            public static new TColorDialog.ColorDialogKind Instance;
            /// <summary>
            /// FClassParent points at the base reference, so following parents leads from this kind
            /// up to TCommonDialog.
            /// </summary>
            public ColorDialogKind() { FInstanceTypeHandle = typeof(TColorDialog).TypeHandle; FClassParent = TCommonDialog.DialogClass.Instance; }
            static ColorDialogKind() { Instance = new TColorDialog.ColorDialogKind(); }
        }
    }

    [TUnitName("Borland.Vcl.Dialogs")]
    public partial class TFontDialog : TCommonDialog
    {
        internal TFont FFont;

        public TFontDialog(Component AOwner) : base(AOwner)
        {
            FFont = new TFont();
        }

        public TFont Font => FFont;

        public override bool Execute()
        {
            tagCHOOSEFONT CF = new tagCHOOSEFONT();
            // CF_EFFECTS adds the effects controls, including color, which is why rgbColors is
            // filled in and read back.
            CF.Flags = Windows.CF_SCREENFONTS | Windows.CF_EFFECTS;
            // The size is held in tenths of a point: a 12-point font is stored as 120, and a
            // returned 105 becomes 10 through integer division.
            CF.iPointSize = FFont.Size * 10;
            CF.rgbColors = (uint)FFont.Color;
            bool Result = Windows.ChooseFont(ref CF);
            if (Result)
            {
                FFont.Size = CF.iPointSize / 10;
                FFont.Color = (TColor)CF.rgbColors;
            }
            return Result;
        }

        [ComVisible(false)]
        [CLSCompliant(false)]
        public class FontDialogClass : TCommonDialog.DialogClass
        {
            public static new TFontDialog.FontDialogClass Instance;
            public FontDialogClass() { FInstanceTypeHandle = typeof(TFontDialog).TypeHandle; FClassParent = TCommonDialog.DialogClass.Instance; }
            static FontDialogClass() { Instance = new TFontDialog.FontDialogClass(); }
        }
    }

    [TUnitName("Borland.Vcl.Dialogs")]
    public partial class TPrintDialog : TCommonDialog
    {
        internal int FCopies;

        public TPrintDialog(Component AOwner) : base(AOwner)
        {
        }

        public int Copies { get => FCopies; set => FCopies = value; }

        public override bool Execute()
        {
            tagPD PD = new tagPD();
            // The copy count passes through the 16-bit nCopies field and is read back only when
            // the user confirms.
            PD.nCopies = (ushort)FCopies;
            bool Result = Windows.PrintDlg(ref PD);
            if (Result)
                FCopies = PD.nCopies;
            return Result;
        }

        [ComVisible(false)]
        [CLSCompliant(false)]
        public class PrintDialogKind : TCommonDialog.DialogClass
        {
            public static new TPrintDialog.PrintDialogKind Instance;
            public PrintDialogKind() { FInstanceTypeHandle = typeof(TPrintDialog).TypeHandle; FClassParent = TCommonDialog.DialogClass.Instance; }
            static PrintDialogKind() { Instance = new TPrintDialog.PrintDialogKind(); }
        }
    }

    [TUnitName("Borland.Vcl.Dialogs")]
    public partial class TPrinterSetupDialog : TCommonDialog
    {
        public TPrinterSetupDialog(Component AOwner) : base(AOwner)
        {
        }

        public override bool Execute()
        {
            tagPD PD = new tagPD();
            // PD_PRINTSETUP requests the printer-setup box instead of the print box. Nothing is
            // read back, so the result only tells whether the user confirmed.
            PD.Flags = Windows.PD_PRINTSETUP;
            return Windows.PrintDlg(ref PD);
        }

        [ComVisible(false)]
        [CLSCompliant(false)]
        public class PrinterSetupDialogClass : TCommonDialog.DialogClass
        {
            public static TPrinterSetupDialog.PrinterSetupDialogClass Instance;
            public PrinterSetupDialogClass() { FInstanceTypeHandle = typeof(TPrinterSetupDialog).TypeHandle; FClassParent = TCommonDialog.DialogClass.Instance; }
            static PrinterSetupDialogClass() { Instance = new TPrinterSetupDialog.PrinterSetupDialogClass(); }
        }
    }

    [TUnitName("Borland.Vcl.Dialogs")]
    public partial class TPageSetupDialog : TCommonDialog
    {
        internal TRect FMargins;

        public TPageSetupDialog(Component AOwner) : base(AOwner)
        {
        }

        /// <summary>
        /// Each side reads or writes one member of FMargins, which Execute sends and receives as a
        /// whole rectangle.
        /// </summary>
        public int MarginLeft { get => FMargins.Left; set => FMargins.Left = value; }
        public int MarginTop { get => FMargins.Top; set => FMargins.Top = value; }
        public int MarginRight { get => FMargins.Right; set => FMargins.Right = value; }
        public int MarginBottom { get => FMargins.Bottom; set => FMargins.Bottom = value; }

        public override bool Execute()
        {
            tagPSD PSD = new tagPSD();
            // PSD_MARGINS makes the dialog start from rtMargin; margins the user accepts replace
            // all four sides at once.
            PSD.Flags = Windows.PSD_MARGINS;
            PSD.rtMargin = FMargins;
            bool Result = Windows.PageSetupDlg(ref PSD);
            if (Result)
                FMargins = PSD.rtMargin;
            return Result;
        }

        [ComVisible(false)]
        [CLSCompliant(false)]
        public class PageSetupDialogClasses : TCommonDialog.DialogClass
        {
            public static TPageSetupDialog.PageSetupDialogClasses Instance;
            public PageSetupDialogClasses() { FInstanceTypeHandle = typeof(TPageSetupDialog).TypeHandle; FClassParent = TCommonDialog.DialogClass.Instance; }
            static PageSetupDialogClasses() { Instance = new TPageSetupDialog.PageSetupDialogClasses(); }
        }
    }

    [TUnitName("Borland.Vcl.Dialogs")]
    public partial class TFindDialog : TCommonDialog
    {
        internal TFindOptions FOptions;
        internal string FFindText;
        internal string FReplaceText;
        internal TNotifyEvent FOnFind;
        internal TNotifyEvent FOnReplace;
        /// <summary>
        /// This function creates the dialog, and TReplaceDialog swaps it so that Execute opens the
        /// replace variant.
        /// </summary>
        internal TFindReplaceFunc FFindReplaceFunc;
        internal tagFINDREPLACE FFindReplace;
        /// <summary>
        /// Handle of the open modeless dialog; zero means none is open. Cancel resets it to zero.
        /// </summary>
        internal uint FFindHandle;

        public TFindDialog(Component AOwner) : base(AOwner)
        {
            FOptions = TFindOptions.frDown;
            FFindReplaceFunc = Windows.FindText;
        }

        /// <summary>
        /// Writing also updates lpstrFindWhat, so the structure shared with an open dialog stays in
        /// step with the property.
        /// </summary>
        public string FindText { get => FFindText; [param: In] set => FFindText = FFindReplace.lpstrFindWhat = value; }
        public TFindOptions Options { get => FOptions; set => FOptions = value; }

        [MethodImpl(MethodImplOptions.Synchronized)] public TNotifyEvent get_OnFind() => FOnFind;
        [MethodImpl(MethodImplOptions.Synchronized)] public void set_OnFind(TNotifyEvent Value) => FOnFind = Value;
        /// <summary>
        /// Adding replaces any earlier handler instead of chaining, and removing clears the handler
        /// only when given the one that is currently set.
        /// </summary>
        public event TNotifyEvent OnFind { add => set_OnFind(value); remove { if (FOnFind == value) set_OnFind(null); } }

        /// <summary>Opens the modeless dialog (or keeps it open); the user's buttons reach DialogHook.</summary>
        public override bool Execute()
        {
            // A second Execute while the dialog is open creates no new dialog and returns true.
            if (FFindHandle == 0)
            {
                FFindReplace = new tagFINDREPLACE();
                // FlagIf turns each option bit into its flag. For example, Options
                // frDown|frMatchCase give FR_ENABLEHOOK|FR_DOWN|FR_MATCHCASE, and FR_ENABLEHOOK
                // lets lpfnHook receive the dialog's messages.
                FFindReplace.Flags = Windows.FR_ENABLEHOOK | FlagIf(TFindOptions.frDown, Windows.FR_DOWN)
                    | FlagIf(TFindOptions.frWholeWord, Windows.FR_WHOLEWORD) | FlagIf(TFindOptions.frMatchCase, Windows.FR_MATCHCASE)
                    | FlagIf(TFindOptions.frReplace, Windows.FR_REPLACE) | FlagIf(TFindOptions.frReplaceAll, Windows.FR_REPLACEALL);
                FFindReplace.lpstrFindWhat = FFindText;
                FFindReplace.lpstrReplaceWith = FReplaceText;
                FFindReplace.lpfnHook = DialogHook;
                FFindHandle = FFindReplaceFunc(ref FFindReplace);
            }
            return FFindHandle != 0;
        }

        private uint FlagIf(TFindOptions Option, uint Flag)
        {
            // Returns Flag when Option is set in FOptions, and 0 otherwise; OptionIf is the same
            // test in the other direction, on the dialog's flags.
            return (FOptions & Option) != 0 ? Flag : 0;
        }

        private TFindOptions OptionIf(uint Flag, TFindOptions Option)
        {
            return (FFindReplace.Flags & Flag) != 0 ? Option : 0;
        }

        private void ReadBackDialog()
        {
            FFindText = FFindReplace.lpstrFindWhat;
            FReplaceText = FFindReplace.lpstrReplaceWith;
            // Only direction, whole word and match case are taken from the dialog, and the other
            // bits, such as the pressed-button bits, are kept. For example, frDown|frReplace with
            // the dialog showing FR_MATCHCASE becomes frReplace|frMatchCase.
            FOptions = FOptions & ~(TFindOptions.frDown | TFindOptions.frWholeWord | TFindOptions.frMatchCase)
                | OptionIf(Windows.FR_DOWN, TFindOptions.frDown) | OptionIf(Windows.FR_WHOLEWORD, TFindOptions.frWholeWord)
                | OptionIf(Windows.FR_MATCHCASE, TFindOptions.frMatchCase);
        }

        /// <summary>The dialog's buttons: Find Next, Replace and Replace All tell the owner; Cancel closes the dialog.</summary>
        private uint DialogHook(uint Wnd, uint Msg, int WParam, int LParam)
        {
            // Only command messages are acted on, and the hook returns 0 for every message.
            if (Msg != Messages.WM_COMMAND)
                return 0;
            const TFindOptions Pressed = TFindOptions.frFindNext | TFindOptions.frReplace | TFindOptions.frReplaceAll;
            // The text and options are read back before any handler runs, so handlers see what the
            // user typed.
            ReadBackDialog();
            switch (WParam)
            {
                case Windows.IDOK:
                    // Clearing the three button bits first leaves exactly one of them set, so a
                    // handler can tell Find Next from Replace or Replace All.
                    FOptions = FOptions & ~Pressed | TFindOptions.frFindNext;
                    Find();
                    break;
                case Dlgs.psh1:
                    FOptions = FOptions & ~Pressed | TFindOptions.frReplace;
                    Replace();
                    break;
                case Dlgs.psh2:
                    FOptions = FOptions & ~Pressed | TFindOptions.frReplaceAll;
                    Replace();
                    break;
                case Windows.IDCANCEL:
                    // Resetting the handle lets the next Execute create a fresh dialog.
                    FFindHandle = 0;
                    break;
            }
            return 0;
        }

        protected internal virtual void Find()
        {
            FOnFind?.Invoke(this);
        }

        protected internal virtual void Replace()
        {
            FOnReplace?.Invoke(this);
        }

        [ComVisible(false)]
        [CLSCompliant(false)]
        public class FindDialogClasses : TCommonDialog.DialogClass
        {
            public static TFindDialog.FindDialogClasses Instance;
            public FindDialogClasses() { FInstanceTypeHandle = typeof(TFindDialog).TypeHandle; FClassParent = TCommonDialog.DialogClass.Instance; }
            static FindDialogClasses() { Instance = new TFindDialog.FindDialogClasses(); }
        }
    }

    [TUnitName("Borland.Vcl.Dialogs")]
    public partial class TReplaceDialog : TFindDialog
    {
        public TReplaceDialog(Component AOwner) : base(AOwner)
        {
            // The hook and flags stay the same as for finding; only the creating function differs.
            FFindReplaceFunc = Windows.ReplaceText;
        }

        /// <summary>
        /// Like FindText, the setter also writes lpstrReplaceWith so an open dialog's structure
        /// matches.
        /// </summary>
        public string ReplaceText { get => FReplaceText; [param: In] set => FReplaceText = FFindReplace.lpstrReplaceWith = value; }

        [MethodImpl(MethodImplOptions.Synchronized)] public TNotifyEvent get_OnReplace() => FOnReplace;
        [MethodImpl(MethodImplOptions.Synchronized)] public void set_OnReplace(TNotifyEvent Value) => FOnReplace = Value;
        public event TNotifyEvent OnReplace { add => set_OnReplace(value); remove { if (FOnReplace == value) set_OnReplace(null); } }

        [ComVisible(false)]
        [CLSCompliant(false)]
        public class ReplaceDialogClass : TFindDialog.FindDialogClasses
        {
            public static new TReplaceDialog.ReplaceDialogClass Instance;
            /// <summary>
            /// The parent is the find dialog's reference, so the chain runs through TFindDialog to
            /// TCommonDialog.
            /// </summary>
            public ReplaceDialogClass() { FInstanceTypeHandle = typeof(TReplaceDialog).TypeHandle; FClassParent = TFindDialog.FindDialogClasses.Instance; }
            static ReplaceDialogClass() { Instance = new TReplaceDialog.ReplaceDialogClass(); }
        }
    }

    [TUnitName("Borland.Vcl.Dialogs")]
    public partial class TSaveDialog : TCommonDialog
    {
        internal string FFileName;

        public TSaveDialog(Component AOwner) : base(AOwner)
        {
        }

        public string FileName { get => FFileName; [param: In] set => FFileName = value; }

        public override bool Execute()
        {
            tagOFN OFN = new tagOFN();
            // The current FileName is the dialog's starting file, and the chosen path replaces it
            // only on confirmation.
            OFN.lpstrFile = FFileName;
            bool Result = Windows.GetSaveFileName(ref OFN);
            if (Result)
                FFileName = OFN.lpstrFile;
            return Result;
        }

        [ComVisible(false)]
        [CLSCompliant(false)]
        public class SaveDialogClass : TCommonDialog.DialogClass
        {
            public static TSaveDialog.SaveDialogClass Instance;
            public SaveDialogClass() { FInstanceTypeHandle = typeof(TSaveDialog).TypeHandle; FClassParent = TCommonDialog.DialogClass.Instance; }
            static SaveDialogClass() { Instance = new TSaveDialog.SaveDialogClass(); }
        }
    }
}
