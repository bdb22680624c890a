using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Borland.Delphi;

namespace Borland.Vcl
{
    [TUnitName("Borland.Vcl.Printers")]
    public enum TPrinterOrientation : byte { poPortrait, poLandscape }

    [TUnitName("Borland.Vcl.Dialogs")]
    public partial class TCommonDialog : DelphiComponent
    {
        public TCommonDialog(Component AOwner) : base(AOwner)
        {
        }

        [ComVisible(false)]
        [CLSCompliant(false)]
        public class DialogClass : ClassReference
        {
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
        public TColorDialog(Component AOwner) : base(AOwner)
        {
        }

        [ComVisible(false)]
        [CLSCompliant(false)]
        public class ColorDialogKind : TCommonDialog.DialogClass
        {
            public static new TColorDialog.ColorDialogKind Instance;
            public ColorDialogKind() { FInstanceTypeHandle = typeof(TColorDialog).TypeHandle; FClassParent = TCommonDialog.DialogClass.Instance; }
            static ColorDialogKind() { Instance = new TColorDialog.ColorDialogKind(); }
        }
    }

    [TUnitName("Borland.Vcl.Dialogs")]
    public partial class TFontDialog : TCommonDialog
    {
        public TFontDialog(Component AOwner) : base(AOwner)
        {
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
        public TPrintDialog(Component AOwner) : base(AOwner)
        {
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

        [ComVisible(false)]
        [CLSCompliant(false)]
        public class PrinterSetupDialogClass : TCommonDialog.DialogClass
        {
            public static TPrinterSetupDialog.PrinterSetupDialogClass cgy;
            public PrinterSetupDialogClass() { FInstanceTypeHandle = typeof(TPrinterSetupDialog).TypeHandle; FClassParent = TCommonDialog.DialogClass.Instance; }
            static PrinterSetupDialogClass() { cgy = new TPrinterSetupDialog.PrinterSetupDialogClass(); }
        }
    }

    [TUnitName("Borland.Vcl.Dialogs")]
    public partial class TPageSetupDialog : TCommonDialog
    {
        public TPageSetupDialog(Component AOwner) : base(AOwner)
        {
        }

        [ComVisible(false)]
        [CLSCompliant(false)]
        public class PageSetupDialogClasses : TCommonDialog.DialogClass
        {
            public static TPageSetupDialog.PageSetupDialogClasses cha;
            public PageSetupDialogClasses() { FInstanceTypeHandle = typeof(TPageSetupDialog).TypeHandle; FClassParent = TCommonDialog.DialogClass.Instance; }
            static PageSetupDialogClasses() { cha = new TPageSetupDialog.PageSetupDialogClasses(); }
        }
    }

    [TUnitName("Borland.Vcl.Dialogs")]
    public partial class TFindDialog : TCommonDialog
    {
        public TFindDialog(Component AOwner) : base(AOwner)
        {
        }

        [ComVisible(false)]
        [CLSCompliant(false)]
        public class FindDialogClasses : TCommonDialog.DialogClass
        {
            public static TFindDialog.FindDialogClasses chc;
            public FindDialogClasses() { FInstanceTypeHandle = typeof(TFindDialog).TypeHandle; FClassParent = TCommonDialog.DialogClass.Instance; }
            static FindDialogClasses() { chc = new TFindDialog.FindDialogClasses(); }
        }
    }

    [TUnitName("Borland.Vcl.Dialogs")]
    public partial class TReplaceDialog : TFindDialog
    {
        public TReplaceDialog(Component AOwner) : base(AOwner)
        {
        }

        [ComVisible(false)]
        [CLSCompliant(false)]
        public class ReplaceDialogClass : TFindDialog.FindDialogClasses
        {
            public static new TReplaceDialog.ReplaceDialogClass Instance;
            public ReplaceDialogClass() { FInstanceTypeHandle = typeof(TReplaceDialog).TypeHandle; FClassParent = TFindDialog.FindDialogClasses.chc; }
            static ReplaceDialogClass() { Instance = new TReplaceDialog.ReplaceDialogClass(); }
        }
    }

    [TUnitName("Borland.Vcl.Dialogs")]
    public partial class TSaveDialog : TCommonDialog
    {
        public TSaveDialog(Component AOwner) : base(AOwner)
        {
        }

        [ComVisible(false)]
        [CLSCompliant(false)]
        public class SaveDialogClass : TCommonDialog.DialogClass
        {
            public static TSaveDialog.SaveDialogClass cgv;
            public SaveDialogClass() { FInstanceTypeHandle = typeof(TSaveDialog).TypeHandle; FClassParent = TCommonDialog.DialogClass.Instance; }
            static SaveDialogClass() { cgv = new TSaveDialog.SaveDialogClass(); }
        }
    }
}
