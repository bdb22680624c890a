/*
 * Declares the standard controls together with their shared enums, records and event delegates.
 * Most control classes here are bare subclasses, and the behaviour sits in a few of them.
 * TCustomEdit keeps its selection clamped to its text. TCustomCombo and TCustomListBox keep an
 * item index that reads -1 whenever it falls outside Items. In TRadioButton, checking one radio
 * button unchecks its siblings. Window notifications arrive as CN_COMMAND messages viewed as
 * TWMCommand, and each CNCommand switches on the notify code to call Click, DblClick, Changed or
 * the control's events.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Vcl.Units;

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
    /// <summary>
    /// ScrollPos is passed by ref, so a handler can change the position the caller goes on with.
    /// </summary>
    public delegate void TScrollEvent(object Sender, TScrollCode ScrollCode, ref int ScrollPos);

    /// <summary>A frame with a caption around the controls it holds.</summary>
    [TUnitName("Borland.Vcl.StdCtrls")]
    public partial class TCustomGroupBox : TCustomControl
    {
        public TCustomGroupBox(Component AOwner) : base(AOwner)
        {
            // The style is assigned rather than combined with what the base set, so these flags
            // make up the group box's whole style.
            ControlStyle = TControlStyle.csAcceptsControls | TControlStyle.csCaptureMouse | TControlStyle.csClickEvents |
                TControlStyle.csSetCaption | TControlStyle.csDoubleClicks | TControlStyle.csReplicatable | TControlStyle.csParentBackground;
            // FLeft and FTop are passed back unchanged, so only the default size of 185 by 105 is
            // set.
            SetBounds(FLeft, FTop, 185, 105);
        }

        [ComVisible(false)]
        [CLSCompliant(false)]
        public class CustomGroupBoxClass : TCustomControl.CustomControlClass
        {
            public static TCustomGroupBox.CustomGroupBoxClass Instance;

            public CustomGroupBoxClass()
            {
                FInstanceTypeHandle = typeof(TCustomGroupBox).TypeHandle;
                // Links this class reference to its base's; reading
                // TCustomControl.CustomControlClass.Instance runs that class's static constructor
                // first, so the parent is already built.
                FClassParent = TCustomControl.CustomControlClass.Instance;
            }

            static CustomGroupBoxClass()
            {
                Instance = new TCustomGroupBox.CustomGroupBoxClass();
            }
        }
    }

    [TUnitName("Borland.Vcl.StdCtrls")] public partial class TGroupBox : TCustomGroupBox { public TGroupBox(Component AOwner) : base(AOwner) { } }
    [TUnitName("Borland.Vcl.StdCtrls")] public partial class TCustomLabel : TGraphicControl { public TCustomLabel(Component AOwner) : base(AOwner) { } }
    [TUnitName("Borland.Vcl.StdCtrls")] public partial class TLabel : TCustomLabel { public TLabel(Component AOwner) : base(AOwner) { } }

    /// <summary>An edit box: its text with a selection in it.</summary>
    [TUnitName("Borland.Vcl.StdCtrls")]
    public partial class TCustomEdit : TWinControl
    {
        internal int FSelStart, FSelLength;

        public TCustomEdit(Component AOwner) : base(AOwner)
        {
            // Sets a default size of 121 by 21 at the current position, and the edit takes part in
            // the tab order.
            SetBounds(FLeft, FTop, 121, 21);
            FTabStop = true;
        }

        /// <summary>New text leaves nothing selected and the caret at its start.</summary>
        [MessageMethod(Messages.CM_TEXTCHANGED)]
        internal void CMTextChanged(ref TMessage Message)
        {
            FSelStart = 0;
            FSelLength = 0;
            // Repaints so that the emptied selection shows.
            Invalidate();
        }

        public int SelStart
        {
            get { return FSelStart; }
            set
            {
                // The value is clamped to 0 through the text length, so with 5 characters, 9
                // becomes 5 and -3 becomes 0. Because the length is reset here, set SelStart
                // before SelLength.
                FSelStart = System.Math.Max(0, System.Math.Min(value, GetTextLen()));
                FSelLength = 0;
            }
        }

        public int SelLength
        {
            get { return FSelLength; }
            // The value is clamped so the selection ends at the end of the text at most. With 10
            // characters and SelStart 4, a length of 20 becomes 6, and a negative length becomes
            // 0.
            set { FSelLength = System.Math.Max(0, System.Math.Min(value, GetTextLen() - FSelStart)); }
        }

        /// <summary>The selected text; setting it replaces the selection and puts the caret after the new text.</summary>
        public string SelText
        {
            // Reads FSelLength characters from FSelStart, so with nothing selected it returns an
            // empty string.
            get { return FText.Substring(FSelStart, FSelLength); }
            set
            {
                // Start is copied before SetText and the selection is written after it, so the
                // result does not depend on what SetText does to the fields. For example, "hello
                // world" with SelStart 6 and SelLength 5, set to "there", gives "hello there" with
                // the caret at 11.
                int Start = FSelStart;
                SetText(FText.Substring(0, Start) + value + FText.Substring(Start + FSelLength));
                // A null value concatenates as nothing, so it deletes the selection and leaves the
                // caret at Start.
                FSelStart = Start + (value ?? "").Length;
                FSelLength = 0;
            }
        }
    }

    [TUnitName("Borland.Vcl.StdCtrls")] public partial class TEdit : TCustomEdit { public TEdit(Component AOwner) : base(AOwner) { } }
    [TUnitName("Borland.Vcl.StdCtrls")] public partial class TCustomMemo : TCustomEdit { public TCustomMemo(Component AOwner) : base(AOwner) { } }
    [TUnitName("Borland.Vcl.StdCtrls")] public partial class TMemo : TCustomMemo { public TMemo(Component AOwner) : base(AOwner) { } }
    [TUnitName("Borland.Vcl.StdCtrls")] public abstract partial class TCustomComboBoxStrings : TStrings { }

    /// <summary>A combo box: a list of items, the selected one shown as its text.</summary>
    [TUnitName("Borland.Vcl.StdCtrls")]
    public partial class TCustomCombo : TWinControl
    {
        /// <summary>
        /// The Items setter copies the given strings in with Assign; this field itself is only ever
        /// set by its initializer.
        /// </summary>
        internal TStrings FItems = new TStringList();
        /// <summary>
        /// -1 means no item is selected; 16 and 8 are the starting item height and drop-down count.
        /// </summary>
        internal int FItemIndex = -1, FItemHeight = 16, FDropDownCount = 8;
        internal bool FAutoComplete = true, FAutoDropDown;
        internal TNotifyEvent FOnChange, FOnCloseUp, FOnDropDown, FOnSelect;

        public TCustomCombo(Component AOwner) : base(AOwner)
        {
            // Sets a default size of 145 by 21 at the current position, and the combo takes part
            // in the tab order.
            SetBounds(FLeft, FTop, 145, 21);
            FTabStop = true;
            FParentColor = false;
        }

        public TStrings Items { get { return FItems; } set { FItems.Assign(value); } }

        /// <summary>The selected item (-1: none); selecting one shows its text.</summary>
        public int ItemIndex
        {
            // An index left past the end after Items shrank reads as -1, while the field keeps its
            // value until it is next set. For example, FItemIndex 4 with 3 items reads -1.
            get { return FItemIndex < FItems.Count ? FItemIndex : -1; }
            set
            {
                // Any value outside 0 through Count-1 becomes -1 and empties the text. With items
                // a, b and c, setting 1 shows b and setting 5 shows empty text.
                FItemIndex = value >= 0 && value < FItems.Count ? value : -1;
                SetText(FItemIndex >= 0 ? FItems[FItemIndex] : "");
            }
        }

        public int ItemHeight { get { return FItemHeight; } set { FItemHeight = value; Invalidate(); } }
        public int DropDownCount { get { return FDropDownCount; } set { FDropDownCount = value; } }
        public bool AutoComplete { get { return FAutoComplete; } set { FAutoComplete = value; } }
        public bool AutoDropDown { get { return FAutoDropDown; } set { FAutoDropDown = value; } }

        /// <summary>The list's notifications: a new selection, the list dropped down or closed up.</summary>
        [MessageMethod(Messages.CN_COMMAND)]
        public virtual void CNCommand(ref TWMCommand Message)
        {
            switch (Message.NotifyCode)
            {
                case Windows.CBN_SELCHANGE:
                    // Runs the current index back through the ItemIndex setter, which checks it
                    // against Items and puts that item's text in the control.
                    ItemIndex = FItemIndex;
                    Click();
                    // Select fires OnSelect when one is assigned and OnChange only otherwise, so a
                    // selection never fires both.
                    Select();
                    break;
                case Windows.CBN_DROPDOWN:
                    // The drop-down and close-up events fire only when assigned; notify codes
                    // other than the three handled here are ignored.
                    if (FOnDropDown != null) FOnDropDown(this);
                    break;
                case Windows.CBN_CLOSEUP:
                    if (FOnCloseUp != null) FOnCloseUp(this);
                    break;
            }
        }

        protected internal virtual void Change()
        {
            if (FOnChange != null)
                FOnChange(this);
        }

        protected internal virtual void Select()
        {
            if (FOnSelect != null)
                FOnSelect(this);
            else
                Change();
        }

        /// <summary>
        /// The get_/set_ pairs and the event accessors share one field: set_ replaces every
        /// handler, while add and remove combine with it.
        /// </summary>
        public TNotifyEvent get_OnChange() => FOnChange;
        public void set_OnChange(TNotifyEvent Value) => FOnChange = Value;
        public event TNotifyEvent OnChange { add { FOnChange += value; } remove { FOnChange -= value; } }
        public TNotifyEvent get_OnCloseUp() => FOnCloseUp;
        public void set_OnCloseUp(TNotifyEvent Value) => FOnCloseUp = Value;
        public event TNotifyEvent OnCloseUp { add { FOnCloseUp += value; } remove { FOnCloseUp -= value; } }
        public TNotifyEvent get_OnDropDown() => FOnDropDown;
        public void set_OnDropDown(TNotifyEvent Value) => FOnDropDown = Value;
        public event TNotifyEvent OnDropDown { add { FOnDropDown += value; } remove { FOnDropDown -= value; } }
        public TNotifyEvent get_OnSelect() => FOnSelect;
        public void set_OnSelect(TNotifyEvent Value) => FOnSelect = Value;
        public event TNotifyEvent OnSelect { add { FOnSelect += value; } remove { FOnSelect -= value; } }
    }

    [TUnitName("Borland.Vcl.StdCtrls")] public partial class TCustomComboBox : TCustomCombo { public TCustomComboBox(Component AOwner) : base(AOwner) { } }
    [TUnitName("Borland.Vcl.StdCtrls")] public partial class TComboBox : TCustomComboBox { public TComboBox(Component AOwner) : base(AOwner) { } }
    [TUnitName("Borland.Vcl.StdCtrls")] public partial class TButtonActionLink : TActionLink { }

    /// <summary>A button: it may be checked, and its clicks may be held back while it is checked from code.</summary>
    [TUnitName("Borland.Vcl.StdCtrls")]
    public partial class TButtonControl : TWinControl
    {
        /// <summary>
        /// Read by TRadioButton.SetChecked, which skips Click while this is set, so code can check
        /// a button without firing its click.
        /// </summary>
        internal bool FClicksDisabled;

        public TButtonControl(Component AOwner) : base(AOwner)
        {
            FTabStop = true;
        }

        protected internal bool ClicksDisabled { get { return FClicksDisabled; } set { FClicksDisabled = value; } }
        public bool Checked { get { return GetChecked(); } set { SetChecked(value); } }
        /// <summary>
        /// The base keeps no checked state: GetChecked reads false and SetChecked does nothing.
        /// Checked therefore works only where a subclass overrides both, as TRadioButton does.
        /// </summary>
        protected internal virtual bool GetChecked() => false;

        protected internal virtual void SetChecked(bool Value)
        {
        }
    }

    [TUnitName("Borland.Vcl.StdCtrls")] public partial class TButton : TButtonControl { public TButton(Component AOwner) : base(AOwner) { } }
    [TUnitName("Borland.Vcl.StdCtrls")] public partial class TCustomCheckBox : TButtonControl { public TCustomCheckBox(Component AOwner) : base(AOwner) { } }
    [TUnitName("Borland.Vcl.StdCtrls")] public partial class TCheckBox : TCustomCheckBox { public TCheckBox(Component AOwner) : base(AOwner) { } }

    /// <summary>A list box: a list of items, one of them selected.</summary>
    [TUnitName("Borland.Vcl.StdCtrls")]
    public partial class TCustomListBox : TWinControl
    {
        internal TStrings FItems = new TStringList();
        internal int FItemIndex = -1, FItemHeight = 16;
        internal bool FAutoComplete = true;

        public TCustomListBox(Component AOwner) : base(AOwner)
        {
            SetBounds(FLeft, FTop, 121, 97);
            FTabStop = true;
            FParentColor = false;
        }

        public TStrings Items { get { return FItems; } set { FItems.Assign(value); } }

        /// <summary>The selected item (-1: none).</summary>
        public int ItemIndex
        {
            get { return FItemIndex < FItems.Count ? FItemIndex : -1; }
            // As in TCustomCombo, an out-of-range value is stored as -1. Setting the index
            // repaints but changes no text and fires no event.
            set { FItemIndex = value >= 0 && value < FItems.Count ? value : -1; Invalidate(); }
        }

        public int ItemHeight { get { return FItemHeight; } set { FItemHeight = value; Invalidate(); } }
        public bool AutoComplete { get { return FAutoComplete; } set { FAutoComplete = value; } }

        /// <summary>A new selection made in the list is a click.</summary>
        [MessageMethod(Messages.CN_COMMAND)]
        public virtual void CNCommand(ref TWMCommand Message)
        {
            switch (Message.NotifyCode)
            {
                case Windows.LBN_SELCHANGE:
                    // A selection change reports Changed and then Click, and a double-click calls
                    // only DblClick; other codes are ignored.
                    Changed();
                    Click();
                    break;
                case Windows.LBN_DBLCLK:
                    DblClick();
                    break;
            }
        }
    }

    [TUnitName("Borland.Vcl.StdCtrls")] public partial class TListBox : TCustomListBox { public TListBox(Component AOwner) : base(AOwner) { } }
    [TUnitName("Borland.Vcl.StdCtrls")] public partial class TScrollBar : TWinControl { public TScrollBar(Component AOwner) : base(AOwner) { } }
    [TUnitName("Borland.Vcl.StdCtrls")] public partial class TCustomStaticText : TWinControl { public TCustomStaticText(Component AOwner) : base(AOwner) { } }
    [TUnitName("Borland.Vcl.StdCtrls")] public partial class TStaticText : TCustomStaticText { public TStaticText(Component AOwner) : base(AOwner) { } }

    /// <summary>A radio button: checking it unchecks the other radio buttons of its parent and clicks it.</summary>
    [TUnitName("Borland.Vcl.StdCtrls")]
    public partial class TRadioButton : TButtonControl
    {
        internal bool FChecked;

        public TRadioButton(Component AOwner) : base(AOwner)
        {
            ControlStyle = TControlStyle.csSetCaption | TControlStyle.csDoubleClicks | TControlStyle.csParentBackground;
            SetBounds(FLeft, FTop, 113, 17);
            // Starts out of the tab order, because SetChecked puts only the checked button into
            // it.
            FTabStop = false;
        }

        protected internal override bool GetChecked() => FChecked;

        protected internal override void SetChecked(bool Value)
        {
            // An equal value returns at once. This ends the recursion when siblings are unchecked,
            // and it also means a click on an already checked button fires nothing.
            if (FChecked != Value)
            {
                FChecked = Value;
                // Only the checked button is a tab stop.
                TabStop = Value;
                Invalidate();
                if (Value)
                {
                    // Only direct children of the same parent that are TRadioButton are unchecked,
                    // so radio buttons under another parent, such as a group box, form a separate
                    // set. Each sibling's SetChecked(false) only changes its state and repaints,
                    // because the loop runs only when checking.
                    if (FParent != null)
                        for (int I = 0; I < FParent.ControlCount; I++)
                            if (FParent.get_Controls(I) is TRadioButton Sibling && Sibling != this)
                                Sibling.SetChecked(false);
                    // Unchecking reports nothing, while checking reports Changed and then Click
                    // unless ClicksDisabled is set.
                    Changed();
                    if (!ClicksDisabled)
                        Click();
                }
            }
        }

        /// <summary>The button was clicked (BN_CLICKED) or double-clicked (BN_DOUBLECLICKED).</summary>
        [MessageMethod(Messages.CN_COMMAND)]
        public virtual void CNCommand(ref TWMCommand Message)
        {
            switch (Message.NotifyCode)
            {
                case Windows.BN_CLICKED:
                    // A click always checks and never unchecks; for a button that is already
                    // checked, SetChecked returns without firing.
                    SetChecked(true);
                    break;
                case Windows.BN_DOUBLECLICKED:
                    DblClick();
                    break;
            }
        }

        [ComVisible(false)]
        [CLSCompliant(false)]
        public class RadioButtonClass : ClassReference
        {
            public static TRadioButton.RadioButtonClass Instance;

            public RadioButtonClass()
            {
                FInstanceTypeHandle = typeof(TRadioButton).TypeHandle;
            }

            static RadioButtonClass()
            {
                Instance = new TRadioButton.RadioButtonClass();
            }
        }
    }
}
