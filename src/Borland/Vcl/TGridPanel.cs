/*
 * TGridPanel republishes the grid-panel control defined by TCustomGridPanel. It hides inherited
 * properties, accessor methods and events with `new` members that only forward to the base class.
 * The point is to attach designer attributes such as BrowsableAttribute and DefaultValueAttribute,
 * so no member adds state or logic of its own. Event accessors run under
 * MethodImplOptions.Synchronized, and handlers still end up stored by the base class. The nested
 * GridPanelClass singleton links TGridPanel to its parent class object and builds new panels
 * through CreateInstance.
 */
using Borland.Delphi;
using Borland.Vcl.Units;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace Borland.Vcl
{
	/// <summary>
	/// The class keeps no fields of its own: every value read or written through it lives in
	/// TCustomGridPanel. Changing behaviour therefore means changing the base class, while this
	/// class only controls which members are visible and what defaults are declared for them.
	/// </summary>
	[Borland.Delphi.TUnitName("Borland.Vcl.ExtCtrls")]
	public class TGridPanel : Borland.Vcl.TCustomGridPanel
	{
		/// <summary>
		/// BrowsableAttribute(false) hides DockManager from property browsers while it stays usable
		/// from code. Both accessors hand the value straight to the base property, so assigning
		/// here is the same as assigning to base.DockManager.
		/// </summary>
		[BrowsableAttribute(false)]
		public new IDockManager DockManager
		{
			get
			{
				return base.DockManager;
			}
			
			set
			{
				base.DockManager = value;
			}
			
		}
		
		/// <summary>
		/// DefaultValueAttribute tells designers and serializers which value counts as the default,
		/// so a value equal to it is usually not persisted. If the base class starts with a
		/// different value, this declared default has to be changed with it, or saved forms will
		/// drop or keep the property incorrectly.
		/// </summary>
		[DefaultValueAttribute((short)0)]
		[BrowsableAttribute(true)]
		public new TAlign Align
		{
			get
			{
				return base.Align;
			}
			
			set
			{
				base.Align = value;
			}
			
		}
		
		/// <summary>
		/// Same forwarding pattern as Align: the getter and setter are one-line pass-throughs, and
		/// only the attributes differ from the inherited member.
		/// </summary>
		[BrowsableAttribute(true)]
		[DefaultValueAttribute((short)2)]
		public new TAlignment Alignment
		{
			get
			{
				return base.Alignment;
			}
			
			set
			{
				base.Alignment = value;
			}
			
		}
		
		/// <summary>
		/// A SpecialName method named like a property getter rather than a C# property; it hides
		/// the base member of the same name and returns base.Anchors unchanged.
		/// </summary>
		[SpecialName]
		public new TAnchors get_Anchors()
		{
			return base.Anchors;
		}
		
		/// <summary>
		/// Setter counterpart of get_Anchors; the value goes straight to base.Anchors, so any
		/// validation or layout update happens there.
		/// </summary>
		[SpecialName]
		public new void set_Anchors(TAnchors Value)
		{
			base.Anchors = Value;
		}
		
		/// <summary>
		/// The stored_ methods in this class return whatever the base class's stored_ method of the
		/// same name returns. For Anchors, stored_Anchors adds no condition of its own.
		/// </summary>
		public new bool stored_Anchors()
		{
			return base.stored_Anchors();
		}
		
		/// <summary>
		/// The [param: In] marker on this setter only adds the In attribute to the value parameter
		/// in metadata; the setter body is still a plain assignment to the base property.
		/// </summary>
		[BrowsableAttribute(true)]
		[DefaultValueAttribute((short)15)]
		public new TBevelEdges BevelEdges
		{
			get
			{
				return base.BevelEdges;
			}
			
			[param: In]
			set
			{
				base.BevelEdges = value;
			}
			
		}
		
		[BrowsableAttribute(true)]
		[DefaultValueAttribute((short)0)]
		public new TBevelCut BevelInner
		{
			get
			{
				return base.BevelInner;
			}
			
			set
			{
				base.BevelInner = value;
			}
			
		}
		
		[BrowsableAttribute(true)]
		[DefaultValueAttribute((short)0)]
		public new TBevelKind BevelKind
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
			
		}
		
		[BrowsableAttribute(true)]
		[DefaultValueAttribute((short)2)]
		public new TBevelCut BevelOuter
		{
			get
			{
				return base.BevelOuter;
			}
			
			set
			{
				base.BevelOuter = value;
			}
			
		}
		
		
		/// <summary>
		/// Unlike most neighbours, this default is given as an int literal rather than a short
		/// cast; the attribute stores whatever constant type it is handed.
		/// </summary>
		[BrowsableAttribute(true)]
		[DefaultValueAttribute(1)]
		public new TBevelWidth BevelWidth
		{
			get
			{
				return base.BevelWidth;
			}
			
			set
			{
				base.BevelWidth = value;
			}
			
		}
		
		/// <summary>
		/// BiDiMode follows the same get_/set_/stored_ trio as Anchors, and all three only call the
		/// base member.
		/// </summary>
		[SpecialName]
		public new TBiDiMode get_BiDiMode()
		{
			return base.BiDiMode;
		}
		
		[SpecialName]
		public new void set_BiDiMode(TBiDiMode Value)
		{
			base.BiDiMode = Value;
		}
		
		public new bool stored_BiDiMode()
		{
			return base.stored_BiDiMode();
		}
		
		[BrowsableAttribute(true)]
		[DefaultValueAttribute(0)]
		public new TBorderWidth BorderWidth
		{
			get
			{
				return base.BorderWidth;
			}
			
			set
			{
				base.BorderWidth = value;
			}
			
		}
		
		[BrowsableAttribute(true)]
		[DefaultValueAttribute((short)0)]
		public new TBorderStyle BorderStyle
		{
			get
			{
				return base.BorderStyle;
			}
			
			set
			{
				base.BorderStyle = value;
			}
			
		}
		
		/// <summary>
		/// The TCaption attribute on the return value and on the setter parameter is copied onto
		/// these accessors; the string itself passes through untouched.
		/// </summary>
		[SpecialName]
		[return: TCaption]
		public new string get_Caption()
		{
			return base.Caption;
		}
		
		/// <summary>
		/// Value is marked [In] and [TCaption] and is assigned to base.Caption as-is, so null or
		/// empty captions are handled by the base class.
		/// </summary>
		[SpecialName]
		public new void set_Caption([In] [TCaption] string Value)
		{
			base.Caption = Value;
		}
		
		public new bool stored_Caption()
		{
			return base.stored_Caption();
		}
		
		[SpecialName]
		public new TColor get_Color()
		{
			return base.Color;
		}
		
		[SpecialName]
		public new void set_Color(TColor Value)
		{
			base.Color = Value;
		}
		
		public new bool stored_Color()
		{
			return base.stored_Color();
		}
		
		/// <summary>
		/// ColumnCollection carries no DefaultValueAttribute, so it does not declare a default the
		/// way the simpler flags do; the setter replaces the base collection reference with the one
		/// passed in.
		/// </summary>
		[BrowsableAttribute(true)]
		public new TColumnCollection ColumnCollection
		{
			get
			{
				return base.ColumnCollection;
			}
			
			[param: In]
			set
			{
				base.ColumnCollection = value;
			}
			
		}
		
		[BrowsableAttribute(true)]
		public new TSizeConstraints Constraints
		{
			get
			{
				return base.Constraints;
			}
			
			[param: In]
			set
			{
				base.Constraints = value;
			}
			
		}
		
		/// <summary>
		/// ControlCollection forwards like ColumnCollection and RowCollection; the three
		/// collections are read and assigned through the base, never copied here.
		/// </summary>
		[BrowsableAttribute(true)]
		public new TControlCollection ControlCollection
		{
			get
			{
				return base.ControlCollection;
			}
			
			[param: In]
			set
			{
				base.ControlCollection = value;
			}
			
		}
		
		[SpecialName]
		public new bool get_Ctl3D()
		{
			return base.Ctl3D;
		}
		
		[SpecialName]
		public new void set_Ctl3D(bool Value)
		{
			base.Ctl3D = Value;
		}
		
		public new bool stored_Ctl3D()
		{
			return base.stored_Ctl3D();
		}
		
		/// <summary>
		/// UseDockManager, FullRepaint and the Parent* flags declare a bool default through a short
		/// constant. The value given is the attribute's literal argument and is not converted here.
		/// </summary>
		[BrowsableAttribute(true)]
		[DefaultValueAttribute((short)-1)]
		public new bool UseDockManager
		{
			get
			{
				return base.UseDockManager;
			}
			
			set
			{
				base.UseDockManager = value;
			}
			
		}
		
		[BrowsableAttribute(true)]
		[DefaultValueAttribute((short)0)]
		public new bool DockSite
		{
			get
			{
				return base.DockSite;
			}
			
			set
			{
				base.DockSite = value;
			}
			
		}
		
		[BrowsableAttribute(true)]
		[DefaultValueAttribute((short)-12)]
		public new TCursor DragCursor
		{
			get
			{
				return base.DragCursor;
			}
			
			set
			{
				base.DragCursor = value;
			}
			
		}
		
		[BrowsableAttribute(true)]
		[DefaultValueAttribute((short)0)]
		public new TDragKind DragKind
		{
			get
			{
				return base.DragKind;
			}
			
			set
			{
				base.DragKind = value;
			}
			
		}
		
		[BrowsableAttribute(true)]
		[DefaultValueAttribute((short)0)]
		public new TDragMode DragMode
		{
			get
			{
				return base.DragMode;
			}
			
			set
			{
				base.DragMode = value;
			}
			
		}
		
		[SpecialName]
		public new bool get_Enabled()
		{
			return base.Enabled;
		}
		
		[SpecialName]
		public new void set_Enabled(bool Value)
		{
			base.Enabled = Value;
		}
		
		public new bool stored_Enabled()
		{
			return base.stored_Enabled();
		}
		
		[BrowsableAttribute(true)]
		[DefaultValueAttribute((short)0)]
		public new TExpandStyle ExpandStyle
		{
			get
			{
				return base.ExpandStyle;
			}
			
			set
			{
				base.ExpandStyle = value;
			}
			
		}
		
		[BrowsableAttribute(true)]
		[DefaultValueAttribute((short)-1)]
		public new bool FullRepaint
		{
			get
			{
				return base.FullRepaint;
			}
			
			set
			{
				base.FullRepaint = value;
			}
			
		}
		
		[SpecialName]
		public new TFont get_Font()
		{
			return base.Font;
		}
		
		[SpecialName]
		public new void set_Font(TFont Value)
		{
			base.Font = Value;
		}
		
		public new bool stored_Font()
		{
			return base.stored_Font();
		}
		
		/// <summary>
		/// Locked is a plain pass-through; whatever effect locking has on the panel comes from
		/// TCustomGridPanel.
		/// </summary>
		[BrowsableAttribute(true)]
		[DefaultValueAttribute((short)0)]
		public new bool Locked
		{
			get
			{
				return base.Locked;
			}
			
			set
			{
				base.Locked = value;
			}
			
		}
		
		/// <summary>
		/// Padding forwards the object reference in both directions, so callers get the base
		/// instance back from the getter.
		/// </summary>
		[BrowsableAttribute(true)]
		public new TPadding Padding
		{
			get
			{
				return base.Padding;
			}
			
			[param: In]
			set
			{
				base.Padding = value;
			}
			
		}
		
		[BrowsableAttribute(true)]
		[DefaultValueAttribute((short)-1)]
		public new bool ParentBiDiMode
		{
			get
			{
				return base.ParentBiDiMode;
			}
			
			set
			{
				base.ParentBiDiMode = value;
			}
			
		}
		
		[SpecialName]
		public new bool get_ParentBackground()
		{
			return base.ParentBackground;
		}
		
		[SpecialName]
		public new void set_ParentBackground(bool Value)
		{
			base.ParentBackground = Value;
		}
		
		public new bool stored_ParentBackground()
		{
			return base.stored_ParentBackground();
		}
		
		[BrowsableAttribute(true)]
		[DefaultValueAttribute((short)0)]
		public new bool ParentColor
		{
			get
			{
				return base.ParentColor;
			}
			
			set
			{
				base.ParentColor = value;
			}
			
		}
		
		[BrowsableAttribute(true)]
		[DefaultValueAttribute((short)-1)]
		public new bool ParentCtl3D
		{
			get
			{
				return base.ParentCtl3D;
			}
			
			set
			{
				base.ParentCtl3D = value;
			}
			
		}
		
		[BrowsableAttribute(true)]
		[DefaultValueAttribute((short)-1)]
		public new bool ParentFont
		{
			get
			{
				return base.ParentFont;
			}
			
			set
			{
				base.ParentFont = value;
			}
			
		}
		
		[BrowsableAttribute(true)]
		[DefaultValueAttribute((short)-1)]
		public new bool ParentShowHint
		{
			get
			{
				return base.ParentShowHint;
			}
			
			set
			{
				base.ParentShowHint = value;
			}
			
		}
		
		[BrowsableAttribute(true)]
		public new TPopupMenu PopupMenu
		{
			get
			{
				return base.PopupMenu;
			}
			
			set
			{
				base.PopupMenu = value;
			}
			
		}
		
		/// <summary>
		/// RowCollection mirrors ColumnCollection; together they are the two collections exposed
		/// for the grid's rows and columns.
		/// </summary>
		[BrowsableAttribute(true)]
		public new TRowCollection RowCollection
		{
			get
			{
				return base.RowCollection;
			}
			
			[param: In]
			set
			{
				base.RowCollection = value;
			}
			
		}
		
		[SpecialName]
		public new bool get_ShowHint()
		{
			return base.ShowHint;
		}
		
		[SpecialName]
		public new void set_ShowHint(bool Value)
		{
			base.ShowHint = Value;
		}
		
		public new bool stored_ShowHint()
		{
			return base.stored_ShowHint();
		}
		
		[BrowsableAttribute(true)]
		[DefaultValueAttribute((short)-1)]
		public new TTabOrder TabOrder
		{
			get
			{
				return base.TabOrder;
			}
			
			set
			{
				base.TabOrder = value;
			}
			
		}
		
		[BrowsableAttribute(true)]
		[DefaultValueAttribute((short)0)]
		public new bool TabStop
		{
			get
			{
				return base.TabStop;
			}
			
			set
			{
				base.TabStop = value;
			}
			
		}
		
		[BrowsableAttribute(true)]
		[DefaultValueAttribute((short)2)]
		public new TVerticalAlignment VerticalAlignment
		{
			get
			{
				return base.VerticalAlignment;
			}
			
			[param: In]
			set
			{
				base.VerticalAlignment = value;
			}
			
		}
		
		/// <summary>
		/// Visible is the last of the get_/set_/stored_ trios; its stored_ result comes from
		/// base.stored_Visible.
		/// </summary>
		[SpecialName]
		public new bool get_Visible()
		{
			return base.Visible;
		}
		
		[SpecialName]
		public new void set_Visible(bool Value)
		{
			base.Visible = Value;
		}
		
		public new bool stored_Visible()
		{
			return base.stored_Visible();
		}
		
		/// <summary>
		/// MethodImplOptions.Synchronized makes the method hold a lock on the panel instance while
		/// it runs. Handler reads and writes through these accessors are therefore serialized per
		/// panel, together with the synchronized event add and remove accessors.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new TAlignInsertBeforeEvent get_OnAlignInsertBefore()
		{
			return base.get_OnAlignInsertBefore();
		}
		
		/// <summary>
		/// The setter replaces the base handler through base.set_OnAlignInsertBefore, while the
		/// event accessors below add or remove through the base event. Both routes therefore change
		/// the same base handler.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new void set_OnAlignInsertBefore(TAlignInsertBeforeEvent Value)
		{
			base.set_OnAlignInsertBefore(Value);
		}
		
		/// <summary>
		/// A custom event whose add and remove accessors apply += and -= to the base event, so
		/// subscribing here runs the base event's own add and remove logic.
		/// </summary>
		public event TAlignInsertBeforeEvent OnAlignInsertBefore
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				base.OnAlignInsertBefore += value;
			}
			
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				base.OnAlignInsertBefore -= value;
			}
			
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new TAlignPositionEvent get_OnAlignPosition()
		{
			return base.get_OnAlignPosition();
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new void set_OnAlignPosition(TAlignPositionEvent Value)
		{
			base.set_OnAlignPosition(Value);
		}
		
		public event TAlignPositionEvent OnAlignPosition
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				base.OnAlignPosition += value;
			}
			
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				base.OnAlignPosition -= value;
			}
			
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new TCanResizeEvent get_OnCanResize()
		{
			return base.get_OnCanResize();
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new void set_OnCanResize(TCanResizeEvent Value)
		{
			base.set_OnCanResize(Value);
		}
		
		public event TCanResizeEvent OnCanResize
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				base.OnCanResize += value;
			}
			
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				base.OnCanResize -= value;
			}
			
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new TNotifyEvent get_OnClick()
		{
			return base.get_OnClick();
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new void set_OnClick(TNotifyEvent Value)
		{
			base.set_OnClick(Value);
		}
		
		/// <summary>
		/// stored_OnClick is the only stored_ method in this class marked Synchronized; its result
		/// still comes straight from the base call.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new bool stored_OnClick()
		{
			return base.stored_OnClick();
		}
		
		/// <summary>
		/// OnClick can be reached three ways: the event, get_OnClick/set_OnClick, and the base
		/// members. All of them change the single handler held by the base class.
		/// </summary>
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
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new TConstrainedResizeEvent get_OnConstrainedResize()
		{
			return base.get_OnConstrainedResize();
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new void set_OnConstrainedResize(TConstrainedResizeEvent Value)
		{
			base.set_OnConstrainedResize(Value);
		}
		
		public event TConstrainedResizeEvent OnConstrainedResize
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				base.OnConstrainedResize += value;
			}
			
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				base.OnConstrainedResize -= value;
			}
			
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new TContextPopupEvent get_OnContextPopup()
		{
			return base.get_OnContextPopup();
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new void set_OnContextPopup(TContextPopupEvent Value)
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
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new TDockDropEvent get_OnDockDrop()
		{
			return base.get_OnDockDrop();
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new void set_OnDockDrop(TDockDropEvent Value)
		{
			base.set_OnDockDrop(Value);
		}
		
		public event TDockDropEvent OnDockDrop
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				base.OnDockDrop += value;
			}
			
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				base.OnDockDrop -= value;
			}
			
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new TDockOverEvent get_OnDockOver()
		{
			return base.get_OnDockOver();
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new void set_OnDockOver(TDockOverEvent Value)
		{
			base.set_OnDockOver(Value);
		}
		
		public event TDockOverEvent OnDockOver
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				base.OnDockOver += value;
			}
			
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				base.OnDockOver -= value;
			}
			
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new TNotifyEvent get_OnDblClick()
		{
			return base.get_OnDblClick();
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new void set_OnDblClick(TNotifyEvent Value)
		{
			base.set_OnDblClick(Value);
		}
		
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
			
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new TDragDropEvent get_OnDragDrop()
		{
			return base.get_OnDragDrop();
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new void set_OnDragDrop(TDragDropEvent Value)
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
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new TDragOverEvent get_OnDragOver()
		{
			return base.get_OnDragOver();
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new void set_OnDragOver(TDragOverEvent Value)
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
		
		/// <summary>
		/// OnEndDock uses the same TEndDragEvent delegate type as OnEndDrag, but it forwards to the
		/// separate base OnEndDock accessors.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new TEndDragEvent get_OnEndDock()
		{
			return base.get_OnEndDock();
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new void set_OnEndDock(TEndDragEvent Value)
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
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new TEndDragEvent get_OnEndDrag()
		{
			return base.get_OnEndDrag();
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new void set_OnEndDrag(TEndDragEvent Value)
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
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new TNotifyEvent get_OnEnter()
		{
			return base.get_OnEnter();
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new void set_OnEnter(TNotifyEvent Value)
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
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new TNotifyEvent get_OnExit()
		{
			return base.get_OnExit();
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new void set_OnExit(TNotifyEvent Value)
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
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new TGetSiteInfoEvent get_OnGetSiteInfo()
		{
			return base.get_OnGetSiteInfo();
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new void set_OnGetSiteInfo(TGetSiteInfoEvent Value)
		{
			base.set_OnGetSiteInfo(Value);
		}
		
		public event TGetSiteInfoEvent OnGetSiteInfo
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				base.OnGetSiteInfo += value;
			}
			
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				base.OnGetSiteInfo -= value;
			}
			
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new TMouseActivateEvent get_OnMouseActivate()
		{
			return base.get_OnMouseActivate();
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new void set_OnMouseActivate(TMouseActivateEvent Value)
		{
			base.set_OnMouseActivate(Value);
		}
		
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
			
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new TMouseEvent get_OnMouseDown()
		{
			return base.get_OnMouseDown();
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new void set_OnMouseDown(TMouseEvent Value)
		{
			base.set_OnMouseDown(Value);
		}
		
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
			
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new TNotifyEvent get_OnMouseEnter()
		{
			return base.get_OnMouseEnter();
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new void set_OnMouseEnter(TNotifyEvent Value)
		{
			base.set_OnMouseEnter(Value);
		}
		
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
			
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new TNotifyEvent get_OnMouseLeave()
		{
			return base.get_OnMouseLeave();
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new void set_OnMouseLeave(TNotifyEvent Value)
		{
			base.set_OnMouseLeave(Value);
		}
		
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
			
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new TMouseMoveEvent get_OnMouseMove()
		{
			return base.get_OnMouseMove();
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new void set_OnMouseMove(TMouseMoveEvent Value)
		{
			base.set_OnMouseMove(Value);
		}
		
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
			
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new TMouseEvent get_OnMouseUp()
		{
			return base.get_OnMouseUp();
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new void set_OnMouseUp(TMouseEvent Value)
		{
			base.set_OnMouseUp(Value);
		}
		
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
			
		}
		
		/// <summary>
		/// OnResize follows the same synchronized get/set/add/remove pattern as the other events,
		/// and all four forward to base members.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new TNotifyEvent get_OnResize()
		{
			return base.get_OnResize();
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new void set_OnResize(TNotifyEvent Value)
		{
			base.set_OnResize(Value);
		}
		
		public event TNotifyEvent OnResize
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				base.OnResize += value;
			}
			
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				base.OnResize -= value;
			}
			
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new TStartDockEvent get_OnStartDock()
		{
			return base.get_OnStartDock();
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new void set_OnStartDock(TStartDockEvent Value)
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
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new TStartDragEvent get_OnStartDrag()
		{
			return base.get_OnStartDrag();
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new void set_OnStartDrag(TStartDragEvent Value)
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
		
		/// <summary>
		/// OnUnDock is the last forwarded event; adding further events here means repeating the
		/// same four synchronized accessors for each one.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new TUnDockEvent get_OnUnDock()
		{
			return base.get_OnUnDock();
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new void set_OnUnDock(TUnDockEvent Value)
		{
			base.set_OnUnDock(Value);
		}
		
		public event TUnDockEvent OnUnDock
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				base.OnUnDock += value;
			}
			
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				base.OnUnDock -= value;
			}
			
		}
		
		/// <summary>
		/// The type initializer forces the ExtCtrls unit class's static constructor to run first.
		/// Any static state that unit sets up is then ready before TGridPanel's own type is
		/// initialized. RunClassConstructor does nothing if that constructor has already run.
		/// </summary>
		static TGridPanel()
		{
			RuntimeHelpers.RunClassConstructor(typeof(Units.ExtCtrls).TypeHandle);
		}
		
		/// <summary>
		/// The constructor passes AOwner straight to TCustomGridPanel and does no setup of its own,
		/// so the base constructor defines the initial state and ownership.
		/// </summary>
		public TGridPanel(System.ComponentModel.Component AOwner) : base(AOwner)
		{
			
		}
		
		
		/// <summary>
		/// GridPanelClass is the class object for TGridPanel. It derives from the base class's
		/// GridPanelClassBase and records which runtime type it stands for and which class object
		/// is its parent.
		/// </summary>
		[ComVisibleAttribute(false)]
		[CLSCompliantAttribute(false)]
		public class GridPanelClass : Borland.Vcl.TCustomGridPanel.GridPanelClassBase
		{
			
			/// <summary>
			/// A single shared instance, assigned once by the static constructor below; code
			/// holding a GridPanelClass is expected to use this one.
			/// </summary>
			public static TGridPanel.GridPanelClass Instance;
			
			/// <summary>
			/// The instance constructor fills in the two links inherited from GridPanelClassBase.
			/// FInstanceTypeHandle records the type this class object creates, and FClassParent
			/// points at the parent class object.
			/// </summary>
			public GridPanelClass()
			{
				// The handle is taken from typeof(TGridPanel), so it refers to this derived panel
				// type and not to TCustomGridPanel.
				this.FInstanceTypeHandle = typeof(Borland.Vcl.TGridPanel).TypeHandle;
				// The parent link is read from GridPanelClassBase.Instance at construction time,
				// so it holds whatever that static field holds at that moment.
				this.FClassParent = Borland.Vcl.TCustomGridPanel.GridPanelClassBase.Instance;
			}
			
			/// <summary>
			/// The static constructor first creates the shared Instance and only then forces
			/// TGridPanel's type initializer. The order means Instance is already set if
			/// TGridPanel's initialization, or the ExtCtrls initialization it triggers, reaches
			/// back into GridPanelClass.
			/// </summary>
			static GridPanelClass()
			{
				// Calling the instance constructor from here runs the parent-link assignment
				// above, so Instance.FClassParent comes from the base class object's Instance
				// during this step.
				TGridPanel.GridPanelClass.Instance = new TGridPanel.GridPanelClass();
				// This runs TGridPanel's static constructor, which in turn runs the ExtCtrls unit
				// initializer. Touching GridPanelClass is therefore enough to bring up the whole
				// chain.
				RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.TGridPanel).TypeHandle);
			}
			
			/// <summary>
			/// CreateInstance overrides the base factory so that creating through this class object
			/// yields a TGridPanel, not a base-class panel. AOwner is passed unchanged to the
			/// TGridPanel constructor, and the new panel is returned typed as object, so callers
			/// must cast it.
			/// </summary>
			public override object CreateInstance(Component AOwner)
			{
				Borland.Vcl.TGridPanel result = new Borland.Vcl.TGridPanel(AOwner);
				return result;
			}
			
			
		}
		
		
	}
}
