namespace Borland.Vcl
{
	using Borland.Delphi;
	using Borland.Vcl.Units;
	using System;
	using System.ComponentModel;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	/// <summary>A radio group component.</summary>
	[TUnitName("Borland.Vcl.ExtCtrls")]
	public class TCustomRadioGroup : TCustomGroupBox
	{
		/// <summary>
		/// Holds this group's GroupRadioButton objects in the order of Items. Each button adds
		/// itself in its constructor and removes itself in Dispose.
		/// </summary>
		internal TList FButtons;
		internal TStrings FItems;
		/// <summary>
		/// -1 means no button is selected.
		/// </summary>
		internal int FItemIndex;
		/// <summary>
		/// SetColumns keeps this between 1 and 16.
		/// </summary>
		internal int FColumns;
		/// <summary>
		/// True only while ReadState runs. It holds off layout, item changes and index clamping
		/// until all the streamed values are in.
		/// </summary>
		internal bool FReading;
		/// <summary>
		/// True while UpdateButtons checks the selected button, so ButtonClick ignores that check.
		/// </summary>
		internal bool FUpdating;

		internal TRadioButton GetButtons(int Index)
		{
			TRadioButton mygetbuttons = null;
			// The as cast gives null for an entry that is not a TRadioButton.
			mygetbuttons = FButtons[Index] as TRadioButton;
			return mygetbuttons;
		}

		internal void ArrangeButtons()
		{
			// With no buttons the row count would be 0 and the divisions below would fail;
			// FColumns is at least 1.
			if (FButtons.Count != 0 && !FReading)
			{
				GroupRadioButton aButton = null;
				int aRadioButtonLeft = 0;
				int i = 0;
				int aRadioButtonWidth = 0;
				int aRadioButtonHeight = 0;
				int dc = 0;
				int aRadioButtonRows = 0;
				uint DC = 0;
				uint BitmapHandle = 0;
				tagTEXTMETRIC TM = default(tagTEXTMETRIC);
				{
					// The caption height comes from the font's text metrics on a screen DC. The
					// object selected before is put back before the DC is released.
					DC       = Windows.GetDC(0);
					BitmapHandle = Windows.SelectObject(DC, Font.Handle);
					Windows.GetTextMetrics(DC, out TM);
					Windows.SelectObject(DC, BitmapHandle);
					Windows.ReleaseDC(0, DC);
				}

				// Rows round up: 5 buttons in 2 columns take 3 rows.
				aRadioButtonRows = (FButtons.Count + FColumns - 1) / FColumns;
				// The width less 5 pixels on each side is shared out among the columns: width 185
				// in 2 columns gives 87 per column.
				dc       = (Width - (2 * 5)) / FColumns;
				// aRadioButtonWidth first holds the height left under the caption; inside the loop
				// it later holds the x position.
				aRadioButtonWidth = Height - TM.tmHeight - 5;
				aRadioButtonHeight = aRadioButtonWidth / aRadioButtonRows;
				// aRadioButtonLeft is the top of the first row: the caption height plus 1, plus
				// half the pixels the rows leave over. Height 105 with a text height of 16 leaves
				// 84; 5 rows get 16 each with 4 left over, so the first row starts at 19.
				aRadioButtonLeft = TM.tmHeight + 1 + ((aRadioButtonWidth % aRadioButtonRows) / 2);
				// All buttons are moved in one deferred batch. EndDeferWindowPos sits in finally,
				// so the batch is closed even when a button throws.
				int dwp = Windows.BeginDeferWindowPos(FButtons.Count);
				try
				{
					for (i = 0; i <= FButtons.Count - 1; i++)
					{
						aButton = (FButtons[i] as GroupRadioButton);
						aButton.BiDiMode = BiDiMode;
						// Buttons fill one column from top to bottom before the next starts.
						// Button i goes in column i / rows and row i % rows, 8 pixels in from the
						// column's left.
						aRadioButtonWidth = (i / aRadioButtonRows) * dc + 8;
						if (aButton.UseRightToLeftAlignment())
						{
							// For right to left, the x is mirrored within the client width, so the
							// first column sits at the right.
							aRadioButtonWidth = ClientWidth - aRadioButtonWidth - dc;
						}

						// DeferWindowPos returns the handle for the next call, so dwp is replaced
						// each time. The flags leave z-order and activation unchanged.
						dwp = Windows.DeferWindowPos(dwp, aButton.Handle, 0, aRadioButtonWidth, ((i % aRadioButtonRows) * aRadioButtonHeight) + aRadioButtonLeft, dc, aRadioButtonHeight, Windows.SWP_NOACTIVATE | Windows.SWP_NOZORDER);
						// Buttons are created hidden and shown only once they are placed.
						aButton.Visible = true;
					}

				}
				finally
				{
					Windows.EndDeferWindowPos(dwp);
				}
			}
		}

		internal void ButtonClick(object Sender)
		{
			if (!FUpdating)
			{
				// FItemIndex is set before Changed and Click, so both see the new selection. The
				// index is the button's position in FButtons, which matches its item.
				FItemIndex = FButtons.IndexOf(Sender);
				Changed();
				Click();
			}
		}

		internal void ItemsChange(object Sender)
		{
			// While reading, ReadState calls UpdateButtons once at the end instead.
			if (!FReading)
			{
				// An index past the new items moves to the last one, or to -1 when Items is empty.
				if (FItemIndex >= FItems.Count)
				{
					FItemIndex = FItems.Count - 1;
				}

				UpdateButtons();
			}
		}

		internal void SetButtonCount(int Value)
		{
			// Each new button adds itself to FButtons and each freed one removes itself, so both
			// loops end.
			while (FButtons.Count < Value)
			{
				new GroupRadioButton(this, GroupRadioButton.ButtonCreateOption.None);
			}

			while (FButtons.Count > Value)
			{
				(FButtons.Last() as GroupRadioButton).Free();
			}
		}

		internal void SetColumns(int Value)
		{
			// Values are clamped to 1 through 16, so 0 becomes 1 and 20 becomes 16. Layout and
			// repaint follow only when the count changes.
			if (Value < 1)
			{
				Value = 1;
			}

			if (Value > 16)
			{
				Value = 16;
			}

			if (FColumns != Value)
			{
				FColumns = Value;
				ArrangeButtons();
				Invalidate();
			}
		}

		internal void SetItemIndex(int Value)
		{
			// While reading, the value is stored as given because the buttons do not exist yet;
			// UpdateButtons checks that button afterwards.
			if (FReading)
			{
				FItemIndex = Value;
			}
			else
			{
				// Out-of-range values are clamped to -1 through the last button. With no buttons,
				// any value becomes -1.
				if (Value < -1)
				{
					Value = -1;
				}

				if (Value >= FButtons.Count)
				{
					Value = FButtons.Count - 1;
				}

				if (FItemIndex != Value)
				{
					// The old button is unchecked before the new one is checked.
					if (FItemIndex >= 0)
					{
						(FButtons[FItemIndex] as GroupRadioButton).Checked = false;
					}

					FItemIndex = Value;
					if (FItemIndex >= 0)
					{
						(FButtons[FItemIndex] as GroupRadioButton).Checked = true;
					}
				}
			}
		}

		internal void SetItems(TStrings Value)
		{
			FItems.Assign(Value);
		}

		internal void UpdateButtons()
		{
			// Creates or frees buttons until there is one per item, then copies each caption.
			SetButtonCount(FItems.Count);
			int i = 0;
			{
				var lastIndex = FButtons.Count - 1;
				for (i = 0; i <= lastIndex; i++)
				{
					(FButtons[i] as GroupRadioButton).Caption = FItems.get_Strings(i);
				}
			}

			if (FItemIndex >= 0)
			{
				// FUpdating keeps this check from being handled in ButtonClick as a user click.
				FUpdating = true;
				(FButtons[FItemIndex] as GroupRadioButton).Checked = true;
				FUpdating = false;
			}

			ArrangeButtons();
			Invalidate();
		}

		/// <summary>
		/// After the base handling, every button takes the group's enabled state.
		/// </summary>
		[MessageMethod(Borland.Vcl.Units.Messages.CM_ENABLEDCHANGED)]
		public virtual void CMEnabledChanged(ref TMessage Message)
		{
			int i = 0;
			base.CMEnabledChanged(ref Message);
			{
				var lastIndex = FButtons.Count - 1;
				for (i = 0; i <= lastIndex; i++)
				{
					(FButtons[i] as GroupRadioButton).Enabled = Enabled;
				}
			}
		}

		/// <summary>
		/// A new font changes the caption height that ArrangeButtons uses, so the buttons are laid
		/// out again.
		/// </summary>
		[MessageMethod(Borland.Vcl.Units.Messages.CM_FONTCHANGED)]
		public virtual void CMFontChanged(ref TMessage Message)
		{
			base.CMFontChanged(ref Message);
			ArrangeButtons();
		}

		[MessageMethod(Borland.Vcl.Units.Messages.WM_SIZE)]
		public virtual void WMSize(ref TWMSize Message)
		{
			base.WMSize(ref Message);
			ArrangeButtons();
		}

		/// <summary>
		/// Arranging is skipped while reading, so the buttons are placed here once all streamed
		/// properties are set.
		/// </summary>
		protected internal override void Loaded()
		{
			base.Loaded();
			ArrangeButtons();
		}

		protected internal override void ReadState(TReader Reader)
		{
			// FReading holds off ItemsChange, ArrangeButtons and the clamping in SetItemIndex
			// while streamed properties are set; UpdateButtons then builds the buttons once.
			FReading = true;
			base.ReadState(Reader);
			FReading = false;
			UpdateButtons();
		}

		/// <summary>
		/// GroupRadioButton asks this before a click, a space or a backspace may change the
		/// selection. A descendant that returns false blocks all three.
		/// </summary>
		protected internal virtual bool CanModify()
		{
			return true;
		}

		protected internal int Columns
		{
			get
			{
				int mygetcolumns = 0;
				mygetcolumns = FColumns;
				return mygetcolumns;
			}
			set
			{
				SetColumns(value);
			}
		}

		protected internal int ItemIndex
		{
			get
			{
				int mygetitemindex = 0;
				mygetitemindex = FItemIndex;
				return mygetitemindex;
			}
			set
			{
				SetItemIndex(value);
			}
		}

		protected internal TStrings Items
		{
			get
			{
				TStrings mygetitems = null;
				mygetitems = FItems;
				return mygetitems;
			}
			set
			{
				SetItems(value);
			}
		}

		/// <summary>Creates an instance of TRadioGroup.</summary>
		/// <param name="AOwner">TComponent -- The owner of the new component.</param>
		public TCustomRadioGroup(System.ComponentModel.Component AOwner) : base(AOwner)
		{
			// The style is assigned, not combined, so the styles set by the base constructor are
			// replaced.
			ControlStyle = TControlStyle.csSetCaption | TControlStyle.csDoubleClicks | TControlStyle.csParentBackground;
			FButtons = new TList();
			// Any change to Items rebuilds the buttons through ItemsChange.
			FItems = new TStringList();
			(FItems as TStringList).set_OnChange(ItemsChange);
			FItemIndex = -1;
			FColumns = 1;
		}

		/// <summary>Destroys an instance of TRadioGroup.</summary>
		public override void Dispose()
		{
			if (!Disposed_)
			{
				// Buttons are freed first, while FButtons still exists, since each one removes
				// itself from it. OnChange is cleared before the list is freed, so ItemsChange
				// does not run on it.
				SetButtonCount(0);
				(FItems as TStringList).set_OnChange(null);
				FItems.Free();
				FButtons.Free();
				base.Dispose();
				Disposed_ = true;
			}
		}

		/// <summary>
		/// Nothing is flipped here; ArrangeButtons places the buttons right to left itself.
		/// </summary>
		public override void FlipChildren(bool AllLevels)
		{
		}

		/// <summary>
		/// The buttons are not reported as children; UpdateButtons rebuilds them from Items.
		/// </summary>
		protected internal override void GetChildren(TGetChildProc Proc, System.ComponentModel.Component Root)
		{
		}

		/// <summary>Indexed list of radio buttons in the group.</summary>
		[IndexerName("Buttons")]
		[Browsable(false)]
		public TRadioButton this[int Index]
		{
			get
			{
				return GetButtons(Index);
			}
		}

		static TCustomRadioGroup()
		{
			// Runs the unit's class constructor before this class is used.
			global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.ExtCtrls).TypeHandle);
		}

		[ComVisible(false), System.CLSCompliant(false)]
		public class CustomRadioGroupClassFactory : TCustomGroupBox.CustomGroupBoxClass
		{
			public static TCustomRadioGroup.CustomRadioGroupClassFactory Prototype;

			public CustomRadioGroupClassFactory()
			{
				FInstanceTypeHandle = typeof(TCustomRadioGroup).TypeHandle;
				FClassParent = TCustomGroupBox.CustomGroupBoxClass.Instance;
			}

			static CustomRadioGroupClassFactory()
			{
				Prototype = new TCustomRadioGroup.CustomRadioGroupClassFactory();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TCustomRadioGroup).TypeHandle);
			}

			public override object CreateInstance(System.ComponentModel.Component AOwner)
			{
				object instance = null;
				instance = new TCustomRadioGroup(AOwner);
				return instance;
			}
		}
	}

	/// <summary>
	/// A radio button created and owned by a TCustomRadioGroup. It passes its keys to the group and
	/// asks the group before changing state.
	/// </summary>
	internal class GroupRadioButton : TRadioButton
	{
		internal enum ButtonCreateOption : byte
		{
			None = 0
		}
		internal bool FInClick;

		[MessageMethod(48401)]
		public virtual void CNCommand(ref TWMCommand Message)
		{
			// A command that arrives while one is being handled is dropped.
			if (!FInClick)
			{
				FInClick = true;
				try
				{
					// Other notify codes are dropped, and these two reach the base handler only
					// when the group allows changes.
					if (Message.NotifyCode == 0 || Message.NotifyCode == 5)
					{
						if ((Parent as TCustomRadioGroup).CanModify())
						{
							base.CNCommand(ref Message);
						}
					}

				}
				catch (System.Exception raised)
				{
					// A non-CLS exception is unwrapped first. The exception goes to
					// Application.HandleException instead of leaving the message handler, and the
					// current exception is cleared after.
					object exception = (raised is System.Runtime.CompilerServices.RuntimeWrappedException) ? ((System.Runtime.CompilerServices.RuntimeWrappedException)raised).WrappedException : raised;
					Borland.Delphi.Units.System.CurrentException = exception;
					Borland.Vcl.Units.Forms.Application.HandleException(this);
					Borland.Delphi.Units.System.CurrentException = null;
				}

				// Reset after the catch, so a handled exception does not leave the guard set.
				FInClick = false;
			}
		}

		protected internal override void KeyDown(ref ushort Key, TShiftState Shift)
		{
			base.KeyDown(ref Key, Shift);
			// The group also gets every key pressed on a button, after the button's own handler.
			Parent.KeyDown(ref Key, Shift);
		}

		protected internal override void KeyPress(ref char Key)
		{
			base.KeyPress(ref Key);
			Parent.KeyPress(ref Key);
			// Space and backspace are cancelled when the group refuses changes; by then, the
			// group's KeyPress has already seen the key.
			if (Key == '\b' || Key == ' ')
			{
				if (!(Parent as TCustomRadioGroup).CanModify())
				{
					Key = '\0';
				}
			}
		}

		[TIdentifier("InternalCreate")]
		public GroupRadioButton(TCustomRadioGroup RadioGroup, [In][DefaultParameterValue(GroupRadioButton.ButtonCreateOption.None)] GroupRadioButton.ButtonCreateOption createOption) : base(RadioGroup)
		{
			// The button is added to FButtons first, because the loop in SetButtonCount depends on
			// the count rising here.
			RadioGroup.FButtons.Add(this);
			// Stays hidden until ArrangeButtons places it.
			Visible = false;
			Enabled = RadioGroup.Enabled;
			ParentShowHint = false;
			// Clicks go to the group's ButtonClick, which sets the selection.
			set_OnClick(RadioGroup.ButtonClick);
			Parent = RadioGroup;
		}

		/// <summary>Destroys an instance of a TRadioButton.</summary>
		public override void Dispose()
		{
			// Takes the owner to be the group whose FButtons lists this button, as the group
			// constructor above sets it.
			if (!Disposed_)
			{
				(TComponentHelper.get_Owner(this) as TCustomRadioGroup).FButtons.Remove(this);
				base.Dispose();
				Disposed_ = true;
			}
		}

		static GroupRadioButton()
		{
			global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.ExtCtrls).TypeHandle);
		}

		/// <summary>
		/// This constructor does not add the button to any group's FButtons.
		/// </summary>
		public GroupRadioButton(System.ComponentModel.Component AOwner) : base(AOwner)
		{
		}

		[ComVisible(false), System.CLSCompliant(false)]
		public class RadioButtonClassFactory : TRadioButton.RadioButtonClass
		{
			public static GroupRadioButton.RadioButtonClassFactory Prototype;

			public RadioButtonClassFactory()
			{
				FInstanceTypeHandle = typeof(GroupRadioButton).TypeHandle;
				FClassParent = TRadioButton.RadioButtonClass.Instance;
			}

			static RadioButtonClassFactory()
			{
				Prototype = new GroupRadioButton.RadioButtonClassFactory();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(GroupRadioButton).TypeHandle);
			}

			public virtual object CreateForGroup(TCustomRadioGroup RadioGroup, [In][DefaultParameterValue(GroupRadioButton.ButtonCreateOption.None)] GroupRadioButton.ButtonCreateOption createOption)
			{
				object instance = null;
				instance = new GroupRadioButton(RadioGroup, createOption);
				return instance;
			}

			public override object CreateInstance(System.ComponentModel.Component AOwner)
			{
				object instance = null;
				instance = new GroupRadioButton(AOwner);
				return instance;
			}
		}
	}

	/// <summary>A component that groups together radio buttons.</summary>
	[TUnitName("Borland.Vcl.ExtCtrls")]
	public class TRadioGroup : TCustomRadioGroup
	{
		/// <summary>Determines where the component will be placed on its parent.</summary>
		[Browsable(true)]
		[DefaultValue(TAlign.alNone)]
		public TAlign Align
		{
			get
			{
				TAlign Align = default(TAlign);
				Align = base.Align;
				return Align;
			}
			set
			{
				base.Align = value;
			}
		}

		/// <summary>Controls how the component is anchored to its parent.</summary>
		[SpecialName]
		public TAnchors get_Anchors()
		{
			TAnchors get_Anchors = default(TAnchors);
			get_Anchors = base.Anchors;
			return get_Anchors;
		}

		/// <summary>Controls how the component is anchored to its parent.</summary>
		[SpecialName]
		public void set_Anchors(TAnchors Value)
		{
			base.Anchors = Value;
		}

		public bool stored_Anchors()
		{
			bool stored_Anchors = false;
			stored_Anchors = base.stored_Anchors();
			return stored_Anchors;
		}

		/// <summary>Used to determine bidirectional writing.</summary>
		[SpecialName]
		public TBiDiMode get_BiDiMode()
		{
			TBiDiMode get_BiDiMode = default(TBiDiMode);
			get_BiDiMode = base.BiDiMode;
			return get_BiDiMode;
		}

		/// <summary>Used to determine bidirectional writing.</summary>
		[SpecialName]
		public void set_BiDiMode(TBiDiMode Value)
		{
			base.BiDiMode = Value;
		}

		public bool stored_BiDiMode()
		{
			bool stored_BiDiMode = false;
			stored_BiDiMode = base.stored_BiDiMode();
			return stored_BiDiMode;
		}

		/// <summary>Text that appears adjacent to the component that can be linked using
		/// shortcut keys.</summary>
		[SpecialName]
		[return: TCaption]
		public new string get_Caption()
		{
			string get_Caption = default(string);
			get_Caption = base.Caption;
			return get_Caption;
		}

		/// <summary>Text that appears adjacent to the component that can be linked using
		/// shortcut keys.</summary>
		[SpecialName]
		public void set_Caption([In][TCaption] string Value)
		{
			base.Caption = Value;
		}

		public bool stored_Caption()
		{
			bool stored_Caption = false;
			stored_Caption = base.stored_Caption();
			return stored_Caption;
		}

		/// <summary>Background and border color of a control.</summary>
		[SpecialName]
		public TColor get_Color()
		{
			TColor get_Color = default(TColor);
			get_Color = base.Color;
			return get_Color;
		}

		/// <summary>Background and border color of a control.</summary>
		[SpecialName]
		public void set_Color(TColor Value)
		{
			base.Color = Value;
		}

		public bool stored_Color()
		{
			bool stored_Color = false;
			stored_Color = base.stored_Color();
			return stored_Color;
		}

		/// <summary>Determines how many columns the radio buttons displays.</summary>
		/// <remarks>The default value is one, so the radio buttons are displayed in a single
		/// column. The maximum is sixteen.</remarks>
		[Browsable(true)]
		[DefaultValue(1)]
		public int Columns
		{
			get
			{
				int Columns = 0;
				Columns = base.Columns;
				return Columns;
			}
			set
			{
				base.Columns = value;
			}
		}

		/// <summary>Determines whether the control has a three-dimensional appearance.</summary>
		[SpecialName]
		public bool get_Ctl3D()
		{
			bool get_Ctl3D = false;
			get_Ctl3D = base.Ctl3D;
			return get_Ctl3D;
		}

		/// <summary>Determines whether the control has a three-dimensional appearance.</summary>
		[SpecialName]
		public void set_Ctl3D(bool Value)
		{
			base.Ctl3D = Value;
		}

		public bool stored_Ctl3D()
		{
			bool stored_Ctl3D = false;
			stored_Ctl3D = base.stored_Ctl3D();
			return stored_Ctl3D;
		}

		/// <summary>Specifies the mouse cursor to use while dragging the component.</summary>
		[Browsable(true)]
		[DefaultValue(TCursor.crDrag)]
		public TCursor DragCursor
		{
			get
			{
				TCursor DragCursor = default(TCursor);
				DragCursor = base.DragCursor;
				return DragCursor;
			}
			set
			{
				base.DragCursor = value;
			}
		}

		/// <summary>Determines whether drag-and-drop or drag-and-dock operations are performed
		/// when the control is dragged.</summary>
		[Browsable(true)]
		[DefaultValue(TDragKind.dkDrag)]
		public TDragKind DragKind
		{
			get
			{
				TDragKind DragKind = default(TDragKind);
				DragKind = base.DragKind;
				return DragKind;
			}
			set
			{
				base.DragKind = value;
			}
		}

		/// <summary>Determines whether drag-and-drop and dock operations must be initiated
		/// manually.</summary>
		[Browsable(true)]
		[DefaultValue(TDragMode.dmManual)]
		public TDragMode DragMode
		{
			get
			{
				TDragMode DragMode = default(TDragMode);
				DragMode = base.DragMode;
				return DragMode;
			}
			set
			{
				base.DragMode = value;
			}
		}

		/// <summary>Determines whether a control is active.</summary>
		[SpecialName]
		public bool get_Enabled()
		{
			bool get_Enabled = false;
			get_Enabled = base.Enabled;
			return get_Enabled;
		}

		/// <summary>Determines whether a control is active.</summary>
		[SpecialName]
		public void set_Enabled(bool Value)
		{
			base.Enabled = Value;
		}

		public bool stored_Enabled()
		{
			bool stored_Enabled = false;
			stored_Enabled = base.stored_Enabled();
			return stored_Enabled;
		}

		/// <summary>Specifies the font of a component.</summary>
		[SpecialName]
		public TFont get_Font()
		{
			TFont get_Font = default(TFont);
			get_Font = base.Font;
			return get_Font;
		}

		/// <summary>Specifies the font of a component.</summary>
		[SpecialName]
		public void set_Font(TFont Value)
		{
			base.Font = Value;
		}

		public bool stored_Font()
		{
			bool stored_Font = false;
			stored_Font = base.stored_Font();
			return stored_Font;
		}

		/// <summary>Index of the selected button within the radiogroup.</summary>
		[Browsable(true)]
		[DefaultValue(-1)]
		public int ItemIndex
		{
			get
			{
				int ItemIndex = 0;
				ItemIndex = base.ItemIndex;
				return ItemIndex;
			}
			// SetItemIndex clamps the value, except while loading.
			set
			{
				base.ItemIndex = value;
			}
		}

		/// <summary>Strings for the button labels in a radiogroup list.</summary>
		[Browsable(true)]
		public TStrings Items
		{
			get
			{
				TStrings Items = null;
				Items = base.Items;
				return Items;
			}
			// The strings are assigned into the group's own list; the list given is not kept.
			set
			{
				base.Items = value;
			}
		}

		/// <summary>Specifies size constraints for a control.</summary>
		[Browsable(true)]
		public TSizeConstraints Constraints
		{
			get
			{
				TSizeConstraints Constraints = null;
				Constraints = base.Constraints;
				return Constraints;
			}
			[param: In]
			set
			{
				base.Constraints = value;
			}
		}

		/// <summary>Determines whether the control uses its parent's BiDiMode.</summary>
		[Browsable(true)]
		[DefaultValue(true)]
		public bool ParentBiDiMode
		{
			get
			{
				bool ParentBiDiMode = false;
				ParentBiDiMode = base.ParentBiDiMode;
				return ParentBiDiMode;
			}
			set
			{
				base.ParentBiDiMode = value;
			}
		}

		/// <summary>Determines whether the control uses the parent background.</summary>
		[Browsable(true)]
		[DefaultValue(true)]
		public bool ParentBackground
		{
			get
			{
				bool ParentBackground = false;
				ParentBackground = base.ParentBackground;
				return ParentBackground;
			}
			set
			{
				base.ParentBackground = value;
			}
		}

		/// <summary>Determines whether the control uses its parent's color.</summary>
		[Browsable(true)]
		[DefaultValue(true)]
		public bool ParentColor
		{
			get
			{
				bool ParentColor = false;
				ParentColor = base.ParentColor;
				return ParentColor;
			}
			set
			{
				base.ParentColor = value;
			}
		}

		/// <summary>Determines whether the control uses its parent's three-dimensional setting.</summary>
		[Browsable(true)]
		[DefaultValue(true)]
		public bool ParentCtl3D
		{
			get
			{
				bool ParentCtl3D = false;
				ParentCtl3D = base.ParentCtl3D;
				return ParentCtl3D;
			}
			set
			{
				base.ParentCtl3D = value;
			}
		}

		/// <summary>Determines whether the control receives its font from its parent object.</summary>
		[Browsable(true)]
		[DefaultValue(true)]
		public bool ParentFont
		{
			get
			{
				bool ParentFont = false;
				ParentFont = base.ParentFont;
				return ParentFont;
			}
			set
			{
				base.ParentFont = value;
			}
		}

		/// <summary>Determines whether the ShowHint property of a control takes its value from
		/// its parent's ShowHint property.</summary>
		[Browsable(true)]
		[DefaultValue(true)]
		public bool ParentShowHint
		{
			get
			{
				bool ParentShowHint = false;
				ParentShowHint = base.ParentShowHint;
				return ParentShowHint;
			}
			set
			{
				base.ParentShowHint = value;
			}
		}

		/// <summary>Specifies which pop-up menu to display when pressing the right mouse
		/// button.</summary>
		[Browsable(true)]
		public TPopupMenu PopupMenu
		{
			get
			{
				TPopupMenu PopupMenu = null;
				PopupMenu = base.PopupMenu;
				return PopupMenu;
			}
			set
			{
				base.PopupMenu = value;
			}
		}

		/// <summary>Indicates whether the control shows hints.</summary>
		[SpecialName]
		public bool get_ShowHint()
		{
			bool get_ShowHint = false;
			get_ShowHint = base.ShowHint;
			return get_ShowHint;
		}

		/// <summary>Indicates whether the control shows hints.</summary>
		[SpecialName]
		public void set_ShowHint(bool Value)
		{
			base.ShowHint = Value;
		}

		public bool stored_ShowHint()
		{
			bool stored_ShowHint = false;
			stored_ShowHint = base.stored_ShowHint();
			return stored_ShowHint;
		}

		/// <summary>Determines where a control is in the tabbing order.</summary>
		[Browsable(true)]
		[DefaultValue(-1)]
		public TTabOrder TabOrder
		{
			get
			{
				TTabOrder TabOrder = default(TTabOrder);
				TabOrder = base.TabOrder;
				return TabOrder;
			}
			set
			{
				base.TabOrder = value;
			}
		}

		/// <summary>Determines if a control can receive input focus through the Tab key.</summary>
		[Browsable(true)]
		[DefaultValue(false)]
		public bool TabStop
		{
			get
			{
				bool TabStop = false;
				TabStop = base.TabStop;
				return TabStop;
			}
			set
			{
				base.TabStop = value;
			}
		}

		/// <summary>Determines whether a control is visible or hidden.</summary>
		[SpecialName]
		public bool get_Visible()
		{
			bool get_Visible = false;
			get_Visible = base.Visible;
			return get_Visible;
		}

		/// <summary>Determines whether a control is visible or hidden.</summary>
		[SpecialName]
		public void set_Visible(bool Value)
		{
			base.Visible = Value;
		}

		public bool stored_Visible()
		{
			bool stored_Visible = false;
			stored_Visible = base.stored_Visible();
			return stored_Visible;
		}

		/// <summary>Specifies an event handler to process when a user clicks a component.</summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public TNotifyEvent get_OnClick()
		{
			TNotifyEvent get_OnClick = null;
			get_OnClick = base.get_OnClick();
			return get_OnClick;
		}

		/// <summary>Specifies an event handler to process when a user clicks a component.</summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnClick(TNotifyEvent Value)
		{
			base.set_OnClick(Value);
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public bool stored_OnClick()
		{
			bool stored_OnClick = false;
			stored_OnClick = base.stored_OnClick();
			return stored_OnClick;
		}

		public event TNotifyEvent OnClick
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				base.OnClick += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				base.OnClick -= value;
			}
		}

		/// <summary>Specifies the event handler to use when the user attempts to display a pop-up
		/// menu attached to the control.</summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public TContextPopupEvent get_OnContextPopup()
		{
			TContextPopupEvent get_OnContextPopup = null;
			get_OnContextPopup = base.get_OnContextPopup();
			return get_OnContextPopup;
		}

		/// <summary>Specifies the event handler to use when the user attempts to display a pop-up
		/// menu attached to the control.</summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnContextPopup(TContextPopupEvent Value)
		{
			base.set_OnContextPopup(Value);
		}

		public event TContextPopupEvent OnContextPopup
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				base.OnContextPopup += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				base.OnContextPopup -= value;
			}
		}

		/// <summary>Event handler for completing drag and dock operations.</summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public TDragDropEvent get_OnDragDrop()
		{
			TDragDropEvent get_OnDragDrop = null;
			get_OnDragDrop = base.get_OnDragDrop();
			return get_OnDragDrop;
		}

		/// <summary>Event handler for completing drag and dock operations.</summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnDragDrop(TDragDropEvent Value)
		{
			base.set_OnDragDrop(Value);
		}

		public event TDragDropEvent OnDragDrop
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				base.OnDragDrop += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				base.OnDragDrop -= value;
			}
		}

		/// <summary>Event handler that responds to actions during a drag-and-drop
		/// operation.</summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public TDragOverEvent get_OnDragOver()
		{
			TDragOverEvent get_OnDragOver = null;
			get_OnDragOver = base.get_OnDragOver();
			return get_OnDragOver;
		}

		/// <summary>Event handler that responds to actions during a drag-and-drop
		/// operation.</summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnDragOver(TDragOverEvent Value)
		{
			base.set_OnDragOver(Value);
		}

		public event TDragOverEvent OnDragOver
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				base.OnDragOver += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				base.OnDragOver -= value;
			}
		}

		/// <summary>Event handler for completing docking operations.</summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public TEndDragEvent get_OnEndDock()
		{
			TEndDragEvent get_OnEndDock = null;
			get_OnEndDock = base.get_OnEndDock();
			return get_OnEndDock;
		}

		/// <summary>Event handler for completing docking operations.</summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnEndDock(TEndDragEvent Value)
		{
			base.set_OnEndDock(Value);
		}

		public event TEndDragEvent OnEndDock
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				base.OnEndDock += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				base.OnEndDock -= value;
			}
		}

		/// <summary>Event handler for completing drag and dock operations.</summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public TEndDragEvent get_OnEndDrag()
		{
			TEndDragEvent get_OnEndDrag = null;
			get_OnEndDrag = base.get_OnEndDrag();
			return get_OnEndDrag;
		}

		/// <summary>Event handler for completing drag and dock operations.</summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnEndDrag(TEndDragEvent Value)
		{
			base.set_OnEndDrag(Value);
		}

		public event TEndDragEvent OnEndDrag
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				base.OnEndDrag += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				base.OnEndDrag -= value;
			}
		}

		/// <summary>Specifies an event handler that occurs when a control receives input focus.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public TNotifyEvent get_OnEnter()
		{
			TNotifyEvent get_OnEnter = null;
			get_OnEnter = base.get_OnEnter();
			return get_OnEnter;
		}

		/// <summary>Specifies an event handler that occurs when a control receives input focus.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnEnter(TNotifyEvent Value)
		{
			base.set_OnEnter(Value);
		}

		public event TNotifyEvent OnEnter
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				base.OnEnter += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				base.OnEnter -= value;
			}
		}

		/// <summary>Specifies an event handler that occurs when a control loses input focus.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public TNotifyEvent get_OnExit()
		{
			TNotifyEvent get_OnExit = null;
			get_OnExit = base.get_OnExit();
			return get_OnExit;
		}

		/// <summary>Specifies an event handler that occurs when a control loses input focus.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnExit(TNotifyEvent Value)
		{
			base.set_OnExit(Value);
		}

		public event TNotifyEvent OnExit
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				base.OnExit += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				base.OnExit -= value;
			}
		}

		/// <summary>Event handler that begins a docking operation.</summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public TStartDockEvent get_OnStartDock()
		{
			TStartDockEvent get_OnStartDock = null;
			get_OnStartDock = base.get_OnStartDock();
			return get_OnStartDock;
		}

		/// <summary>Event handler that begins a docking operation.</summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnStartDock(TStartDockEvent Value)
		{
			base.set_OnStartDock(Value);
		}

		public event TStartDockEvent OnStartDock
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				base.OnStartDock += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				base.OnStartDock -= value;
			}
		}

		/// <summary>Event handler that begins a drag-and-drop operation.</summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public TStartDragEvent get_OnStartDrag()
		{
			TStartDragEvent get_OnStartDrag = null;
			get_OnStartDrag = base.get_OnStartDrag();
			return get_OnStartDrag;
		}

		/// <summary>Event handler that begins a drag-and-drop operation.</summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnStartDrag(TStartDragEvent Value)
		{
			base.set_OnStartDrag(Value);
		}

		public event TStartDragEvent OnStartDrag
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				base.OnStartDrag += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				base.OnStartDrag -= value;
			}
		}

		static TRadioGroup()
		{
			global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.ExtCtrls).TypeHandle);
		}

		public TRadioGroup(System.ComponentModel.Component AOwner) : base(AOwner)
		{
		}

		[ComVisible(false), System.CLSCompliant(false)]
		public class RadioGroupClassFactory : TCustomRadioGroup.CustomRadioGroupClassFactory
		{
			public static TRadioGroup.RadioGroupClassFactory Prototype;

			public RadioGroupClassFactory()
			{
				FInstanceTypeHandle = typeof(TRadioGroup).TypeHandle;
				FClassParent = TCustomRadioGroup.CustomRadioGroupClassFactory.Prototype;
			}

			static RadioGroupClassFactory()
			{
				Prototype = new TRadioGroup.RadioGroupClassFactory();
				// Makes sure the class constructor of TRadioGroup, and with it the unit's, has run
				// before the factory is used.
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TRadioGroup).TypeHandle);
			}

			public override object CreateInstance(System.ComponentModel.Component AOwner)
			{
				object instance = null;
				instance = new TRadioGroup(AOwner);
				return instance;
			}
		}
	}
}
