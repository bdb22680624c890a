/*
 * Exposes a color list box as a component class that adds no logic of its own. Every property,
 * accessor method and event here passes the value or handler straight to the same-named member of
 * TCustomColorListBox, so all state lives in the base class. The attributes mark the properties as
 * browsable and give designers their default values. A nested factory builds instances for a given
 * owner and links itself to the parent class's factory. Static constructors make the ExtCtrls unit
 * class initialize before this class, and this class before its factory is used.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Vcl;
using Borland.Vcl.Units;

namespace Borland.Vcl
{
	/// <summary>
	/// Type TColorListBox
	/// </summary>
	[Borland.Delphi.TUnitName("Borland.Vcl.ExtCtrls")]
	public class TColorListBox : TCustomColorListBox
	{
		/// <summary>
		/// Forces the ExtCtrls unit class's static constructor to run before any TColorListBox
		/// member is touched, so whatever static state that unit sets up already exists.
		/// RunClassConstructor returns at once if that constructor has already run, so repeated
		/// loads cost nothing.
		/// </summary>
		static TColorListBox()
		{
			RuntimeHelpers.RunClassConstructor( typeof( Borland.Vcl.Units.ExtCtrls ).TypeHandle );
		}

		/// <summary>
		/// Constructor for type TColorListBox
		/// </summary>
		public TColorListBox(System.ComponentModel.Component AOwner) : base( AOwner )
		{
		}

		/// <summary>
		/// Class reference type for TColorListBox
		/// </summary>
		[ComVisible(false)]
		[CLSCompliantAttribute(false)]
		public class ColorListBoxClassFactory : TCustomColorListBox.CustomColorListBoxClass
		{
			/// <summary>
			/// Describes TColorListBox to the class-reference machinery: the handle says which type
			/// this factory stands for, and the parent link chains it to the base factory.
			/// </summary>
			public ColorListBoxClassFactory() : base()
			{
				FInstanceTypeHandle = typeof( TColorListBox ).TypeHandle;
				// Reading the base factory's Instance runs that factory's static constructor first
				// if it has not run yet, so the parent link points at an initialized object rather
				// than a field that was never set.
				FClassParent = TCustomColorListBox.CustomColorListBoxClass.Instance;
			}

			/// <summary>
			/// Order matters here: Instance is assigned before TColorListBox's class constructor is
			/// forced to run. Any code reached from that constructor that reads
			/// ColorListBoxClassFactory.Instance therefore finds the finished factory rather than
			/// null.
			/// </summary>
			static ColorListBoxClassFactory()
			{
				Instance = new ColorListBoxClassFactory();
				// This in turn runs the ExtCtrls unit initializer through TColorListBox's own
				// static constructor, so one touch of the factory prepares the whole chain.
				RuntimeHelpers.RunClassConstructor( typeof( TColorListBox ).TypeHandle );
			}

			/// <summary>
			/// Builds the control with the given owner and returns it as Object, so callers that
			/// hold only the base factory type still get a concrete TColorListBox and must cast it
			/// themselves.
			/// </summary>
			public override Object CreateInstance( System.ComponentModel.Component AOwner )
			{
				Object Result;
				Result = new TColorListBox( AOwner );
				return Result;
			}

			/// <summary>
			/// Set once by the static constructor above. Other code reaches this class's factory
			/// through this field, and the derived-to-parent chain starts here.
			/// </summary>
			public static TColorListBox.ColorListBoxClassFactory Instance;
		}

		/// <summary>
		/// Align property override
		/// </summary>
		[System.ComponentModel.DefaultValueAttribute( (short) 0 ), System.ComponentModel.BrowsableAttribute( true )]
		public TAlign Align
		{
			// This property and the others like it are declared without override, so they hide the
			// inherited member instead of replacing it. A caller holding a TCustomColorListBox
			// reference goes straight to the base property. Any logic added to these accessors
			// would run only for callers typed as TColorListBox.
			get
			{
				return base.Align;
			}
			set
			{
				// The value is stored by the base class; this wrapper keeps no copy, so reading
				// Align after setting it returns whatever the base setter kept.
				base.Align = value;
			}
		} // Align

		/// <summary>
		/// AutoComplete property override
		/// </summary>
		[System.ComponentModel.DefaultValueAttribute( (short) -1 ), System.ComponentModel.BrowsableAttribute( true )]
		public bool AutoComplete
		{
			// The DefaultValue attribute on this property tells designers which value counts as
			// unchanged. It does not assign that value, and the actual starting value comes from
			// the base constructor.
			get
			{
				return base.AutoComplete;
			}
			set
			{
				base.AutoComplete = value;
			}
		} // AutoComplete

		/// <summary>
		/// DefaultColorColor property override
		/// </summary>
		[System.ComponentModel.DefaultValueAttribute( (int) 0 ), System.ComponentModel.BrowsableAttribute( true )]
		public TColor DefaultColorColor
		{
			get
			{
				return base.DefaultColorColor;
			}
			// Applies InAttribute to the setter's value parameter. It only affects calls that are
			// marshalled; an ordinary managed call passes the color as usual.
			[param: In]
			set
			{
				base.DefaultColorColor = value;
			}
		} // DefaultColorColor

		/// <summary>
		/// NoneColorColor property override
		/// </summary>
		[System.ComponentModel.DefaultValueAttribute( (int) 0 ), System.ComponentModel.BrowsableAttribute( true )]
		public TColor NoneColorColor
		{
			get
			{
				// The getter returns the base value unchanged, so the DefaultValue attribute above
				// only labels it and never changes what is read.
				return base.NoneColorColor;
			}
			[param: In]
			set
			{
				base.NoneColorColor = value;
			}
		} // NoneColorColor

		/// <summary>
		/// Selected property override
		/// </summary>
		[System.ComponentModel.DefaultValueAttribute( (int) 0 ), System.ComponentModel.BrowsableAttribute( true )]
		public TColor Selected
		{
			get
			{
				// Selected reads and writes the base class's selected color directly; any lookup
				// of that color among the list items happens in the base setter, not here.
				return base.Selected;
			}
			[param: In]
			set
			{
				base.Selected = value;
			}
		} // Selected

		/// <summary>
		/// Style property override
		/// </summary>
		[System.ComponentModel.DefaultValueAttribute( (short) 7 ), System.ComponentModel.BrowsableAttribute( true )]
		public TColorBoxStyle Style
		{
			// The designer default for Style is given as the raw number in the attribute. Keep it
			// in step with the base class's own starting style, or designers will report a fresh
			// control as modified.
			get
			{
				return base.Style;
			}
			set
			{
				base.Style = value;
			}
		} // Style

		/// <summary>
		/// Anchors is not re-declared as a property here, so these three are plain methods beside
		/// the inherited property. Code using Anchors property syntax reaches the base property
		/// without passing through them.
		/// </summary>
		public TAnchors get_Anchors()
		{
			return base.Anchors;
		}

		public void set_Anchors( TAnchors Value)
		{
			base.Anchors = Value;
		}

		/// <summary>
		/// Returns the base class's stored_ check unchanged; changing this result affects only
		/// callers that invoke this method on a TColorListBox reference.
		/// </summary>
		public Boolean stored_Anchors()
		{
			return base.stored_Anchors();
		}

		/// <summary>
		/// BevelEdges property override
		/// </summary>
		[System.ComponentModel.DefaultValueAttribute( (short) 15 ), System.ComponentModel.BrowsableAttribute( true )]
		public TBevelEdges BevelEdges
		{
			// BevelEdges and the three bevel properties after it each forward to base and differ
			// only in their declared designer defaults.
			get
			{
				return base.BevelEdges;
			}
			[param: In]
			set
			{
				base.BevelEdges = value;
			}
		} // BevelEdges

		/// <summary>
		/// BevelInner property override
		/// </summary>
		[System.ComponentModel.DefaultValueAttribute( (short) 2 ), System.ComponentModel.BrowsableAttribute( true )]
		public TBevelCut BevelInner
		{
			get
			{
				return base.BevelInner;
			}
			[param: In]
			set
			{
				base.BevelInner = value;
			}
		} // BevelInner

		/// <summary>
		/// BevelKind property override
		/// </summary>
		[System.ComponentModel.DefaultValueAttribute( (short) 0 ), System.ComponentModel.BrowsableAttribute( true )]
		public TBevelKind BevelKind
		{
			get
			{
				return base.BevelKind;
			}
			[param: In]
			set
			{
				base.BevelKind = value;
			}
		} // BevelKind

		/// <summary>
		/// BevelOuter property override
		/// </summary>
		[System.ComponentModel.DefaultValueAttribute( (short) 1 ), System.ComponentModel.BrowsableAttribute( true )]
		public TBevelCut BevelOuter
		{
			get
			{
				return base.BevelOuter;
			}
			[param: In]
			set
			{
				base.BevelOuter = value;
			}
		} // BevelOuter

		/// <summary>
		/// Same get/set/stored pattern as Anchors; none of these three methods is tied to a
		/// property of this class.
		/// </summary>
		public TBiDiMode get_BiDiMode()
		{
			return base.BiDiMode;
		}

		public void set_BiDiMode( TBiDiMode Value)
		{
			base.BiDiMode = Value;
		}

		public Boolean stored_BiDiMode()
		{
			return base.stored_BiDiMode();
		}

		/// <summary>
		/// Color goes straight to the base property; whether ParentColor changes as a side effect
		/// is decided by the base setter.
		/// </summary>
		public TColor get_Color()
		{
			return base.Color;
		}

		public void set_Color( TColor Value)
		{
			base.Color = Value;
		}

		public Boolean stored_Color()
		{
			return base.stored_Color();
		}

		/// <summary>
		/// Constraints property override
		/// </summary>
		[System.ComponentModel.BrowsableAttribute( true )]
		public TSizeConstraints Constraints
		{
			// Constraints has no DefaultValue attribute, so designers have no fixed value to
			// compare it against. The getter returns the base object itself, so changes made
			// through the result affect the control.
			get
			{
				return base.Constraints;
			}
			[param: In]
			set
			{
				base.Constraints = value;
			}
		} // Constraints

		/// <summary>
		/// Ctl3D uses the method trio rather than a re-declared property, matching Anchors and
		/// BiDiMode.
		/// </summary>
		public Boolean get_Ctl3D()
		{
			return base.Ctl3D;
		}

		public void set_Ctl3D( Boolean Value)
		{
			base.Ctl3D = Value;
		}

		public Boolean stored_Ctl3D()
		{
			return base.stored_Ctl3D();
		}

		/// <summary>
		/// Enabled is read and written only through these methods here; the stored_ result comes
		/// from the base class unchanged.
		/// </summary>
		public Boolean get_Enabled()
		{
			return base.Enabled;
		}

		public void set_Enabled( Boolean Value)
		{
			base.Enabled = Value;
		}

		public Boolean stored_Enabled()
		{
			return base.stored_Enabled();
		}

		/// <summary>
		/// Returns the base class's font object, so changes made through the returned reference act
		/// on the control's own font. What the setter does with the passed font is up to the base
		/// class.
		/// </summary>
		public TFont get_Font()
		{
			return base.Font;
		}

		public void set_Font( TFont Value)
		{
			base.Font = Value;
		}

		public Boolean stored_Font()
		{
			return base.stored_Font();
		}

		/// <summary>
		/// ItemHeight property override
		/// </summary>
		[System.ComponentModel.BrowsableAttribute( true )]
		public int ItemHeight
		{
			// ItemHeight, like Constraints and PopupMenu, carries no DefaultValue attribute, so it
			// declares no fixed designer default.
			get
			{
				return base.ItemHeight;
			}
			set
			{
				base.ItemHeight = value;
			}
		} // ItemHeight

		/// <summary>
		/// ParentBiDiMode property override
		/// </summary>
		[System.ComponentModel.DefaultValueAttribute( (short) -1 ), System.ComponentModel.BrowsableAttribute( true )]
		public bool ParentBiDiMode
		{
			// The Parent flags that follow each forward to base. How setting one interacts with
			// the matching value, such as BiDiMode or Color, is left to the base setters.
			get
			{
				return base.ParentBiDiMode;
			}
			set
			{
				base.ParentBiDiMode = value;
			}
		} // ParentBiDiMode

		/// <summary>
		/// ParentColor property override
		/// </summary>
		[System.ComponentModel.DefaultValueAttribute( (short) 0 ), System.ComponentModel.BrowsableAttribute( true )]
		public bool ParentColor
		{
			get
			{
				return base.ParentColor;
			}
			set
			{
				base.ParentColor = value;
			}
		} // ParentColor

		/// <summary>
		/// ParentCtl3D property override
		/// </summary>
		[System.ComponentModel.DefaultValueAttribute( (short) -1 ), System.ComponentModel.BrowsableAttribute( true )]
		public bool ParentCtl3D
		{
			get
			{
				return base.ParentCtl3D;
			}
			set
			{
				base.ParentCtl3D = value;
			}
		} // ParentCtl3D

		/// <summary>
		/// ParentFont property override
		/// </summary>
		[System.ComponentModel.DefaultValueAttribute( (short) -1 ), System.ComponentModel.BrowsableAttribute( true )]
		public bool ParentFont
		{
			get
			{
				return base.ParentFont;
			}
			set
			{
				base.ParentFont = value;
			}
		} // ParentFont

		/// <summary>
		/// ParentShowHint property override
		/// </summary>
		[System.ComponentModel.DefaultValueAttribute( (short) -1 ), System.ComponentModel.BrowsableAttribute( true )]
		public bool ParentShowHint
		{
			get
			{
				return base.ParentShowHint;
			}
			set
			{
				base.ParentShowHint = value;
			}
		} // ParentShowHint

		/// <summary>
		/// PopupMenu property override
		/// </summary>
		[System.ComponentModel.BrowsableAttribute( true )]
		public TPopupMenu PopupMenu
		{
			// Holds whatever menu reference the base property holds; assigning null passes null
			// through unchanged.
			get
			{
				return base.PopupMenu;
			}
			set
			{
				base.PopupMenu = value;
			}
		} // PopupMenu

		/// <summary>
		/// ShowHint follows the get/set/stored method pattern; ParentShowHint above is the matching
		/// re-declared property.
		/// </summary>
		public Boolean get_ShowHint()
		{
			return base.ShowHint;
		}

		public void set_ShowHint( Boolean Value)
		{
			base.ShowHint = Value;
		}

		public Boolean stored_ShowHint()
		{
			return base.stored_ShowHint();
		}

		/// <summary>
		/// TabOrder property override
		/// </summary>
		[System.ComponentModel.DefaultValueAttribute( (short) -1 ), System.ComponentModel.BrowsableAttribute( true )]
		public TTabOrder TabOrder
		{
			// TabOrder and TabStop forward to base; any renumbering of sibling tab orders happens
			// in the base setter.
			get
			{
				return base.TabOrder;
			}
			set
			{
				base.TabOrder = value;
			}
		} // TabOrder

		/// <summary>
		/// TabStop property override
		/// </summary>
		[System.ComponentModel.DefaultValueAttribute( (short) -1 ), System.ComponentModel.BrowsableAttribute( true )]
		public bool TabStop
		{
			get
			{
				return base.TabStop;
			}
			set
			{
				base.TabStop = value;
			}
		} // TabStop

		/// <summary>
		/// Visible is read and written through these methods only. Showing or hiding the window is
		/// the base class's work.
		/// </summary>
		public Boolean get_Visible()
		{
			return base.Visible;
		}

		public void set_Visible( Boolean Value)
		{
			base.Visible = Value;
		}

		public Boolean stored_Visible()
		{
			return base.stored_Visible();
		}

		/// <summary>
		/// MethodImplOptions.Synchronized on an instance method locks this control for the whole
		/// call. Every event accessor and get_/set_ event method in this class takes that same
		/// lock, so they run one at a time per control. The property accessors above take no lock.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public TNotifyEvent get_OnClick()
		{
			return base.get_OnClick();
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnClick( TNotifyEvent Value)
		{
			base.set_OnClick(Value);
		}

		/// <summary>
		/// OnClick is the only event in this class that also has a stored_ method; it returns the
		/// base result under the same instance lock.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public Boolean stored_OnClick()
		{
			return base.stored_OnClick();
		}

		/// <summary>
		/// OnClick property override
		/// </summary>
		public event TNotifyEvent OnClick
		{
			// Adding through the event syntax goes to the base event, so handlers attached here
			// and handlers attached through a base-typed reference end up in the same place.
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
		} // OnClick

		/// <summary>
		/// The get_/set_ pair hands a single delegate to the base methods. How that interacts with
		/// handlers added through the event syntax is decided by the base class.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public TContextPopupEvent get_OnContextPopup()
		{
			return base.get_OnContextPopup();
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnContextPopup( TContextPopupEvent Value)
		{
			base.set_OnContextPopup(Value);
		}

		/// <summary>
		/// OnContextPopup property override
		/// </summary>
		public event TContextPopupEvent OnContextPopup
		{
			// Removing a handler that was never added is passed to the base remove accessor as-is;
			// nothing here checks for it.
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
		} // OnContextPopup

		/// <summary>
		/// Double-click uses the same handler type as OnClick but is kept in its own base slot.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public TNotifyEvent get_OnDblClick()
		{
			return base.get_OnDblClick();
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnDblClick( TNotifyEvent Value)
		{
			base.set_OnDblClick(Value);
		}

		/// <summary>
		/// OnDblClick property override
		/// </summary>
		public event TNotifyEvent OnDblClick
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				base.OnDblClick += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				base.OnDblClick -= value;
			}
		} // OnDblClick

		/// <summary>
		/// The drag-and-drop events that follow each forward to a separate base event, one per
		/// handler type, and take the instance lock.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public TDragDropEvent get_OnDragDrop()
		{
			return base.get_OnDragDrop();
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnDragDrop( TDragDropEvent Value)
		{
			base.set_OnDragDrop(Value);
		}

		/// <summary>
		/// OnDragDrop property override
		/// </summary>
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
		} // OnDragDrop

		[MethodImpl(MethodImplOptions.Synchronized)]
		public TDragOverEvent get_OnDragOver()
		{
			return base.get_OnDragOver();
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnDragOver( TDragOverEvent Value)
		{
			base.set_OnDragOver(Value);
		}

		/// <summary>
		/// OnDragOver property override
		/// </summary>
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
		} // OnDragOver

		/// <summary>
		/// OnEndDock and OnEndDrag share the TEndDragEvent handler type but reach different base
		/// members, so one handler can be attached to both without clashing.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public TEndDragEvent get_OnEndDock()
		{
			return base.get_OnEndDock();
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnEndDock( TEndDragEvent Value)
		{
			base.set_OnEndDock(Value);
		}

		/// <summary>
		/// OnEndDock property override
		/// </summary>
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
		} // OnEndDock

		[MethodImpl(MethodImplOptions.Synchronized)]
		public TEndDragEvent get_OnEndDrag()
		{
			return base.get_OnEndDrag();
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnEndDrag( TEndDragEvent Value)
		{
			base.set_OnEndDrag(Value);
		}

		/// <summary>
		/// OnEndDrag property override
		/// </summary>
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
		} // OnEndDrag

		/// <summary>
		/// OnEnter and OnExit forward focus notifications to the base events and use TNotifyEvent
		/// like OnClick.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public TNotifyEvent get_OnEnter()
		{
			return base.get_OnEnter();
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnEnter( TNotifyEvent Value)
		{
			base.set_OnEnter(Value);
		}

		/// <summary>
		/// OnEnter property override
		/// </summary>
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
		} // OnEnter

		[MethodImpl(MethodImplOptions.Synchronized)]
		public TNotifyEvent get_OnExit()
		{
			return base.get_OnExit();
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnExit( TNotifyEvent Value)
		{
			base.set_OnExit(Value);
		}

		/// <summary>
		/// OnExit property override
		/// </summary>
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
		} // OnExit

		/// <summary>
		/// OnGetColors is the one list-box-specific event here. Its handler type comes from the
		/// color list box family, and its delegate is stored and raised entirely by the base class.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public TLBGetColorsEvent get_OnGetColors()
		{
			return base.get_OnGetColors();
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnGetColors( TLBGetColorsEvent Value)
		{
			base.set_OnGetColors(Value);
		}

		/// <summary>
		/// OnGetColors property override
		/// </summary>
		public event TLBGetColorsEvent OnGetColors
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				base.OnGetColors += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				base.OnGetColors -= value;
			}
		} // OnGetColors

		/// <summary>
		/// The keyboard events OnKeyDown, OnKeyPress and OnKeyUp forward the same way. KeyDown and
		/// KeyUp share one handler type, while KeyPress has its own.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public TKeyEvent get_OnKeyDown()
		{
			return base.get_OnKeyDown();
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnKeyDown( TKeyEvent Value)
		{
			base.set_OnKeyDown(Value);
		}

		/// <summary>
		/// OnKeyDown property override
		/// </summary>
		public event TKeyEvent OnKeyDown
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				base.OnKeyDown += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				base.OnKeyDown -= value;
			}
		} // OnKeyDown

		[MethodImpl(MethodImplOptions.Synchronized)]
		public TKeyPressEvent get_OnKeyPress()
		{
			return base.get_OnKeyPress();
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnKeyPress( TKeyPressEvent Value)
		{
			base.set_OnKeyPress(Value);
		}

		/// <summary>
		/// OnKeyPress property override
		/// </summary>
		public event TKeyPressEvent OnKeyPress
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				base.OnKeyPress += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				base.OnKeyPress -= value;
			}
		} // OnKeyPress

		[MethodImpl(MethodImplOptions.Synchronized)]
		public TKeyEvent get_OnKeyUp()
		{
			return base.get_OnKeyUp();
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnKeyUp( TKeyEvent Value)
		{
			base.set_OnKeyUp(Value);
		}

		/// <summary>
		/// OnKeyUp property override
		/// </summary>
		public event TKeyEvent OnKeyUp
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				base.OnKeyUp += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				base.OnKeyUp -= value;
			}
		} // OnKeyUp

		/// <summary>
		/// Mouse activation gets its own handler type, separate from the plain mouse events that
		/// follow, and forwards unchanged.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public TMouseActivateEvent get_OnMouseActivate()
		{
			return base.get_OnMouseActivate();
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnMouseActivate( TMouseActivateEvent Value)
		{
			base.set_OnMouseActivate(Value);
		}

		/// <summary>
		/// OnMouseActivate property override
		/// </summary>
		public event TMouseActivateEvent OnMouseActivate
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				base.OnMouseActivate += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				base.OnMouseActivate -= value;
			}
		} // OnMouseActivate

		/// <summary>
		/// OnMouseDown and OnMouseUp share TMouseEvent, while OnMouseMove uses a different handler
		/// type.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public TMouseEvent get_OnMouseDown()
		{
			return base.get_OnMouseDown();
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnMouseDown( TMouseEvent Value)
		{
			base.set_OnMouseDown(Value);
		}

		/// <summary>
		/// OnMouseDown property override
		/// </summary>
		public event TMouseEvent OnMouseDown
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				base.OnMouseDown += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				base.OnMouseDown -= value;
			}
		} // OnMouseDown

		/// <summary>
		/// OnMouseEnter and OnMouseLeave take plain TNotifyEvent handlers, so the same method used
		/// for OnClick can be attached here.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public TNotifyEvent get_OnMouseEnter()
		{
			return base.get_OnMouseEnter();
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnMouseEnter( TNotifyEvent Value)
		{
			base.set_OnMouseEnter(Value);
		}

		/// <summary>
		/// OnMouseEnter property override
		/// </summary>
		public event TNotifyEvent OnMouseEnter
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				base.OnMouseEnter += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				base.OnMouseEnter -= value;
			}
		} // OnMouseEnter

		[MethodImpl(MethodImplOptions.Synchronized)]
		public TNotifyEvent get_OnMouseLeave()
		{
			return base.get_OnMouseLeave();
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnMouseLeave( TNotifyEvent Value)
		{
			base.set_OnMouseLeave(Value);
		}

		/// <summary>
		/// OnMouseLeave property override
		/// </summary>
		public event TNotifyEvent OnMouseLeave
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				base.OnMouseLeave += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				base.OnMouseLeave -= value;
			}
		} // OnMouseLeave

		/// <summary>
		/// Synchronized here means a handler swap from another thread waits for any get_/set_ or
		/// add/remove call already running on this control.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public TMouseMoveEvent get_OnMouseMove()
		{
			return base.get_OnMouseMove();
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnMouseMove( TMouseMoveEvent Value)
		{
			base.set_OnMouseMove(Value);
		}

		/// <summary>
		/// OnMouseMove property override
		/// </summary>
		public event TMouseMoveEvent OnMouseMove
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				base.OnMouseMove += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				base.OnMouseMove -= value;
			}
		} // OnMouseMove

		[MethodImpl(MethodImplOptions.Synchronized)]
		public TMouseEvent get_OnMouseUp()
		{
			return base.get_OnMouseUp();
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnMouseUp( TMouseEvent Value)
		{
			base.set_OnMouseUp(Value);
		}

		/// <summary>
		/// OnMouseUp property override
		/// </summary>
		public event TMouseEvent OnMouseUp
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				base.OnMouseUp += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				base.OnMouseUp -= value;
			}
		} // OnMouseUp

		/// <summary>
		/// The start-of-dock and start-of-drag events use different handler types and forward to
		/// different base members.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public TStartDockEvent get_OnStartDock()
		{
			return base.get_OnStartDock();
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnStartDock( TStartDockEvent Value)
		{
			base.set_OnStartDock(Value);
		}

		/// <summary>
		/// OnStartDock property override
		/// </summary>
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
		} // OnStartDock

		/// <summary>
		/// Like every event method here, this passes the delegate through unchanged, and null is
		/// handed to the base setter as-is.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public TStartDragEvent get_OnStartDrag()
		{
			return base.get_OnStartDrag();
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnStartDrag( TStartDragEvent Value)
		{
			base.set_OnStartDrag(Value);
		}

		/// <summary>
		/// OnStartDrag property override
		/// </summary>
		public event TStartDragEvent OnStartDrag
		{
			// Last of the forwarded events; adding handlers here follows the same rule as OnClick,
			// going straight to the base event under the instance lock.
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
		} // OnStartDrag

	} // TColorListBox

} // Borland.Vcl
