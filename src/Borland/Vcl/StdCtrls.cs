using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Borland.Delphi;

namespace Borland.Vcl
{
    [TUnitName("Borland.Vcl.StdCtrls")]
    public enum TTextLayout : byte { tlTop, tlCenter, tlBottom }

    [TUnitName("Borland.Vcl.StdCtrls")]
    public enum TEllipsisPosition : byte { epNone, epPathEllipsis, epEndEllipsis, epWordEllipsis }

    [TUnitName("Borland.Vcl.StdCtrls")]
    public enum TEditCharCase : byte { ecNormal, ecUpperCase, ecLowerCase }

    [TUnitName("Borland.Vcl.StdCtrls")]
    public enum TScrollStyle : byte { ssNone, ssHorizontal, ssVertical, ssBoth }

    [TUnitName("Borland.Vcl.StdCtrls")]
    public enum TComboBoxStyle : byte { csDropDown, csSimple, csDropDownList, csOwnerDrawFixed, csOwnerDrawVariable }

    [TUnitName("Borland.Vcl.StdCtrls")]
    public enum TComboChildren : byte { ccEdit, ccListBox }

    [TUnitName("Borland.Vcl.StdCtrls")]
    public enum TCheckBoxState : byte { cbUnchecked, cbChecked, cbGrayed }

    [TUnitName("Borland.Vcl.StdCtrls")]
    public enum TScrollCode : byte { scLineUp, scLineDown, scPageUp, scPageDown, scPosition, scTrack, scTop, scBottom, scEndScroll }

    [TUnitName("Borland.Vcl.StdCtrls")]
    public enum TStaticBorderStyle : byte { sbsNone, sbsSingle, sbsSunken }

    [TUnitName("Borland.Vcl.StdCtrls")]
    public struct TSelection
    {
        public int StartPos;
        public int EndPos;
    }

    public delegate void TDrawItemEvent(TWinControl Control, int Index, TRect Rect, TOwnerDrawState State);
    public delegate void TScrollEvent(object Sender, TScrollCode ScrollCode, ref int ScrollPos);

    [TUnitName("Borland.Vcl.StdCtrls")]
    public partial class TCustomGroupBox : TCustomControl
    {
        public TCustomGroupBox(Component AOwner) : base(AOwner)
        {
        }

        [ComVisible(false)]
        [CLSCompliant(false)]
        public class akb : TCustomControl.qa
        {
            public static TCustomGroupBox.akb cji;

            public akb()
            {
                FInstanceTypeHandle = typeof(TCustomGroupBox).TypeHandle;
                FClassParent = TCustomControl.qa.bpj;
            }

            static akb()
            {
                cji = new TCustomGroupBox.akb();
            }
        }
    }

    [TUnitName("Borland.Vcl.StdCtrls")] public partial class TGroupBox : TCustomGroupBox { public TGroupBox(Component AOwner) : base(AOwner) { } }
    [TUnitName("Borland.Vcl.StdCtrls")] public partial class TCustomLabel : TGraphicControl { public TCustomLabel(Component AOwner) : base(AOwner) { } }
    [TUnitName("Borland.Vcl.StdCtrls")] public partial class TLabel : TCustomLabel { public TLabel(Component AOwner) : base(AOwner) { } }
    [TUnitName("Borland.Vcl.StdCtrls")] public partial class TCustomEdit : TWinControl { public TCustomEdit(Component AOwner) : base(AOwner) { } }
    [TUnitName("Borland.Vcl.StdCtrls")] public partial class TEdit : TCustomEdit { public TEdit(Component AOwner) : base(AOwner) { } }
    [TUnitName("Borland.Vcl.StdCtrls")] public partial class TCustomMemo : TCustomEdit { public TCustomMemo(Component AOwner) : base(AOwner) { } }
    [TUnitName("Borland.Vcl.StdCtrls")] public partial class TMemo : TCustomMemo { public TMemo(Component AOwner) : base(AOwner) { } }
    [TUnitName("Borland.Vcl.StdCtrls")] public abstract partial class TCustomComboBoxStrings : TStrings { }
    [TUnitName("Borland.Vcl.StdCtrls")] public partial class TCustomCombo : TWinControl { public TCustomCombo(Component AOwner) : base(AOwner) { } }
    [TUnitName("Borland.Vcl.StdCtrls")] public partial class TCustomComboBox : TCustomCombo { public TCustomComboBox(Component AOwner) : base(AOwner) { } }
    [TUnitName("Borland.Vcl.StdCtrls")] public partial class TComboBox : TCustomComboBox { public TComboBox(Component AOwner) : base(AOwner) { } }
    [TUnitName("Borland.Vcl.StdCtrls")] public partial class TButtonActionLink : TActionLink { }
    [TUnitName("Borland.Vcl.StdCtrls")] public partial class TButtonControl : TWinControl { public TButtonControl(Component AOwner) : base(AOwner) { } }
    [TUnitName("Borland.Vcl.StdCtrls")] public partial class TButton : TButtonControl { public TButton(Component AOwner) : base(AOwner) { } }
    [TUnitName("Borland.Vcl.StdCtrls")] public partial class TCustomCheckBox : TButtonControl { public TCustomCheckBox(Component AOwner) : base(AOwner) { } }
    [TUnitName("Borland.Vcl.StdCtrls")] public partial class TCheckBox : TCustomCheckBox { public TCheckBox(Component AOwner) : base(AOwner) { } }
    [TUnitName("Borland.Vcl.StdCtrls")] public partial class TCustomListBox : TWinControl { public TCustomListBox(Component AOwner) : base(AOwner) { } }
    [TUnitName("Borland.Vcl.StdCtrls")] public partial class TListBox : TCustomListBox { public TListBox(Component AOwner) : base(AOwner) { } }
    [TUnitName("Borland.Vcl.StdCtrls")] public partial class TScrollBar : TWinControl { public TScrollBar(Component AOwner) : base(AOwner) { } }
    [TUnitName("Borland.Vcl.StdCtrls")] public partial class TCustomStaticText : TWinControl { public TCustomStaticText(Component AOwner) : base(AOwner) { } }
    [TUnitName("Borland.Vcl.StdCtrls")] public partial class TStaticText : TCustomStaticText { public TStaticText(Component AOwner) : base(AOwner) { } }

    [TUnitName("Borland.Vcl.StdCtrls")]
    public partial class TRadioButton : TButtonControl
    {
        public TRadioButton(Component AOwner) : base(AOwner)
        {
        }

        [ComVisible(false)]
        [CLSCompliant(false)]
        public class akp : ClassReference
        {
            public static TRadioButton.akp cjw;

            public akp()
            {
                FInstanceTypeHandle = typeof(TRadioButton).TypeHandle;
            }

            static akp()
            {
                cjw = new TRadioButton.akp();
            }
        }
    }
}
