using System;
using System.ComponentModel;
using System.Reflection;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Vcl.Units;

namespace Borland.Vcl
{
    /// <summary>A combo box of colours: each item is a colour's name with the colour as its object; Style says which
    /// colours are listed, Selected is the colour of the selected item.</summary>
    [TUnitName("Borland.Vcl.ExtCtrls")]
    public partial class TCustomColorBox : TCustomComboBox
    {
        internal TColorBoxStyle FStyle = TColorBoxStyle.cbStandardColors | TColorBoxStyle.cbExtendedColors | TColorBoxStyle.cbSystemColors;
        internal TColor FDefaultColorColor = Graphics.clBlack, FNoneColorColor = Graphics.clBlack;
        internal TGetColorsEvent FOnGetColors;
        /// <summary>
        /// This canvas never owns a device context; PaintWindow lends it one only while painting.
        /// </summary>
        internal TCanvas FCanvas = new TCanvas();
        internal bool FListSelected;
        /// <summary>
        /// -1 means no earlier selection to go back to.
        /// </summary>
        internal int FSelectedIndex = -1;

        /// <summary>The colours the Graphics unit names, in its order: sixteen standard, four extended, then the system colours.</summary>
        internal static readonly TColor[] ColorValues =
        {
            Graphics.clBlack, Graphics.clMaroon, Graphics.clGreen, Graphics.clOlive, Graphics.clNavy, Graphics.clPurple,
            Graphics.clTeal, Graphics.clGray, Graphics.clSilver, Graphics.clRed, Graphics.clLime, Graphics.clYellow,
            Graphics.clBlue, Graphics.clFuchsia, Graphics.clAqua, Graphics.clWhite,
            Graphics.clMoneyGreen, Graphics.clSkyBlue, Graphics.clCream, Graphics.clMedGray,
            Graphics.clActiveBorder, Graphics.clActiveCaption, Graphics.clAppWorkSpace, Graphics.clBackground, Graphics.clBtnFace,
            Graphics.clBtnHighlight, Graphics.clBtnShadow, Graphics.clBtnText, Graphics.clCaptionText, Graphics.clDefault,
            Graphics.clGradientActiveCaption, Graphics.clGradientInactiveCaption, Graphics.clGrayText, Graphics.clHighlight,
            Graphics.clHighlightText, Graphics.clHotLight, Graphics.clInactiveBorder, Graphics.clInactiveCaption,
            Graphics.clInactiveCaptionText, Graphics.clInfoBk, Graphics.clInfoText, Graphics.clMenu, Graphics.clMenuBar,
            Graphics.clMenuHighlight, Graphics.clMenuText, Graphics.clNone, Graphics.clScrollBar, Graphics.cl3DDkShadow,
            Graphics.cl3DLight, Graphics.clWindow, Graphics.clWindowFrame, Graphics.clWindowText
        };

        /// <summary>
        /// These split ColorValues by index: 0 to 15 are standard, 16 to 19 extended, 20 onward
        /// system. Keep them in step with the array's order.
        /// </summary>
        internal const int StandardColorsCount = 16, ExtendedColorsCount = 4;

        public TCustomColorBox(Component AOwner) : base(AOwner)
        {
            PopulateList();
        }

        public TColorBoxStyle Style
        {
            get { return FStyle; }
            set
            {
                if (FStyle != value)
                {
                    FStyle = value;
                    PopulateList();
                }
            }
        }

        public TColor DefaultColorColor { get { return FDefaultColorColor; } set { FDefaultColorColor = value; Invalidate(); } }
        public TColor NoneColorColor { get { return FNoneColorColor; } set { FNoneColorColor = value; Invalidate(); } }

        /// <summary>The colour of the selected item (NoColorSelected when none is); a colour not listed goes into the
        /// custom entry when the style has one, else nothing is selected.</summary>
        public TColor Selected
        {
            get { return ColorOf(FItems, ItemIndex); }
            set { ItemIndex = SelectColor(FItems, FStyle, value); }
        }

        /// <summary>Lists the colours again, as the window is made (the handlers are set by then).</summary>
        protected internal override void CreateHandle()
        {
            base.CreateHandle();
            PopulateList();
        }

        internal void PopulateList()
        {
            // The selection is read before FillColors clears the list. An empty list, as in the
            // constructor, starts from clBlack.
            TColor Old = FItems.Count > 0 ? Selected : Graphics.clBlack;
            FillColors(FItems, FStyle, Items =>
            {
                if (FOnGetColors != null)
                    FOnGetColors(this, Items);
            });
            // A colour that is no longer listed lands in the custom entry when the style has one,
            // else nothing is selected.
            Selected = Old;
        }

        /// <summary>The list closed up: a pick from it may follow; the selection it had comes back if the custom colour is cancelled.</summary>
        public override void CNCommand(ref TWMCommand Message)
        {
            // The flag tells Select that the change came from the dropped list. The index kept
            // here is the one restored if the colour dialog is cancelled.
            if (Message.NotifyCode == Windows.CBN_CLOSEUP)
            {
                FListSelected = true;
                FSelectedIndex = ItemIndex;
            }
            base.CNCommand(ref Message);
        }

        /// <summary>The custom entry picked from the list runs the colour dialog; cancelled, OnSelect does not fire.</summary>
        protected internal override void Select()
        {
            if (FListSelected)
            {
                // The flag is cleared first, so a later Select that does not come from the list
                // never opens the dialog.
                FListSelected = false;
                // Index 0 is the custom entry only when cbCustomColor is set.
                if ((FStyle & TColorBoxStyle.cbCustomColor) != 0 && ItemIndex == 0 && !PickCustomColor(FItems, this))
                {
                    ItemIndex = FSelectedIndex;
                    return;
                }
            }
            base.Select();
        }

        /// <summary>Runs a colour dialog from the custom entry's colour; the colour the user accepts goes into the entry.
        /// False when the user cancels.</summary>
        internal static bool PickCustomColor(TStrings Items, TControl Box)
        {
            // ColorToRGB gives the dialog an RGB value even when the custom entry holds a system
            // colour. The dialog is disposed on every path.
            using (TColorDialog Dialog = new TColorDialog(null) { Color = (TColor)Graphics.ColorToRGB(ColorOf(Items, 0)) })
            {
                if (!Dialog.Execute())
                    return false;
                // The accepted colour replaces the entry's object; the caption stays the same.
                Items.set_Objects(0, Dialog.Color);
                Box.Invalidate();
                return true;
            }
        }

        /// <summary>Fills Items with the colours the style asks for: the custom entry (it keeps its colour), the standard,
        /// extended and system colours (clNone and clDefault only when included), by pretty name or by identifier, then
        /// the colours that the OnGetColors handler adds.</summary>
        internal static void FillColors(TStrings Items, TColorBoxStyle Style, Action<TStrings> GetColors)
        {
            bool Pretty = (Style & TColorBoxStyle.cbPrettyNames) != 0;
            // The custom colour survives a refill only when the style keeps the custom entry and
            // item 0 holds a TColor; otherwise it becomes clBlack.
            TColor Custom = (Style & TColorBoxStyle.cbCustomColor) != 0 && Items.Count > 0 && Items.get_Objects(0) is TColor C ? C : Graphics.clBlack;
            // EndUpdate sits in the finally, so an exception from the handler does not leave the
            // list locked in update.
            Items.BeginUpdate();
            try
            {
                Items.Clear();
                if ((Style & TColorBoxStyle.cbCustomColor) != 0)
                    Items.AddObject(Borland.Delphi.Units.System.LoadResString(typeof(Consts), Consts.SColorBoxCustomCaption), Custom);
                for (int I = 0; I < ColorValues.Length; I++)
                {
                    TColor Color = ColorValues[I];
                    // The index range decides which style flag admits a colour. clNone and
                    // clDefault are in the system block, so each needs cbSystemColors and also its
                    // own include flag.
                    bool Listed = I < StandardColorsCount ? (Style & TColorBoxStyle.cbStandardColors) != 0
                        : I < StandardColorsCount + ExtendedColorsCount ? (Style & TColorBoxStyle.cbExtendedColors) != 0
                        : (Style & TColorBoxStyle.cbSystemColors) != 0 && (Color != Graphics.clNone || (Style & TColorBoxStyle.cbIncludeNone) != 0)
                            && (Color != Graphics.clDefault || (Style & TColorBoxStyle.cbIncludeDefault) != 0);
                    if (!Listed)
                        continue;
                    string Name = null;
                    // When a pretty name is asked for but ColorToPrettyName has none, the
                    // identifier is used instead.
                    if (!Pretty || !ExtCtrls.ColorToPrettyName(Color, ref Name))
                        Name = ColorIdent(Color);
                    Items.AddObject(Name, Color);
                }
                // The handler runs last, so its colours follow the built-in ones, and it runs only
                // with cbCustomColors.
                if ((Style & TColorBoxStyle.cbCustomColors) != 0)
                    GetColors(Items);
            }
            finally
            {
                Items.EndUpdate();
            }
        }

        /// <summary>The Graphics unit's name of a colour constant ("clBlack").</summary>
        internal static string ColorIdent(TColor Color)
        {
            // This scans the public constant TColor fields of Graphics. clSystemColor is never
            // returned as a name.
            foreach (FieldInfo Field in typeof(Graphics).GetFields(BindingFlags.Public | BindingFlags.Static))
                if (Field.IsLiteral && Field.FieldType == typeof(TColor) && Field.Name != "clSystemColor" && (TColor)Field.GetValue(null) == Color)
                    return Field.Name;
            // A colour with no named constant gets an empty name.
            return "";
        }

        internal static TColor ColorOf(TStrings Items, int Index)
        {
            // Index -1, or an item whose object is not a TColor, gives NoColorSelected.
            return Index >= 0 && Items.get_Objects(Index) is TColor Result ? Result : ExtCtrls.NoColorSelected;
        }

        /// <summary>The item to select for a colour: a listed one (past the custom entry), else the custom entry, which
        /// takes the colour; -1 when neither.</summary>
        internal static int SelectColor(TStrings Items, TColorBoxStyle Style, TColor Color)
        {
            bool HasCustom = (Style & TColorBoxStyle.cbCustomColor) != 0 && Items.Count > 0;
            // The scan starts past the custom entry, so a colour that is also listed selects its
            // listed item, not the custom entry holding it.
            for (int I = HasCustom ? 1 : 0; I < Items.Count; I++)
                if (Items.get_Objects(I) is TColor Listed && Listed == Color)
                    return I;
            // NoColorSelected is never stored in the custom entry; it yields -1.
            if (!HasCustom || Color == ExtCtrls.NoColorSelected)
                return -1;
            // The custom entry's earlier colour is overwritten.
            Items.set_Objects(0, Color);
            return 0;
        }

        /// <summary>Draws an item: its colour in a framed square at the left (the Default and None entries in the colours set for them).</summary>
        internal static void DrawColor(TCanvas Canvas, TRect Rect, TStrings Items, int Index, TColor Background, TColor DefaultColor, TColor NoneColor, TOwnerDrawState State)
        {
            // The whole rectangle is filled first, in highlight when selected, so index -1 leaves
            // just the background.
            Canvas.Brush.Color = (State & TOwnerDrawState.odSelected) != 0 ? Graphics.clHighlight : Background;
            Canvas.FillRect(Rect);
            if (Index < 0)
                return;
            TColor Color = ColorOf(Items, Index);
            // clDefault and clNone cannot be painted as they are, so the colours set for them
            // stand in.
            Canvas.Brush.Color = Color == Graphics.clDefault ? DefaultColor : Color == Graphics.clNone ? NoneColor : Color;
            // The border is chosen from the real RGB value, also for system colours.
            Canvas.Pen.Color = ExtCtrls.ColorToBorderColor((TColor)Graphics.ColorToRGB(Canvas.Brush.Color), State);
            // The square's side is the rectangle's height, inset by 1. For example, a 100 by 20
            // item gives the square (1,1)-(19,19).
            Canvas.Rectangle(Rect.Left + 1, Rect.Top + 1, Rect.Left + Rect.Bottom - Rect.Top - 1, Rect.Bottom - 1);
        }

        /// <summary>The box shows the selected colour.</summary>
        protected internal override void PaintWindow(uint DC)
        {
            // The DC is lent only for this paint. The handle is reset in the finally so the canvas
            // keeps no released DC.
            FCanvas.Handle = DC;
            try
            {
                // State 0: the closed box never draws its colour highlighted.
                DrawColor(FCanvas, ClientRect, FItems, ItemIndex, Color, FDefaultColorColor, FNoneColorColor, 0);
            }
            finally
            {
                FCanvas.Handle = 0;
            }
        }

        public TGetColorsEvent get_OnGetColors() => FOnGetColors;
        public void set_OnGetColors(TGetColorsEvent Value) => FOnGetColors = Value;
        public event TGetColorsEvent OnGetColors { add { FOnGetColors += value; } remove { FOnGetColors -= value; } }

        [ComVisible(false)]
        [CLSCompliant(false)]
        public class CustomColorBoxFactory : ClassReference
        {
            public static TCustomColorBox.CustomColorBoxFactory SharedInstance;
            public CustomColorBoxFactory() { FInstanceTypeHandle = typeof(TCustomColorBox).TypeHandle; }
            static CustomColorBoxFactory() { SharedInstance = new TCustomColorBox.CustomColorBoxFactory(); }
        }
    }

    /// <summary>A list box of colours, listed and selected as in TCustomColorBox.</summary>
    [TUnitName("Borland.Vcl.ExtCtrls")]
    public partial class TCustomColorListBox : TCustomListBox
    {
        internal TColorBoxStyle FStyle = TColorBoxStyle.cbStandardColors | TColorBoxStyle.cbExtendedColors | TColorBoxStyle.cbSystemColors;
        internal TColor FDefaultColorColor = Graphics.clBlack, FNoneColorColor = Graphics.clBlack;
        internal TLBGetColorsEvent FOnGetColors;
        internal TCanvas FCanvas = new TCanvas();
        internal int FSelectedIndex = -1;

        public TCustomColorListBox(Component AOwner) : base(AOwner)
        {
            PopulateList();
        }

        public TColorBoxStyle Style
        {
            get { return FStyle; }
            set
            {
                if (FStyle != value)
                {
                    FStyle = value;
                    PopulateList();
                }
            }
        }

        public TColor DefaultColorColor { get { return FDefaultColorColor; } set { FDefaultColorColor = value; Invalidate(); } }
        public TColor NoneColorColor { get { return FNoneColorColor; } set { FNoneColorColor = value; Invalidate(); } }

        public TColor Selected
        {
            get { return TCustomColorBox.ColorOf(FItems, ItemIndex); }
            // FSelectedIndex follows programmatic selections too, so a cancelled dialog returns to
            // them.
            set { ItemIndex = FSelectedIndex = TCustomColorBox.SelectColor(FItems, FStyle, value); }
        }

        protected internal override void CreateHandle()
        {
            base.CreateHandle();
            PopulateList();
        }

        internal void PopulateList()
        {
            TColor Old = FItems.Count > 0 ? Selected : Graphics.clBlack;
            TCustomColorBox.FillColors(FItems, FStyle, Items =>
            {
                if (FOnGetColors != null)
                    FOnGetColors(this, Items);
            });
            Selected = Old;
        }

        /// <summary>The custom entry picked in the list runs the colour dialog; cancelled, the earlier selection comes
        /// back and there is no click.</summary>
        public override void CNCommand(ref TWMCommand Message)
        {
            // Picking the custom entry opens the dialog. If it is cancelled, the earlier item
            // comes back and base is skipped, so no click fires.
            if (Message.NotifyCode == Windows.LBN_SELCHANGE && (FStyle & TColorBoxStyle.cbCustomColor) != 0 && ItemIndex == 0 && !TCustomColorBox.PickCustomColor(FItems, this))
                ItemIndex = FSelectedIndex;
            else
                base.CNCommand(ref Message);
            // This is recorded after every command, including the restore, so it always holds the
            // last accepted index.
            FSelectedIndex = ItemIndex;
        }

        /// <summary>Each item is drawn in its row, the selected one highlighted.</summary>
        protected internal override void PaintWindow(uint DC)
        {
            FCanvas.Handle = DC;
            try
            {
                // Each item gets its own FItemHeight row from the top. With height 16, item 2
                // spans 32 to 48.
                for (int I = 0; I < FItems.Count; I++)
                    TCustomColorBox.DrawColor(FCanvas, new TRect(0, I * FItemHeight, ClientWidth, (I + 1) * FItemHeight), FItems, I, Color, FDefaultColorColor, FNoneColorColor, I == ItemIndex ? TOwnerDrawState.odSelected : 0);
            }
            finally
            {
                FCanvas.Handle = 0;
            }
        }

        public TLBGetColorsEvent get_OnGetColors() => FOnGetColors;
        public void set_OnGetColors(TLBGetColorsEvent Value) => FOnGetColors = Value;
        public event TLBGetColorsEvent OnGetColors { add { FOnGetColors += value; } remove { FOnGetColors -= value; } }

        [ComVisible(false)]
        [CLSCompliant(false)]
        public class CustomColorListBoxClass : ClassReference
        {
            public static TCustomColorListBox.CustomColorListBoxClass Instance;
            public CustomColorListBoxClass() { FInstanceTypeHandle = typeof(TCustomColorListBox).TypeHandle; }
            static CustomColorListBoxClass() { Instance = new TCustomColorListBox.CustomColorListBoxClass(); }
        }
    }
}
