/*
 * Publishes a control-bar component by deriving from TCustomControlBar and redeclaring its
 * properties, stored_ queries and events with the new modifier. Each redeclared member forwards
 * straight to the base member of the same name, so values and handlers live only in the base, and
 * code typed as TControlBar or as TCustomControlBar sees the same state. Attributes on the
 * properties set their visibility in property browsers and the default each one is compared
 * against. Event handlers can be reached two ways, through get_/set_ methods or through add/remove
 * accessors, and every one of these is synchronized on the instance. A static constructor makes
 * the ExtCtrls unit type initialize first, and the nested ControlBarFactory creates TControlBar
 * objects for an owner through CreateInstance.
 */
using System;
using System.CodeDom.Compiler;
using System.Drawing.Imaging;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Delphi.Units;
using Borland.Vcl;
using Borland.Vcl.Units;

namespace Borland.Vcl
{
	/// <summary>
	/// The class adds no fields, so every value read or written through it is held by
	/// TCustomControlBar. Because new hides members instead of overriding them, any change to an
	/// accessor here affects only code whose static type is TControlBar. Code holding a
	/// TCustomControlBar reference keeps calling the base members directly.
	/// </summary>
	[TUnitName("Borland.Vcl.ExtCtrls")]
	public class TControlBar
		: TCustomControlBar
	{
		/// <summary>
		/// Canvas is read-only here and hidden from property browsers by Browsable(false). With no
		/// setter, a caller typed as TControlBar cannot assign a canvas through this member.
		/// </summary>
		[Browsable(false)]
		public new TCanvas Canvas
		{
			get
			{
				return base.Canvas;
			}
		}

		/// <summary>
		/// Browsable(true) shows the property in tools that read System.ComponentModel attributes.
		/// DefaultValue gives the value those tools compare the current value against to decide
		/// whether the property counts as changed. The same attribute pair recurs on most
		/// properties below.
		/// </summary>
		[Browsable(true)]
		[DefaultValue((short) 0)]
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
		/// Anchors has no DefaultValue and is paired with stored_Anchors below. Every stored_
		/// method in this class belongs to a member that carries no DefaultValue attribute.
		/// </summary>
		public new TAnchors Anchors
		{
			get
			{
				return base.Anchors;
			}
			set
			{
				base.Anchors = value;
			}
		}

		/// <summary>
		/// Returns exactly what the base stored_Anchors returns. Any logic behind the answer lives
		/// in TCustomControlBar, so a change in behaviour has to be made there.
		/// </summary>
		public new bool stored_Anchors()
		{
			return base.stored_Anchors();
		}

		/// <summary>
		/// The getter and setter pass the value through untouched. Any validation or side effect of
		/// an assignment belongs to the base setter, and a value read back is whatever the base
		/// kept.
		/// </summary>
		[DefaultValue((short) -1)]
		[Browsable(true)]
		public new bool AutoDock
		{
			get
			{
				return base.AutoDock;
			}
			set
			{
				base.AutoDock = value;
			}
		}

		[Browsable(true)]
		[DefaultValue((short) -1)]
		public new bool AutoDrag
		{
			get
			{
				return base.AutoDrag;
			}
			set
			{
				base.AutoDrag = value;
			}
		}

		[Browsable(true)]
		[DefaultValue((short) 0)]
		public new bool AutoSize
		{
			get
			{
				return base.AutoSize;
			}
			set
			{
				base.AutoSize = value;
			}
		}

		[Browsable(true)]
		[DefaultValue((short) 15)]
		public new TBevelEdges BevelEdges
		{
			get
			{
				return base.BevelEdges;
			}
			// The In attribute is applied to the setter's implicit value parameter. The parameter
			// is not ref or out, and the body only hands the value on, so the attribute does not
			// change what reaches the base setter.
			[param: In]
			set
			{
				base.BevelEdges = value;
			}
		}

		[Browsable(true)]
		[DefaultValue((short) 2)]
		public new TBevelCut BevelInner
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
		}

		[DefaultValue((short) 1)]
		[Browsable(true)]
		public new TBevelCut BevelOuter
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
		}

		[DefaultValue((short) 1)]
		[Browsable(true)]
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

		/// <summary>
		/// This DefaultValue takes a plain int rather than a short cast. BorderWidth,
		/// GradientStartColor and RowSize are written the same way, and each attribute keeps the
		/// boxed type exactly as it is written.
		/// </summary>
		[DefaultValue(1)]
		[Browsable(true)]
		public new TBevelWidth BevelWidth
		{
			get
			{
				return base.BevelWidth;
			}
			[param: In]
			set
			{
				base.BevelWidth = value;
			}
		}

		[Browsable(true)]
		[DefaultValue(0)]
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

		/// <summary>
		/// Color has no DefaultValue and relies on stored_Color. Otherwise it forwards exactly like
		/// the properties that do carry a default.
		/// </summary>
		public new TColor Color
		{
			get
			{
				return base.Color;
			}
			set
			{
				base.Color = value;
			}
		}

		/// <summary>
		/// Returns the base stored_Color result unchanged.
		/// </summary>
		public new bool stored_Color()
		{
			return base.stored_Color();
		}

		/// <summary>
		/// Constraints is visible in browsers but has neither a DefaultValue nor a stored_ partner.
		/// The setter hands the object reference to the base, and the base decides what it does
		/// with it.
		/// </summary>
		[Browsable(true)]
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

		[Browsable(true)]
		[DefaultValue((short) 2)]
		public new TCornerEdge CornerEdge
		{
			get
			{
				return base.CornerEdge;
			}
			set
			{
				base.CornerEdge = value;
			}
		}

		[Browsable(true)]
		[DefaultValue((short) -1)]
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

		/// <summary>
		/// DragCursor, DragKind and DragMode all forward to the base. Their defaults are written as
		/// short constants, and this class never checks an assigned value against them.
		/// </summary>
		[Browsable(true)]
		[DefaultValue((short) -12)]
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

		[Browsable(true)]
		[DefaultValue((short) 0)]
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

		[Browsable(true)]
		[DefaultValue((short) 0)]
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

		[DefaultValue((short) 0)]
		[Browsable(true)]
		public new TBandDrawingStyle DrawingStyle
		{
			get
			{
				return base.DrawingStyle;
			}
			[param: In]
			set
			{
				base.DrawingStyle = value;
			}
		}

		/// <summary>
		/// Setting Enabled here is the same as setting it through the base; this class has no
		/// enable logic of its own.
		/// </summary>
		public new bool Enabled
		{
			get
			{
				return base.Enabled;
			}
			set
			{
				base.Enabled = value;
			}
		}

		public new bool stored_Enabled()
		{
			return base.stored_Enabled();
		}

		[DefaultValue((short) 1)]
		[Browsable(true)]
		public new TGradientDirection GradientDirection
		{
			get
			{
				return base.GradientDirection;
			}
			set
			{
				base.GradientDirection = value;
			}
		}

		/// <summary>
		/// GradientEndColor has no DefaultValue and relies on stored_GradientEndColor.
		/// GradientStartColor, further down, carries a fixed DefaultValue instead; apart from that,
		/// the two forward in the same way.
		/// </summary>
		public new TColor GradientEndColor
		{
			get
			{
				return base.GradientEndColor;
			}
			set
			{
				base.GradientEndColor = value;
			}
		}

		public new bool stored_GradientEndColor()
		{
			return base.stored_GradientEndColor();
		}

		[Browsable(true)]
		[DefaultValue(-16777211)]
		public new TColor GradientStartColor
		{
			get
			{
				return base.GradientStartColor;
			}
			set
			{
				base.GradientStartColor = value;
			}
		}

		/// <summary>
		/// The Parent properties from here through ParentShowHint all forward the same way, and
		/// this class keeps no flag of its own for any of them.
		/// </summary>
		[DefaultValue((short) -1)]
		[Browsable(true)]
		public new bool ParentBackground
		{
			get
			{
				return base.ParentBackground;
			}
			set
			{
				base.ParentBackground = value;
			}
		}

		[DefaultValue((short) -1)]
		[Browsable(true)]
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

		[Browsable(true)]
		[DefaultValue((short) -1)]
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

		[DefaultValue((short) -1)]
		[Browsable(true)]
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

		[Browsable(true)]
		[DefaultValue((short) -1)]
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

		/// <summary>
		/// The setter forwards the TPicture reference as given. Null handling and ownership of the
		/// assigned picture are left to the base.
		/// </summary>
		[Browsable(true)]
		public new TPicture Picture
		{
			get
			{
				return base.Picture;
			}
			[param: In]
			set
			{
				base.Picture = value;
			}
		}

		[Browsable(true)]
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
		/// With RowSize at 26, a tool reading DefaultValue(26) treats the property as unchanged.
		/// Any other number, for example 30, is reported as modified. Which sizes are actually
		/// accepted is decided only by the base setter.
		/// </summary>
		[Browsable(true)]
		[DefaultValue(26)]
		public new TRowSize RowSize
		{
			get
			{
				return base.RowSize;
			}
			set
			{
				base.RowSize = value;
			}
		}

		[DefaultValue((short) -1)]
		[Browsable(true)]
		public new bool RowSnap
		{
			get
			{
				return base.RowSnap;
			}
			set
			{
				base.RowSnap = value;
			}
		}

		public new bool ShowHint
		{
			get
			{
				return base.ShowHint;
			}
			set
			{
				base.ShowHint = value;
			}
		}

		/// <summary>
		/// Returns the base stored_ShowHint result; ShowHint, like every member with a stored_
		/// partner, has no DefaultValue.
		/// </summary>
		public new bool stored_ShowHint()
		{
			return base.stored_ShowHint();
		}

		[DefaultValue((short) -1)]
		[Browsable(true)]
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

		[Browsable(true)]
		[DefaultValue((short) 0)]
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

		/// <summary>
		/// Visible forwards in both directions and pairs with stored_Visible below.
		/// </summary>
		public new bool Visible
		{
			get
			{
				return base.Visible;
			}
			set
			{
				base.Visible = value;
			}
		}

		public new bool stored_Visible()
		{
			return base.stored_Visible();
		}

		/// <summary>
		/// MethodImplOptions.Synchronized makes the runtime hold this instance's monitor for the
		/// whole call. Every other Synchronized member here takes that same lock, so on one control
		/// a get_ cannot interleave with a set_, add or remove running on another thread. Outside
		/// code that locks the same object competes for this lock too.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new TAlignInsertBeforeEvent get_OnAlignInsertBefore()
		{
			return base.get_OnAlignInsertBefore();
		}

		/// <summary>
		/// Passes the delegate, which may be null, to the base set_OnAlignInsertBefore. Whether
		/// this replaces existing handlers or combines with them is defined there, not here.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new void set_OnAlignInsertBefore(TAlignInsertBeforeEvent Value)
		{
			base.set_OnAlignInsertBefore(Value);
		}

		/// <summary>
		/// Subscribing through this event runs the base event's add accessor. Handlers attached
		/// here and handlers attached through a TCustomControlBar reference therefore end up in the
		/// same place. Because the accessors are Synchronized, += and -= are serialized with the
		/// get_/set_ pair above.
		/// </summary>
		public new event TAlignInsertBeforeEvent OnAlignInsertBefore
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				base.OnAlignInsertBefore += value;
			}
			// What happens when a delegate that was never added is removed is decided by the base
			// remove accessor.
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

		public new event TAlignPositionEvent OnAlignPosition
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
		public new TBandDragEvent get_OnBandDrag()
		{
			return base.get_OnBandDrag();
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public new void set_OnBandDrag(TBandDragEvent Value)
		{
			base.set_OnBandDrag(Value);
		}

		/// <summary>
		/// OnBandDrag uses the same forwarding triple as OnAlignInsertBefore. Its get_ method, set_
		/// method and event accessors all reach the base member of the same name.
		/// </summary>
		public new event TBandDragEvent OnBandDrag
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				base.OnBandDrag += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				base.OnBandDrag -= value;
			}
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public new TBandInfoEvent get_OnBandInfo()
		{
			return base.get_OnBandInfo();
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public new void set_OnBandInfo(TBandInfoEvent Value)
		{
			base.set_OnBandInfo(Value);
		}

		public new event TBandInfoEvent OnBandInfo
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				base.OnBandInfo += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				base.OnBandInfo -= value;
			}
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public new TBandMoveEvent get_OnBandMove()
		{
			return base.get_OnBandMove();
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public new void set_OnBandMove(TBandMoveEvent Value)
		{
			base.set_OnBandMove(Value);
		}

		public new event TBandMoveEvent OnBandMove
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				base.OnBandMove += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				base.OnBandMove -= value;
			}
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public new TBandPaintEvent get_OnBandPaint()
		{
			return base.get_OnBandPaint();
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public new void set_OnBandPaint(TBandPaintEvent Value)
		{
			base.set_OnBandPaint(Value);
		}

		public new event TBandPaintEvent OnBandPaint
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				base.OnBandPaint += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				base.OnBandPaint -= value;
			}
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public new TBeginBandMoveEvent get_OnBeginBandMove()
		{
			return base.get_OnBeginBandMove();
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public new void set_OnBeginBandMove(TBeginBandMoveEvent Value)
		{
			base.set_OnBeginBandMove(Value);
		}

		public new event TBeginBandMoveEvent OnBeginBandMove
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				base.OnBeginBandMove += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				base.OnBeginBandMove -= value;
			}
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public new TEndBandMoveEvent get_OnEndBandMove()
		{
			return base.get_OnEndBandMove();
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public new void set_OnEndBandMove(TEndBandMoveEvent Value)
		{
			base.set_OnEndBandMove(Value);
		}

		public new event TEndBandMoveEvent OnEndBandMove
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				base.OnEndBandMove += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				base.OnEndBandMove -= value;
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

		public new event TCanResizeEvent OnCanResize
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
		/// OnClick is the only event that has a stored_ partner.
		/// </summary>
		public new event TNotifyEvent OnClick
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

		/// <summary>
		/// stored_OnClick is Synchronized like the event accessors, so it waits for the instance
		/// lock before asking the base.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new bool stored_OnClick()
		{
			return base.stored_OnClick();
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

		public new event TConstrainedResizeEvent OnConstrainedResize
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

		public new event TContextPopupEvent OnContextPopup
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

		/// <summary>
		/// OnDockDrop and OnDockOver follow the same pattern, each with its own delegate type.
		/// </summary>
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

		public new event TDockDropEvent OnDockDrop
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

		public new event TDockOverEvent OnDockOver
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

		public new event TNotifyEvent OnDblClick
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

		public new event TDragDropEvent OnDragDrop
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

		public new event TDragOverEvent OnDragOver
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
		/// OnEndDock and OnEndDrag share the TEndDragEvent delegate type but forward to differently
		/// named base members. This class never connects the two.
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

		public new event TEndDragEvent OnEndDock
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

		public new event TEndDragEvent OnEndDrag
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

		public new event TNotifyEvent OnEnter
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

		public new event TNotifyEvent OnExit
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

		public new event TGetSiteInfoEvent OnGetSiteInfo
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

		public new event TMouseActivateEvent OnMouseActivate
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

		/// <summary>
		/// OnMouseDown and OnMouseUp share TMouseEvent, so the compiler accepts a handler wired to
		/// either one; only the member name tells them apart.
		/// </summary>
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

		public new event TMouseEvent OnMouseDown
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

		/// <summary>
		/// Eight events here share TNotifyEvent: OnClick, OnDblClick, OnEnter, OnExit,
		/// OnMouseEnter, OnMouseLeave, OnPaint and OnResize. A handler attached to the wrong one
		/// still compiles.
		/// </summary>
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

		public new event TNotifyEvent OnMouseEnter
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

		public new event TNotifyEvent OnMouseLeave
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

		public new event TMouseMoveEvent OnMouseMove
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

		public new event TMouseEvent OnMouseUp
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

		[MethodImpl(MethodImplOptions.Synchronized)]
		public new TNotifyEvent get_OnPaint()
		{
			return base.get_OnPaint();
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public new void set_OnPaint(TNotifyEvent Value)
		{
			base.set_OnPaint(Value);
		}

		public new event TNotifyEvent OnPaint
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				base.OnPaint += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				base.OnPaint -= value;
			}
		}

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

		public new event TNotifyEvent OnResize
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

		/// <summary>
		/// OnStartDock and OnStartDrag use different delegate types, TStartDockEvent and
		/// TStartDragEvent, so handlers cannot be swapped between them.
		/// </summary>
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

		public new event TStartDockEvent OnStartDock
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

		public new event TStartDragEvent OnStartDrag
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
		/// OnUnDock is the last event and forwards in the same synchronized way as all the others.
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

		public new event TUnDockEvent OnUnDock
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
		/// Runs the ExtCtrls unit type's static constructor before TControlBar's own static
		/// initialization finishes, so whatever that type sets up is ready before the first
		/// TControlBar is built. RunClassConstructor does nothing if that constructor has already
		/// run, so triggering it again has no further effect.
		/// </summary>
		static TControlBar()
		{
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.ExtCtrls).TypeHandle);
		}

		/// <summary>
		/// Passes the owner straight to TCustomControlBar, since this class has no state of its own
		/// to initialize. What happens for a null owner is decided by the base constructor.
		/// </summary>
		public TControlBar(Component AOwner)
			: base(AOwner)
		{
		}

		/// <summary>
		/// Creates TControlBar objects on behalf of ComponentClassBase. ComVisible(false) hides it
		/// from COM, and CLSCompliant(false) exempts it from CLS compliance checks.
		/// </summary>
		[ComVisible(false)]
		[CLSCompliant(false)]
		public class ControlBarFactory : ComponentClassBase
		{
			/// <summary>
			/// Shared factory created in the static constructor. It is a public, writable field,
			/// and the instance constructor reads it as the parent link.
			/// </summary>
			public static ControlBarFactory Instance;

			/// <summary>
			/// The order matters. Instance is assigned first, then TControlBar's static constructor
			/// runs, and that one in turn runs the ExtCtrls one, so first use of the factory
			/// initializes the whole chain. While new ControlBarFactory() executes here, Instance
			/// is still null, so the shared instance ends up with a null FClassParent.
			/// </summary>
			static ControlBarFactory()
			{
				Instance = new ControlBarFactory();
				RuntimeHelpers.RunClassConstructor(typeof(TControlBar).TypeHandle);
			}

			/// <summary>
			/// Records TControlBar's type handle and links to the shared Instance. The static
			/// constructor completes before any outside construction, so a factory created later
			/// gets the shared Instance as its parent, unless the public field has since been
			/// reassigned.
			/// </summary>
			public ControlBarFactory()
			{
				FInstanceTypeHandle = typeof(TControlBar).TypeHandle;
				FClassParent = Instance;
			}

			/// <summary>
			/// Builds a new TControlBar on every call and passes the owner through unchanged. The
			/// result is typed as object, so callers cast it back to TControlBar or one of its base
			/// types.
			/// </summary>
			public override object CreateInstance(Component AOwner)
			{
				return new TControlBar(AOwner);
			}
		}
	}
}
