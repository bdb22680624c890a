/*
 * A multi-page container control that shows one child page at a time, stretched over its client
 * area. The page objects live in FPageList, and FAccess is a string list built over that same list
 * that is handed out as Pages. Switching pages goes through SetPageIndex, which is reached from
 * PageIndex, ActivePage and ShowControl; it moves focus off the old page, shows the new page,
 * hides the old one and raises OnPageChanged. For streaming, GetChildren writes the pages as
 * children owned by the notebook, and ReadState checks the loaded index once reading ends. Most
 * remaining members republish inherited properties and events without changing them.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Vcl;
namespace Borland.Vcl
{
	/// <summary>
	/// The pages are kept as child controls, and the Pages strings are a view over them. Page
	/// switching and focus handling are in SetPageIndex.
	/// </summary>
	[TUnitName("Borland.Vcl.ExtCtrls")]
	public class TNotebook : TCustomControl
	{
		/// <summary>
		/// Ordered page objects. An index into this list is a page index as used by FPageIndex,
		/// ShowControl and GetChildren, and entries are cast to TPage or TControl when read.
		/// </summary>
		internal TList FPageList;
		/// <summary>
		/// Exposed as Pages, and built in the constructor over FPageList and this notebook.
		/// SetPages copies into it rather than replacing it, and Dispose frees it.
		/// </summary>
		internal TStrings FAccess;
		/// <summary>
		/// Index of the page on show, or -1. Outside loading it only changes through SetPageIndex,
		/// and only to an index within FPageList. While loading it takes any value, and ReadState
		/// checks it afterwards.
		/// </summary>
		internal int FPageIndex;
		/// <summary>
		/// Holds a single handler, not a multicast chain. OnPageChanged's add accessor overwrites
		/// it.
		/// </summary>
		internal TNotifyEvent FOnPageChanged;

		/// <summary>
		/// Assign copies the strings into the existing FAccess, so the wrapper over FPageList stays
		/// the same object.
		/// </summary>
		internal void SetPages(TStrings Value)
		{
			FAccess.Assign(Value);
		}

		/// <summary>
		/// A name that is not found gives IndexOf -1. Outside loading, SetPageIndex ignores -1
		/// through its range check, so the current page stays on show.
		/// </summary>
		internal void SetActivePage([In] string Value)
		{
			SetPageIndex(FAccess.IndexOf(Value));
		}

		/// <summary>
		/// Returns the Pages string at the current index.
		/// </summary>
		internal string GetActivePage()
		{
			string Result = default(string);
			Result = FAccess[FPageIndex];
			return Result;
		}

		/// <summary>
		/// While the component is loading, the value is stored unchecked and no page is shown.
		/// Otherwise nothing happens unless the value differs from the current index and lies in
		/// 0..Count-1. For example, with 3 pages, a value of 3 or -1 is ignored and no event is
		/// raised.
		/// </summary>
		internal void SetPageIndex(int Value)
		{
			if ((TComponentHelper.get_ComponentState(this) & TComponentState.csLoading) != 0)
				FPageIndex = Value;
			else if (Value != FPageIndex && Value >= 0 && Value < FPageList.Count)
			{
				// If the form's focused control is inside the notebook, focus moves to the
				// notebook itself before the old page is hidden, so the active control is not left
				// on a hidden page.
				TCustomForm AForm = Borland.Vcl.Units.Forms.GetParentForm(this, true);
				if ((AForm != null) && ContainsControl(AForm.ActiveControl))
					AForm.ActiveControl = this;
                
				// The new page is brought to front, shown and set to fill the client area before
				// the old page is hidden. Visibly, one page replaces the other.
				TPage _WTEMP_2 = FPageList[Value] as TPage;
				_WTEMP_2.BringToFront();
				_WTEMP_2.Visible = true;
				_WTEMP_2.Align = TAlign.alClient;
				// The old index can be -1, as on the constructor's first call, so it is
				// range-checked before the old page is hidden.
				if (FPageIndex >= 0 && FPageIndex < FPageList.Count)
				{
					TPage _WTEMP_4 = FPageList[FPageIndex] as TPage;
					_WTEMP_4.Visible = false;
				}
				// Assigned only after both pages have been swapped, so the event handler and
				// SelectFirst see the new index.
				FPageIndex = Value;
				// Only when focus was moved onto the notebook above does SelectFirst hand it on to
				// a control, which now sits on the new page.
				if ((AForm != null) && AForm.ActiveControl == this)
					SelectFirst();

				// Raised only for a real change, and after FPageIndex holds the new value.
				if (FOnPageChanged != null)
					FOnPageChanged(this);
			}
		}

		/// <summary>
		/// WS_CLIPCHILDREN keeps the notebook's own painting off its child pages. Clearing the
		/// horizontal and vertical redraw class styles stops a resize from invalidating the whole
		/// window.
		/// </summary>
		protected internal override void CreateParams(ref TCreateParams Params)
		{
			base.CreateParams(ref Params);
			// WS_CLIPCHILDREN
			Params.Style |= 0x02000000u;
			// CS_VREDRAW | CS_HREDRAW
			Params.WindowClass.style &= ~(0x0001u | 0x0002u);
		}

		/* protected methods */
		protected internal override System.ComponentModel.Component GetChildOwner()
		{
			// Returning the notebook makes it the owner of components read from the stream as its
			// children, which are the pages.
			System.ComponentModel.Component Result = default(System.ComponentModel.Component);
			Result = this;
			return Result;
		}

		protected internal override void ReadState(TReader Reader)
		{
			// Pages is cleared before the base read, so the entry added by the constructor does
			// not stay beside the pages that come from the stream.
			Pages.Clear();
			base.ReadState(Reader);
			// SetPageIndex stored the index unchecked during loading, so it is checked here. The
			// page is shown directly, without the focus handling or OnPageChanged. An index
			// outside the list becomes -1. For example, a stored 5 with 3 loaded pages gives -1.
			if (FPageIndex != -1 && FPageIndex >=0 && FPageIndex < FPageList.Count)
			{
				TPage _WTEMP_7 = FPageList[FPageIndex] as TPage;
				_WTEMP_7.BringToFront();
				_WTEMP_7.Visible = true;
				_WTEMP_7.Align = TAlign.alClient;
			}
			else
				FPageIndex = -1;
		}

		/// <summary>
		/// If the control asked to be shown is one of the pages, the first matching index is
		/// selected through SetPageIndex. Any other control goes to the base handling.
		/// </summary>
		protected internal override void ShowControl(TControl AControl)
		{
			int Count = FPageList.Count;
			for (int N = 0; N < Count; N++)
			{
				if (object.Equals(FPageList[N], AControl))
				{
					SetPageIndex(N);
					return;
				}
			}
			base.ShowControl(AControl);
		}
        
		public TNotebook(System.ComponentModel.Component AOwner) : 
			base(AOwner)
		{
			// FPageIndex must be -1 before PageIndex = 0 runs. If it were left at the field
			// default of 0, SetPageIndex would see no change and would show nothing.
			Width = 150;
			Height = 150;
			FPageList = new TList();
			FAccess = new TNotebookStrings(FPageList, this);
			FPageIndex = -1;
			// Adds one entry named from the SDefault resource string, then selects it.
			FAccess.Add(Borland.Delphi.Units.System.LoadResString(typeof(Borland.Vcl.Units.Consts), "Borland.Vcl.Consts:SDefault"));
			PageIndex = 0;
            
			// Clears csInheritable from the component style.
			TComponentHelper.set_FComponentStyle(this, TComponentHelper.get_ComponentStyle(this) & ~TComponentStyle.csInheritable);
			ControlStyle = ControlStyle | TControlStyle.csParentBackground;
			// The page class is registered once for the whole process through the shared
			// Registered flag, so the streaming system can create pages by class.
			if (!Units.ExtCtrls.Registered)
			{
				ClassReference[] Classes = new ClassReference[1];
				Classes[0] = TPage.PageFactory.Instance;
				Units.Classes.RegisterClasses(Classes);
				Units.ExtCtrls.Registered = true;
			}
		}

		public override void Dispose()
		{
			// The Disposed_ guard turns repeated calls into no-ops. FreeAndNil takes an object
			// reference, so each field goes through a local and is written back, which leaves the
			// field null. The wrapper is freed before the list it wraps.
			if (!Disposed_)
			{
				object Access = FAccess;
				Units.SysUtils.FreeAndNil(ref Access);
				FAccess = Access as TStrings;
				object PageList = FPageList;
				Units.SysUtils.FreeAndNil(ref PageList);
				FPageList = PageList as TList;
				base.Dispose();
				Disposed_ = true;
			}
        }

		/// <summary>
		/// Passes every page to the streaming callback in list order, and Root is not used. These
		/// are the children that ReadState later reads back.
		/// </summary>
		protected internal override void GetChildren(TGetChildProc Proc, System.ComponentModel.Component Root)
		{
			int Count = FPageList.Count;
			for (int I = 0; I < Count; I++)
				Proc(FPageList[I] as TControl);
		}

		/// <summary>
		/// Reads and selects a page by its Pages string instead of by index.
		/// </summary>
		public string ActivePage
		{
			get
			{
				return GetActivePage();
			}
			set
			{
				SetActivePage(value);
			}
		}

		/// <summary>
		/// Returns false, so ActivePage is never streamed, and the selection is kept by PageIndex.
		/// </summary>
		public bool stored_ActivePage()
		{
			bool Result = default(bool);
			Result = false;
			return Result;
		}
        
		/// <summary>
		/// This and the following inherited properties are republished unchanged. Browsable makes
		/// them visible in the designer, and DefaultValue gives the designer default. The stored_
		/// methods forward to the base checks.
		/// </summary>
		[DefaultValue((short)0)]
		[Browsable(true)]
		public new TAlign Align
		{
			get
			{
				TAlign Result = default(TAlign);
				Result = base.Align;
				return Result;
			}
			set
			{
				base.Align = value;
			}
        }

		[Browsable(true)]
		public new TAnchors Anchors
		{
			get
			{
				TAnchors Result = default(TAnchors);
				Result = base.Anchors;
				return Result;
			}
			set
			{
				base.Anchors = value;
			}
		}

		public bool stored_Anchors()
		{
			bool Result = default(bool);
			Result = base.stored_Anchors();
			return Result;
		}
        
		[Browsable(true)]
		public new TColor Color
		{
			get
			{
				TColor Result = default(TColor);
				Result = base.Color;
				return Result;
			}
			set
			{
				base.Color = value;
			}
		}

		public bool stored_Color()
		{
			bool Result = default(bool);
			Result = base.stored_Color();
			return Result;
		}
        
		[Browsable(true)]
		public new bool Ctl3D
		{
			get
			{
				bool Result = default(bool);
				Result = base.Ctl3D;
				return Result;
			}
			set
			{
				base.Ctl3D = value;
			}
		}

		public bool stored_Ctl3D()
		{
			bool Result = default(bool);
			Result = base.stored_Ctl3D();
			return Result;
		}
        
		[DefaultValue((short)(-12))]
		[Browsable(true)]
		public new TCursor DragCursor
		{
			get
			{
				TCursor Result = default(TCursor);
				Result = base.DragCursor;
				return Result;
			}
			set
			{
				base.DragCursor = value;
			}
		}

		[DefaultValue((short)0)]
		[Browsable(true)]
		public new TDragKind DragKind
		{
			get
			{
				TDragKind Result = default(TDragKind);
				Result = base.DragKind;
				return Result;
			}
			set
			{
				base.DragKind = value;
			}
		}
        
		[DefaultValue((short)0)]
		[Browsable(true)]
		public new TDragMode DragMode
		{
			get
			{
				TDragMode Result = default(TDragMode);
				Result = base.DragMode;
				return Result;
			}
			set
			{
				base.DragMode = value;
			}
        }

		[Browsable(true)]
		public new TFont Font
		{
			get
			{
				TFont Result = default(TFont);
				Result = base.Font;
				return Result;
			}
			set
			{
				base.Font = value;
			}
		}

		public bool stored_Font()
		{
			bool Result = default(bool);
			Result = base.stored_Font();
			return Result;
		}
        
		[Browsable(true)]
		public new bool Enabled
		{
			get
			{
				bool Result = default(bool);
				Result = base.Enabled;
				return Result;
			}
			set
			{
				base.Enabled = value;
			}
		}

		public bool stored_Enabled()
		{
			bool Result = default(bool);
			Result = base.stored_Enabled();
			return Result;
		}
        
		[Browsable(true)]
		public new TSizeConstraints Constraints
		{
			get
			{
				TSizeConstraints Result = default(TSizeConstraints);
				Result = base.Constraints;
				return Result;
			}
			set
			{
				base.Constraints = value;
			}
		}

		/// <summary>
		/// The default of 0 matches the page the constructor selects. Setting a value goes through
		/// SetPageIndex, so out-of-range values are ignored outside loading.
		/// </summary>
		[DefaultValue(0)]
		[Browsable(true)]
		public int PageIndex
		{
			get
			{
				return FPageIndex;
			}
			set
			{
				SetPageIndex(value);
			}
		}

		/// <summary>
		/// The setter copies the given strings through SetPages, and the getter returns the live
		/// wrapper.
		/// </summary>
		public TStrings Pages
		{
			get
			{
				return FAccess;
			}
			set
			{
				SetPages(value);
			}
		}


		/// <summary>
		/// Returns false, because the pages reach the stream as child components through
		/// GetChildren, not as strings.
		/// </summary>
		public bool stored_Pages()
		{
			bool Result = default(bool);
			Result = false;
			return Result;
		}

		[DefaultValue((short)(-1))]
		[Browsable(true)]
		public new bool ParentColor
		{
			get
			{
				bool Result = default(bool);
				Result = base.ParentColor;
				return Result;
			}
			set
			{
				base.ParentColor = value;
			}
		}

		[DefaultValue((short)(-1))]
		[Browsable(true)]
		public new bool ParentCtl3D
		{
			get
			{
				bool Result = default(bool);
				Result = base.ParentCtl3D;
				return Result;
			}
			set
			{
				base.ParentCtl3D = value;
			}
		}

		[DefaultValue((short)(-1))]
		[Browsable(true)]
		public new bool ParentFont
		{
			get
			{
				bool Result = default(bool);
				Result = base.ParentFont;
				return Result;
			}
			set
			{
				base.ParentFont = value;
			}
		}

		[DefaultValue((short)(-1))]
		[Browsable(true)]
		public new bool ParentShowHint
		{
			get
			{
				bool Result = default(bool);
				Result = base.ParentShowHint;
				return Result;
			}
			set
			{
				base.ParentShowHint = value;
			}
        }

		[Browsable(true)]
		public new TPopupMenu PopupMenu
		{
			get
			{
				TPopupMenu Result = default(TPopupMenu);
				Result = base.PopupMenu;
				return Result;
			}
			set
			{
				base.PopupMenu = value;
			}
		}

		[Browsable(true)]
		public new bool ShowHint
		{
			get
			{
				bool Result = default(bool);
				Result = base.ShowHint;
				return Result;
			}
			set
			{
				base.ShowHint = value;
			}
		}

		public bool stored_ShowHint()
		{
			bool Result = default(bool);
			Result = base.stored_ShowHint();
			return Result;
		}
        
		[DefaultValue((short)(-1))]
		[Browsable(true)]
		public new TTabOrder TabOrder
		{
			get
			{
				TTabOrder Result = default(TTabOrder);
				Result = base.TabOrder;
				return Result;
			}
			set
			{
				base.TabOrder = value;
			}
		}

		[DefaultValue((short)0)]
		[Browsable(true)]
		public new bool TabStop
		{
			get
			{
				bool Result = default(bool);
				Result = base.TabStop;
				return Result;
			}
			set
			{
				base.TabStop = value;
			}
		}

		[Browsable(true)]
		public new bool Visible
		{
			get
			{
				bool Result = default(bool);
				Result = base.Visible;
				return Result;
			}
			set
			{
				base.Visible = value;
			}
		}

		public bool stored_Visible()
		{
			bool Result = default(bool);
			Result = base.stored_Visible();
			return Result;
		}

		/// <summary>
		/// The get_/set_ pairs and event accessors from here on forward to the base class.
		/// MethodImplOptions.Synchronized makes each one lock on this notebook instance while it
		/// runs.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public TNotifyEvent get_OnClick()
		{
			return base.get_OnClick();
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnClick(TNotifyEvent Value)
		{
			base.set_OnClick(Value);
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public new bool stored_OnClick()
		{
			bool Result = default(bool);
			Result = base.stored_OnClick();
			return Result;
		}

		public new event TNotifyEvent OnClick
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { base.OnClick += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { base.OnClick -= value; }
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public TContextPopupEvent get_OnContextPopup()
		{
			return base.get_OnContextPopup();
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnContextPopup(TContextPopupEvent Value)
		{
			base.set_OnContextPopup(Value);
		}

		public new event TContextPopupEvent OnContextPopup
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { base.OnContextPopup += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { base.OnContextPopup -= value; }
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public TNotifyEvent get_OnDblClick()
		{
			return base.get_OnDblClick();
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnDblClick(TNotifyEvent Value)
		{
			base.set_OnDblClick(Value);
		}

		public new event TNotifyEvent OnDblClick
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { base.OnDblClick += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { base.OnDblClick -= value; }
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public TDragDropEvent get_OnDragDrop()
		{
			return base.get_OnDragDrop();
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnDragDrop(TDragDropEvent Value)
		{
			base.set_OnDragDrop(Value);
		}

		public new event TDragDropEvent OnDragDrop
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { base.OnDragDrop += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { base.OnDragDrop -= value; }
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public TDragOverEvent get_OnDragOver()
		{
			return base.get_OnDragOver();
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnDragOver(TDragOverEvent Value)
		{
			base.set_OnDragOver(Value);
		}

		public new event TDragOverEvent OnDragOver
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { base.OnDragOver += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { base.OnDragOver -= value; }
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public TEndDragEvent get_OnEndDock()
		{
			return base.get_OnEndDock();
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnEndDock(TEndDragEvent Value)
		{
			base.set_OnEndDock(Value);
		}

		public new event TEndDragEvent OnEndDock
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { base.OnEndDock += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { base.OnEndDock -= value; }
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public TEndDragEvent get_OnEndDrag()
		{
			return base.get_OnEndDrag();
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnEndDrag(TEndDragEvent Value)
		{
			base.set_OnEndDrag(Value);
		}

		public new event TEndDragEvent OnEndDrag
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { base.OnEndDrag += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { base.OnEndDrag -= value; }
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public TNotifyEvent get_OnEnter()
		{
			return base.get_OnEnter();
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnEnter(TNotifyEvent Value)
		{
			base.set_OnEnter(Value);
		}

		public new event TNotifyEvent OnEnter
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { base.OnEnter += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { base.OnEnter -= value; }
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public TNotifyEvent get_OnExit()
		{
			return base.get_OnExit();
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnExit(TNotifyEvent Value)
		{
			base.set_OnExit(Value);
		}

		public new event TNotifyEvent OnExit
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { base.OnExit += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { base.OnExit -= value; }
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public TMouseActivateEvent get_OnMouseActivate()
		{
			return base.get_OnMouseActivate();
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnMouseActivate(TMouseActivateEvent Value)
		{
			base.set_OnMouseActivate(Value);
		}

		public new event TMouseActivateEvent OnMouseActivate
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { base.OnMouseActivate += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { base.OnMouseActivate -= value; }
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public TMouseEvent get_OnMouseDown()
		{
			return base.get_OnMouseDown();
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnMouseDown(TMouseEvent Value)
		{
			base.set_OnMouseDown(Value);
		}

		public new event TMouseEvent OnMouseDown
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { base.OnMouseDown += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { base.OnMouseDown -= value; }
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public TNotifyEvent get_OnMouseEnter()
		{
			return base.get_OnMouseEnter();
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnMouseEnter(TNotifyEvent Value)
		{
			base.set_OnMouseEnter(Value);
		}

		public new event TNotifyEvent OnMouseEnter
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { base.OnMouseEnter += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { base.OnMouseEnter -= value; }
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public TNotifyEvent get_OnMouseLeave()
		{
			return base.get_OnMouseLeave();
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnMouseLeave(TNotifyEvent Value)
		{
			base.set_OnMouseLeave(Value);
		}

		public new event TNotifyEvent OnMouseLeave
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { base.OnMouseLeave += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { base.OnMouseLeave -= value; }
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public TMouseMoveEvent get_OnMouseMove()
		{
			return base.get_OnMouseMove();
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnMouseMove(TMouseMoveEvent Value)
		{
			base.set_OnMouseMove(Value);
		}

		public new event TMouseMoveEvent OnMouseMove
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { base.OnMouseMove += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { base.OnMouseMove -= value; }
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public TMouseEvent get_OnMouseUp()
		{
			return base.get_OnMouseUp();
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnMouseUp(TMouseEvent Value)
		{
			base.set_OnMouseUp(Value);
		}

		public new event TMouseEvent OnMouseUp
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { base.OnMouseUp += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { base.OnMouseUp -= value; }
		}

		/// <summary>
		/// Unlike the inherited events, this one is held in FOnPageChanged and raised by
		/// SetPageIndex.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public TNotifyEvent get_OnPageChanged()
		{
			return FOnPageChanged;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnPageChanged(TNotifyEvent Value)
		{
			FOnPageChanged = Value;
		}

		/// <summary>
		/// Adding a handler replaces any earlier one, so only the last handler added is called.
		/// Removing clears the field only when given the current handler by reference, and
		/// otherwise does nothing.
		/// </summary>
		public event TNotifyEvent OnPageChanged
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { set_OnPageChanged(value); }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				if ((object)get_OnPageChanged() == (object)value)
					set_OnPageChanged(null);
			}
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public TStartDockEvent get_OnStartDock()
		{
			return base.get_OnStartDock();
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnStartDock(TStartDockEvent Value)
		{
			base.set_OnStartDock(Value);
		}

		public new event TStartDockEvent OnStartDock
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { base.OnStartDock += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { base.OnStartDock -= value; }
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public TStartDragEvent get_OnStartDrag()
		{
			return base.get_OnStartDrag();
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnStartDrag(TStartDragEvent Value)
		{
			base.set_OnStartDrag(Value);
		}

		public new event TStartDragEvent OnStartDrag
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { base.OnStartDrag += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { base.OnStartDrag -= value; }
		}

        /// <summary>
        /// Runs the type initializer of the ExtCtrls unit class first, so its static state that the
        /// instance constructor reads is ready before the first TNotebook is made.
        /// </summary>
        static TNotebook()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.ExtCtrls).TypeHandle);
        }

		/// <summary>
		/// Creates TNotebook instances on request. It records TNotebook's type handle and links to
		/// the custom-control factory as its parent, and FactoryInstance is a shared instance.
		/// </summary>
		[ComVisible(false), CLSCompliant(false)]
		public class NotebookClassFactory : TCustomControl.CustomControlFactory
		{
            public static NotebookClassFactory FactoryInstance = new NotebookClassFactory();
			public NotebookClassFactory()
			{
				FInstanceTypeHandle = typeof(TNotebook).TypeHandle;
				FClassParent = TCustomControl.CustomControlFactory.Instance;
			}

			/// <summary>
			/// Runs TNotebook's type initializer first, which in turn runs the ExtCtrls unit's,
			/// before this factory creates anything.
			/// </summary>
			static NotebookClassFactory()
			{
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TNotebook).TypeHandle);
			}

			/// <summary>
			/// Each call builds a new notebook owned by AOwner. The constructor gives it one
			/// default page, already selected.
			/// </summary>
			public override object CreateInstance(System.ComponentModel.Component AOwner)
			{
				object Result = default(object);
				Result = new TNotebook(AOwner);
				return Result;
			}
		}

	}
}
