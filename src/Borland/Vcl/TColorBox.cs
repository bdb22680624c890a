/*
 * Publishes the members of TCustomColorBox that a designer and the streaming system should see. It
 * does this by re-declaring each inherited property, event, indirect getter and setter, and
 * stored_ check on TColorBox, and every one of them forwards straight to the base member, so all
 * state stays in the base class. The attributes on the properties add designer defaults and
 * visibility without changing behaviour. The static constructor makes the ExtCtrls unit type
 * initialise before TColorBox is used. The nested ColorBoxFactory keeps a shared instance that
 * records TColorBox's type handle, links to the parent factory and builds new TColorBox objects
 * for an owner.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Drawing;
using System.ComponentModel;
using System.ComponentModel.Design;
using Borland.Delphi;
using Borland.Vcl;
namespace Borland.Vcl
{
	//----------------------------------------------------------------------
	[Borland.Delphi.TUnitName("Borland.Vcl.ExtCtrls")]
	public class TColorBox: TCustomColorBox
	{
		//----------------------------------------------------------------------
		[DefaultValue((short)0), Browsable(true)]
		public new TAlign Align
		{
			// Align is hidden with new rather than overridden, so code holding a TCustomColorBox
			// reference bypasses this accessor. Any logic added here would run only for callers
			// whose variable is typed as TColorBox; the value itself is kept by the base class.
			get{ return base.Align;}
			set{ base.Align = value;}
		} //Align
		//----------------------------------------------------------------------
		[DefaultValue((short)(-1)), Browsable(true)]
		public new Boolean AutoComplete
		{
			// DefaultValue is metadata for designers and serializers only and never initialises
			// the property, so the starting value is whatever the base class sets.
			get{ return base.AutoComplete ; }
			set{ base.AutoComplete = value; }
		}
		//----------------------------------------------------------------------
		[DefaultValue((short)0), Browsable(true)]
		public new Boolean AutoDropDown
		{
			// Nothing is cached on this class, so the getter always reflects the current base
			// state, even after the base changes it internally.
			get{ return base.AutoDropDown ; }
			set{ base.AutoDropDown = value; }
		}
		//----------------------------------------------------------------------
		[DefaultValue(0), Browsable(true)]
		public TColor DefaultColorColor
		{
			// Declared without new, unlike most neighbours here, but under C# rules it still hides
			// the inherited DefaultColorColor. Both accessors reach the base member explicitly
			// through base.
			get{ return base.DefaultColorColor ; }
			set{ base.DefaultColorColor = value; }
		}
		//----------------------------------------------------------------------
		[DefaultValue(0), Browsable(true)]
		public TColor NoneColorColor
		{
			// Like DefaultColorColor, this hides the inherited NoneColorColor without new and
			// forwards reads and writes to it.
			get{ return base.NoneColorColor ; }
			set{ base.NoneColorColor = value; }
		}
		//----------------------------------------------------------------------
		[DefaultValue(0), Browsable(true)]
		public TColor Selected
		{
			// Selected passes through as a TColor in both directions. Any mapping between that
			// colour and an entry in the list is done by the inherited member, not here.
			get{ return base.Selected ; }
			set{ base.Selected = value; }
		}
		//----------------------------------------------------------------------
		[DefaultValue((short)7), Browsable(true)]
		public TColorBoxStyle Style
		{
			// Assigning Style stores nothing on TColorBox, so whatever a new style changes in the
			// control depends entirely on the inherited setter.
			get{ return base.Style ; }
			set{ base.Style = value; }
		}
		//----------------------------------------------------------------------
		public new TAnchors Anchors
		{
			// Anchors carries no DefaultValue attribute and is paired with the stored_Anchors
			// method below, which is forwarded the same way.
			get{ return base.Anchors; }
			set{ base.Anchors = value; }
		} //Anchors
		//----------------------------------------------------------------------
		public new bool stored_Anchors()
		{
			// Returns the inherited stored_Anchors result unchanged. Because the method is hidden
			// with new, callers typed as the base class reach the same code directly, so both
			// paths give the same answer.
			return base.stored_Anchors(); 
		} //stored_Anchors
		//----------------------------------------------------------------------
		[DefaultValue((short)15), Browsable(true)]
		public new TBevelEdges BevelEdges
		{
			// The designer default of 15 is only an attribute value; the setter does no masking or
			// validation of the edge set before handing it to the base.
			get{ return base.BevelEdges ; }
			set{ base.BevelEdges = value; }
		}
		//----------------------------------------------------------------------
		[DefaultValue((short)2), Browsable(true)]
		public new TBevelCut BevelInner
		{
			// BevelInner and BevelOuter share the TBevelCut type but are separate inherited
			// members with different designer defaults (2 and 1). No relationship between them is
			// enforced here.
			get{ return base.BevelInner; }
			set{ base.BevelInner = value; }
		}
		//----------------------------------------------------------------------
		[DefaultValue((short)0), Browsable(true)]
		public new TBevelKind BevelKind
		{
			// BevelKind is forwarded independently of the edge and cut properties, so combinations
			// of them are accepted as given.
			get{ return base.BevelKind ; }
			set{ base.BevelKind = value; }
		}
		//----------------------------------------------------------------------
		[DefaultValue((short)1), Browsable(true)]
		public new TBevelCut BevelOuter
		{
			// See BevelInner: this setter touches only the outer cut.
			get{ return base.BevelOuter; }
			set{ base.BevelOuter = value; }
		}
		//----------------------------------------------------------------------
		public new TBiDiMode BiDiMode
		{
			// BiDiMode has no DefaultValue; its pairing with ParentBiDiMode and stored_BiDiMode is
			// handled by the inherited members, since each is forwarded on its own.
			get{ return base.BiDiMode; }
			set{ base.BiDiMode = value; }
		} //BiDiMode
		//----------------------------------------------------------------------
		public new bool stored_BiDiMode()
		{
			// Gives back exactly what the inherited stored_BiDiMode reports.
			return base.stored_BiDiMode(); 
		} //stored_BiDiMode
		//----------------------------------------------------------------------
		public new TColor Color
		{
			// Color, ParentColor and stored_Color are each forwarded on their own. Setting Color
			// here does not touch ParentColor unless the base setter does.
			get{ return base.Color; }
			set{ base.Color = value; }
		} //Color
		//----------------------------------------------------------------------
		public new bool stored_Color()
		{
			// Result comes straight from the inherited stored_Color.
			return base.stored_Color(); 
		} //stored_Color
		//----------------------------------------------------------------------
		[Browsable(true)]
		public new TSizeConstraints Constraints
		{
			// Constraints is an object-typed property. The setter hands the reference to the base
			// setter, which decides how it is taken over.
			get{ return base.Constraints ; }
			set{ base.Constraints = value; }
		}
		//----------------------------------------------------------------------
		public new bool Ctl3D
		{
			// Ctl3D and ParentCtl3D are separate forwards; any link between them lives in the base
			// class.
			get{ return base.Ctl3D; }
			set{ base.Ctl3D = value; }
		} //Ctl3D
		//----------------------------------------------------------------------
		public new bool stored_Ctl3D()
		{
			// Returns the inherited stored_Ctl3D result.
			return base.stored_Ctl3D(); 
		} //stored_Ctl3D
		//----------------------------------------------------------------------
		[DefaultValue(8), Browsable(true)]
		public new int DropDownCount
		{
			// No range check is done here, so values such as zero or negative counts reach the
			// base setter unchanged. The 8 is designer metadata only.
			get{ return base.DropDownCount ; }
			set{ base.DropDownCount = value; }
		}
		//----------------------------------------------------------------------
		public new bool Enabled
		{
			// Enabled is a plain pass-through with no DefaultValue; stored_Enabled below is paired
			// with it.
			get{ return base.Enabled; }
			set{ base.Enabled = value; }
		} //Enabled
		//----------------------------------------------------------------------
		public new bool stored_Enabled()
		{
			// Returns the inherited stored_Enabled result.
			return base.stored_Enabled(); 
		} //stored_Enabled
		//----------------------------------------------------------------------
		public new TFont Font
		{
			// Font is a TFont reference passed to the base setter as is. Pairing with ParentFont
			// and stored_Font is left to the inherited members.
			get{ return base.Font;}
			set{ base.Font = value;}
		} //Font
		//----------------------------------------------------------------------
		public new bool stored_Font()
		{
			// Returns the inherited stored_Font result.
			return base.stored_Font(); 
		} //stored_Font
		//----------------------------------------------------------------------
		[Browsable(true)]
		public new int ItemHeight
		{
			// ItemHeight is marked Browsable but has no DefaultValue, so designers have no
			// recorded default to compare its value against.
			get{ return base.ItemHeight ; }
			set{ base.ItemHeight = value; }
		} //ItemHeight
		//----------------------------------------------------------------------
		[DefaultValue((short)(-1)), Browsable(true)]
		public new Boolean ParentBiDiMode
		{
			// ParentBiDiMode is forwarded on its own; setting it here does not itself touch
			// BiDiMode.
			get{ return base.ParentBiDiMode ; }
			set{ base.ParentBiDiMode = value; }
		}
		//----------------------------------------------------------------------
		[DefaultValue((short)0), Browsable(true)]
		public new bool ParentColor
		{
			// The designer default here is 0, unlike ParentCtl3D, ParentFont and ParentShowHint
			// below.
			get{ return base.ParentColor; }
			set{ base.ParentColor = value; }
		} //ParentColor
		//----------------------------------------------------------------------
		[DefaultValue((short)(-1)), Browsable(true)]
		public new Boolean ParentCtl3D
		{
			// ParentCtl3D passes straight to the inherited property.
			get{ return base.ParentCtl3D ; }
			set{ base.ParentCtl3D = value; }
		}
		//----------------------------------------------------------------------
		[DefaultValue((short)(-1)), Browsable(true)]
		public new Boolean ParentFont
		{
			// ParentFont passes straight to the inherited property.
			get{ return base.ParentFont ; }
			set{ base.ParentFont = value; }
		}
		//----------------------------------------------------------------------
		[DefaultValue((short)(-1)), Browsable(true)]
		public new Boolean ParentShowHint
		{
			// ParentShowHint passes straight to the inherited property; ShowHint and
			// stored_ShowHint follow below.
			get{ return base.ParentShowHint ; }
			set{ base.ParentShowHint = value; }
		}
		//----------------------------------------------------------------------
		[Browsable(true)]
		public new TPopupMenu PopupMenu
		{
			// PopupMenu holds a reference to another component. Assigning null or a menu goes
			// straight to the base setter.
			get{ return base.PopupMenu;}
			set{ base.PopupMenu = value;}
		} //PopupMenu
		//----------------------------------------------------------------------
		public new bool ShowHint
		{
			// ShowHint has no DefaultValue and relies on stored_ShowHint below.
			get{ return base.ShowHint; }
			set{ base.ShowHint = value; }
		} //ShowHint
		//----------------------------------------------------------------------
		public new bool stored_ShowHint()
		{
			// Returns the inherited stored_ShowHint result.
			return base.stored_ShowHint(); 
		} //stored_ShowHint
		//----------------------------------------------------------------------
		[DefaultValue((short)(-1)), Browsable(true)]
		public new TTabOrder TabOrder
		{
			// TabOrder is forwarded without adjustment; any renumbering of sibling controls
			// happens in the base setter, not here.
			get{ return base.TabOrder ; }
			set{ base.TabOrder = value; }
		}
		//----------------------------------------------------------------------
		[DefaultValue((short)(-1)), Browsable(true)]
		public new Boolean TabStop
		{
			// TabStop passes through to the inherited property.
			get{ return base.TabStop ; }
			set{ base.TabStop = value; }
		}
		//----------------------------------------------------------------------
		[DefaultValue(true), Browsable(true)]
		public new Boolean Visible
		{
			// Visible carries DefaultValue(true) and also has a stored_Visible method below; both
			// are forwarded.
			get{ return base.Visible;}
			set{ base.Visible = value;}
		} //Visible
		//----------------------------------------------------------------------
		public new bool stored_Visible()
		{
			// Returns the inherited stored_Visible result.
			return base.stored_Visible(); 
		} //stored_Visible
		//----------------------------------------------------------------------
		public new event TNotifyEvent OnChange
		{
			// Synchronized makes each accessor lock this instance while it runs, so adding or
			// removing OnChange handlers through TColorBox is serialized with the other
			// synchronized members of the same object. The handler list itself belongs to the base
			// event.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add{base.OnChange += value;}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove{base.OnChange -= value;}
		}
		//----------------------------------------------------------------------
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new TNotifyEvent get_OnChange() // indirect getter
		{
			// Returns whatever delegate the inherited get_OnChange gives back, under the same
			// instance lock as the event accessors.
			return base.get_OnChange();
		}
		//----------------------------------------------------------------------
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new void set_OnChange( TNotifyEvent Value) // indirect setter
		{
			// Passes Value to the inherited set_OnChange. How it combines with handlers added
			// through the event accessors is decided there.
			base.set_OnChange(Value);
		}
		//----------------------------------------------------------------------
		public new event TNotifyEvent OnCloseUp
		{
			// Same locking and forwarding pattern as OnChange; OnCloseUp handlers are stored by
			// the base class.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add{base.OnCloseUp += value;}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove{base.OnCloseUp -= value;}
		}
		//----------------------------------------------------------------------
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new TNotifyEvent get_OnCloseUp() // indirect getter
		{
			// Returns the inherited OnCloseUp delegate under the instance lock.
			return base.get_OnCloseUp();
		}
		//----------------------------------------------------------------------
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new void set_OnCloseUp( TNotifyEvent Value) // indirect setter
		{
			// Passes Value on to the inherited set_OnCloseUp.
			base.set_OnCloseUp(Value);
		}
		//----------------------------------------------------------------------
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new bool stored_OnClick()
		{
			// Unlike the other stored_ methods in this class, this one carries Synchronized, so it
			// takes the instance lock before asking the base class.
			return base.stored_OnClick(); 
		} //stored_OnClick
		//----------------------------------------------------------------------
		public new event TNotifyEvent OnClick
		{
			// OnClick handlers go straight to the base event; the lock is held only for the
			// duration of the add or remove.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add{base.OnClick += value;}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove{base.OnClick -= value;}
		}
		//----------------------------------------------------------------------
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new TNotifyEvent get_OnClick() // indirect getter
		{
			// Returns the inherited OnClick delegate.
			return base.get_OnClick();
		}
		//----------------------------------------------------------------------
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new void set_OnClick( TNotifyEvent Value) // indirect setter
		{
			// Passes Value on to the inherited set_OnClick.
			base.set_OnClick(Value);
		}
		//----------------------------------------------------------------------
		public new event TContextPopupEvent OnContextPopup
		{
			// OnContextPopup uses the TContextPopupEvent delegate type, but the forwarding and
			// locking match the notify events.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add{base.OnContextPopup += value;}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove{base.OnContextPopup -= value;}
		}
		//----------------------------------------------------------------------
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new TContextPopupEvent get_OnContextPopup() // indirect getter
		{
			// Returns the inherited OnContextPopup delegate.
			return base.get_OnContextPopup();
		}
		//----------------------------------------------------------------------
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new void set_OnContextPopup( TContextPopupEvent Value) // indirect setter
		{
			base.set_OnContextPopup(Value);
		}
		//----------------------------------------------------------------------
		public new event TNotifyEvent OnDblClick
		{
			// OnDblClick handlers are kept by the base event.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add{base.OnDblClick += value;}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove{base.OnDblClick -= value;}
		}
		//----------------------------------------------------------------------
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new TNotifyEvent get_OnDblClick() // indirect getter
		{
			return base.get_OnDblClick();
		}
		//----------------------------------------------------------------------
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new void set_OnDblClick( TNotifyEvent Value) // indirect setter
		{
			base.set_OnDblClick(Value);
		}
		//----------------------------------------------------------------------
		public new event TDragDropEvent OnDragDrop
		{
			// OnDragDrop and OnDragOver below use their own delegate types; both are forwarded
			// under the instance lock.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add{base.OnDragDrop += value;}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove{base.OnDragDrop -= value;}
		}
		//----------------------------------------------------------------------
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new TDragDropEvent get_OnDragDrop() // indirect getter
		{
			return base.get_OnDragDrop();
		}
		//----------------------------------------------------------------------
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new void set_OnDragDrop( TDragDropEvent Value) // indirect setter
		{
			base.set_OnDragDrop(Value);
		}
		//----------------------------------------------------------------------
		public new event TDragOverEvent OnDragOver
		{
			// Adding or removing an OnDragOver handler goes straight to the base event.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add{base.OnDragOver += value;}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove{base.OnDragOver -= value;}
		}
		//----------------------------------------------------------------------
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new TDragOverEvent get_OnDragOver() // indirect getter
		{
			return base.get_OnDragOver();
		}
		//----------------------------------------------------------------------
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new void set_OnDragOver( TDragOverEvent Value) // indirect setter
		{
			base.set_OnDragOver(Value);
		}
		//----------------------------------------------------------------------
		public new event TNotifyEvent OnDropDown
		{
			// OnDropDown and OnCloseUp are separate base events, each forwarded here on its own.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add{base.OnDropDown += value;}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove{base.OnDropDown -= value;}
		}
		//----------------------------------------------------------------------
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new TNotifyEvent get_OnDropDown() // indirect getter
		{
			return base.get_OnDropDown();
		}
		//----------------------------------------------------------------------
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new void set_OnDropDown( TNotifyEvent Value) // indirect setter
		{
			base.set_OnDropDown(Value);
		}
		//----------------------------------------------------------------------
		public new event TEndDragEvent OnEndDock
		{
			// OnEndDock and OnEndDrag share the TEndDragEvent delegate type but are distinct base
			// events.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add{base.OnEndDock += value;}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove{base.OnEndDock -= value;}
		}
		//----------------------------------------------------------------------
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new TEndDragEvent get_OnEndDock() // indirect getter
		{
			return base.get_OnEndDock();
		}
		//----------------------------------------------------------------------
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new void set_OnEndDock( TEndDragEvent Value) // indirect setter
		{
			base.set_OnEndDock(Value);
		}
		//----------------------------------------------------------------------
		public new event TEndDragEvent OnEndDrag
		{
			// OnEndDrag handlers are forwarded to the base event under the instance lock.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add{base.OnEndDrag += value;}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove{base.OnEndDrag -= value;}
		}
		//----------------------------------------------------------------------
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new TEndDragEvent get_OnEndDrag() // indirect getter
		{
			return base.get_OnEndDrag();
		}
		//----------------------------------------------------------------------
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new void set_OnEndDrag( TEndDragEvent Value) // indirect setter
		{
			base.set_OnEndDrag(Value);
		}
		//----------------------------------------------------------------------
		public new event TNotifyEvent OnEnter
		{
			// OnEnter and OnExit are forwarded separately; raising them is up to the base class.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add{base.OnEnter += value;}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove{base.OnEnter -= value;}
		}
		//----------------------------------------------------------------------
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new TNotifyEvent get_OnEnter() // indirect getter
		{
			return base.get_OnEnter();
		}
		//----------------------------------------------------------------------
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new void set_OnEnter( TNotifyEvent Value) // indirect setter
		{
			base.set_OnEnter(Value);
		}
		//----------------------------------------------------------------------
		public new event TNotifyEvent OnExit
		{
			// OnExit handlers go straight to the base event.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add{base.OnExit += value;}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove{base.OnExit -= value;}
		}
		//----------------------------------------------------------------------
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new TNotifyEvent get_OnExit() // indirect getter
		{
			return base.get_OnExit();
		}
		//----------------------------------------------------------------------
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new void set_OnExit( TNotifyEvent Value) // indirect setter
		{
			base.set_OnExit(Value);
		}
		//----------------------------------------------------------------------
		public new event TGetColorsEvent OnGetColors
		{
			// OnGetColors uses TGetColorsEvent, the one delegate type here specific to colour
			// boxes. Handlers are stored by the base event like the rest.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add{base.OnGetColors += value;}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove{base.OnGetColors -= value;}
		}
		//----------------------------------------------------------------------
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new TGetColorsEvent get_OnGetColors() // indirect getter
		{
			// Returns the inherited OnGetColors delegate.
			return base.get_OnGetColors();
		}
		//----------------------------------------------------------------------
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new void set_OnGetColors( TGetColorsEvent Value) // indirect setter
		{
			// Passes Value on to the inherited set_OnGetColors.
			base.set_OnGetColors(Value);
		}
		//----------------------------------------------------------------------
		public new event TKeyEvent OnKeyDown
		{
			// OnKeyDown and OnKeyUp share TKeyEvent but are separate base events.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add{base.OnKeyDown += value;}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove{base.OnKeyDown -= value;}
		}
		//----------------------------------------------------------------------
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new TKeyEvent get_OnKeyDown() // indirect getter
		{
			return base.get_OnKeyDown();
		}
		//----------------------------------------------------------------------
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new void set_OnKeyDown( TKeyEvent Value) // indirect setter
		{
			base.set_OnKeyDown(Value);
		}
		//----------------------------------------------------------------------
		public new event TKeyPressEvent OnKeyPress
		{
			// OnKeyPress uses its own TKeyPressEvent type and forwards like the others.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add{base.OnKeyPress += value;}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove{base.OnKeyPress -= value;}
		}
		//----------------------------------------------------------------------
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new TKeyPressEvent get_OnKeyPress() // indirect getter
		{
			return base.get_OnKeyPress();
		}
		//----------------------------------------------------------------------
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new void set_OnKeyPress( TKeyPressEvent Value) // indirect setter
		{
			base.set_OnKeyPress(Value);
		}
		//----------------------------------------------------------------------
		public new event TKeyEvent OnKeyUp
		{
			// OnKeyUp handlers go straight to the base event.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add{base.OnKeyUp += value;}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove{base.OnKeyUp -= value;}
		}
		//----------------------------------------------------------------------
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new TKeyEvent get_OnKeyUp() // indirect getter
		{
			return base.get_OnKeyUp();
		}
		//----------------------------------------------------------------------
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new void set_OnKeyUp( TKeyEvent Value) // indirect setter
		{
			base.set_OnKeyUp(Value);
		}
		//----------------------------------------------------------------------
		public new event TNotifyEvent OnMouseEnter
		{
			// OnMouseEnter and OnMouseLeave are forwarded independently.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add{base.OnMouseEnter += value;}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove{base.OnMouseEnter -= value;}
		}
		//----------------------------------------------------------------------
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new TNotifyEvent get_OnMouseEnter() // indirect getter
		{
			return base.get_OnMouseEnter();
		}
		//----------------------------------------------------------------------
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new void set_OnMouseEnter( TNotifyEvent Value) // indirect setter
		{
			base.set_OnMouseEnter(Value);
		}
		//----------------------------------------------------------------------
		public new event TNotifyEvent OnMouseLeave
		{
			// OnMouseLeave handlers go straight to the base event.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add{base.OnMouseLeave += value;}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove{base.OnMouseLeave -= value;}
		}
		//----------------------------------------------------------------------
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new TNotifyEvent get_OnMouseLeave() // indirect getter
		{
			return base.get_OnMouseLeave();
		}
		//----------------------------------------------------------------------
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new void set_OnMouseLeave( TNotifyEvent Value) // indirect setter
		{
			base.set_OnMouseLeave(Value);
		}
		//----------------------------------------------------------------------
		public new event TNotifyEvent OnSelect
		{
			// OnSelect is separate from OnChange and OnClick in the base class; this class adds
			// nothing between them.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add{base.OnSelect += value;}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove{base.OnSelect -= value;}
		}
		//----------------------------------------------------------------------
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new TNotifyEvent get_OnSelect() // indirect getter
		{
			return base.get_OnSelect();
		}
		//----------------------------------------------------------------------
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new void set_OnSelect( TNotifyEvent Value) // indirect setter
		{
			base.set_OnSelect(Value);
		}
		//----------------------------------------------------------------------
		public new event TStartDockEvent OnStartDock
		{
			// OnStartDock and OnStartDrag have their own delegate types and follow the same
			// forwarding pattern.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add{base.OnStartDock += value;}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove{base.OnStartDock -= value;}
		}
		//----------------------------------------------------------------------
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new TStartDockEvent get_OnStartDock() // indirect getter
		{
			return base.get_OnStartDock();
		}
		//----------------------------------------------------------------------
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new void set_OnStartDock( TStartDockEvent Value) // indirect setter
		{
			base.set_OnStartDock(Value);
		}
		//----------------------------------------------------------------------
		public new event TStartDragEvent OnStartDrag
		{
			// OnStartDrag handlers go straight to the base event.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add{base.OnStartDrag += value;}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove{base.OnStartDrag -= value;}
		}
		//----------------------------------------------------------------------
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new TStartDragEvent get_OnStartDrag() // indirect getter
		{
			return base.get_OnStartDrag();
		}
		//----------------------------------------------------------------------
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new void set_OnStartDrag( TStartDragEvent Value) // indirect setter
		{
			base.set_OnStartDrag(Value);
		}
		//----------------------------------------------------------------------
		static TColorBox()
		{
			// RunClassConstructor runs the static constructor of Borland.Vcl.Units.ExtCtrls if it
			// has not already run, so that unit type is initialised before any TColorBox member is
			// used. Later calls do nothing more.
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.ExtCtrls).TypeHandle);
		}

		/// <summary>
		/// The TCustomColorBox constructor does all construction work, and AOwner is passed on
		/// unchanged.
		/// </summary>
		public TColorBox(System.ComponentModel.Component AOwner) : base(AOwner) {}
		/// <summary>
		/// ComVisible(false) keeps the factory out of COM type exposure, and CLSCompliant(false)
		/// marks it as outside the CLS rules.
		/// </summary>
		[System.Runtime.InteropServices.ComVisible(false),CLSCompliant(false)]
		public  class ColorBoxFactory: TCustomColorBox.CustomColorBoxFactory
		{
			/// <summary>
			/// Hides the inherited SharedInstance with a field of this type, so the base field and
			/// this one refer to different factory objects. The static constructor below fills it.
			/// </summary>
			public static new ColorBoxFactory SharedInstance;

			public ColorBoxFactory() : base()
			{
				// Runs after the base constructor and overwrites the inherited FInstanceTypeHandle
				// with TColorBox's handle.
				FInstanceTypeHandle = typeof(TColorBox).TypeHandle;
				// Reading the parent's SharedInstance makes sure that type is initialised first,
				// so FClassParent receives the parent's shared factory.
				FClassParent = TCustomColorBox.CustomColorBoxFactory.SharedInstance;}

			static ColorBoxFactory()
			{
				// Creating SharedInstance runs the instance constructor above, which reads the
				// parent's shared factory. On first use the chain of shared factories is therefore
				// linked from this class back to its parent.
				SharedInstance = new ColorBoxFactory();
				// Runs after SharedInstance is set, so if TColorBox's initialisation reads this
				// factory it finds the field already filled.
				RuntimeHelpers.RunClassConstructor(typeof(TColorBox).TypeHandle);
			}

			override public object CreateInstance(System.ComponentModel.Component AOwner)
			{
				// Each call makes a new TColorBox with the given owner, so callers using this
				// factory get TColorBox rather than the base colour box type.
				return new TColorBox(AOwner);
			}

		}

	}; //TColorBox

	//----------------------------------------------------------------------
} //	namespace Borland.Vcl
