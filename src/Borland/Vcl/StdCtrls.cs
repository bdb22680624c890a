using System;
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

    [TUnitName("Borland.Vcl.StdCtrls")] public partial class TGroupBox : TCustomGroupBox { }
    [TUnitName("Borland.Vcl.StdCtrls")] public partial class TCustomLabel : TGraphicControl { }
    [TUnitName("Borland.Vcl.StdCtrls")] public partial class TLabel : TCustomLabel { }
    [TUnitName("Borland.Vcl.StdCtrls")] public partial class TCustomEdit : TWinControl { }
    [TUnitName("Borland.Vcl.StdCtrls")] public partial class TEdit : TCustomEdit { }
    [TUnitName("Borland.Vcl.StdCtrls")] public partial class TCustomMemo : TCustomEdit { }
    [TUnitName("Borland.Vcl.StdCtrls")] public partial class TMemo : TCustomMemo { }
    [TUnitName("Borland.Vcl.StdCtrls")] public partial class TCustomComboBoxStrings : TStrings { }
    [TUnitName("Borland.Vcl.StdCtrls")] public partial class TCustomCombo : TWinControl { }
    [TUnitName("Borland.Vcl.StdCtrls")] public partial class TCustomComboBox : TCustomCombo { }
    [TUnitName("Borland.Vcl.StdCtrls")] public partial class TComboBox : TCustomComboBox { }
    [TUnitName("Borland.Vcl.StdCtrls")] public partial class TButtonActionLink : TActionLink { }
    [TUnitName("Borland.Vcl.StdCtrls")] public partial class TButtonControl : TWinControl { }
    [TUnitName("Borland.Vcl.StdCtrls")] public partial class TButton : TButtonControl { }
    [TUnitName("Borland.Vcl.StdCtrls")] public partial class TCustomCheckBox : TButtonControl { }
    [TUnitName("Borland.Vcl.StdCtrls")] public partial class TCheckBox : TCustomCheckBox { }
    [TUnitName("Borland.Vcl.StdCtrls")] public partial class TCustomListBox : TWinControl { }
    [TUnitName("Borland.Vcl.StdCtrls")] public partial class TListBox : TCustomListBox { }
    [TUnitName("Borland.Vcl.StdCtrls")] public partial class TScrollBar : TWinControl { }
    [TUnitName("Borland.Vcl.StdCtrls")] public partial class TCustomStaticText : TWinControl { }
    [TUnitName("Borland.Vcl.StdCtrls")] public partial class TStaticText : TCustomStaticText { }

    [TUnitName("Borland.Vcl.StdCtrls")]
    public partial class TRadioButton : TButtonControl
    {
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
