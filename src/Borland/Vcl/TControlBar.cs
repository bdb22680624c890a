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
	[TUnitName("Borland.Vcl.ExtCtrls")]
	public class TControlBar
		: TCustomControlBar
	{
		[Browsable(false)]
		public new TCanvas Canvas
		{
			get
			{
				TCanvas result = base.Canvas;
				return result;
			}
		}

		[Browsable(true)]
		[DefaultValue((short) 0)]
		public new TAlign Align
		{
			get
			{
				TAlign result = base.Align;
				return result;
			}
			set
			{
				base.Align = value;
			}
		}

		public new TAnchors Anchors
		{
			get
			{
				TAnchors result = base.Anchors;
				return result;
			}
			set
			{
				base.Anchors = value;
			}
		}

		public new bool stored_Anchors()
		{
			bool result = base.stored_Anchors();
			return result;
		}

		[DefaultValue((short) -1)]
		[Browsable(true)]
		public new bool AutoDock
		{
			get
			{
				bool result = base.AutoDock;
				return result;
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
				bool result = base.AutoDrag;
				return result;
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
				bool result = base.AutoSize;
				return result;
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
				TBevelEdges result = base.BevelEdges;
				return result;
			}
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
				TBevelCut result = base.BevelInner;
				return result;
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
				TBevelCut result = base.BevelOuter;
				return result;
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
				TBevelKind result = base.BevelKind;
				return result;
			}
			[param: In]
			set
			{
				base.BevelKind = value;
			}
		}

		[DefaultValue(1)]
		[Browsable(true)]
		public new TBevelWidth BevelWidth
		{
			get
			{
				TBevelWidth result = base.BevelWidth;
				return result;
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
				TBorderWidth result = base.BorderWidth;
				return result;
			}
			set
			{
				base.BorderWidth = value;
			}
		}

		public new TColor Color
		{
			get
			{
				TColor result = base.Color;
				return result;
			}
			set
			{
				base.Color = value;
			}
		}

		public new bool stored_Color()
		{
			bool result = base.stored_Color();
			return result;
		}

		[Browsable(true)]
		public new TSizeConstraints Constraints
		{
			get
			{
				TSizeConstraints result = base.Constraints;
				return result;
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
				TCornerEdge result = base.CornerEdge;
				return result;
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
				bool result = base.DockSite;
				return result;
			}
			set
			{
				base.DockSite = value;
			}
		}

		[Browsable(true)]
		[DefaultValue((short) -12)]
		public new TCursor DragCursor
		{
			get
			{
				TCursor result = base.DragCursor;
				return result;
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
				TDragKind result = base.DragKind;
				return result;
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
				TDragMode result = base.DragMode;
				return result;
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
				TBandDrawingStyle result = base.DrawingStyle;
				return result;
			}
			[param: In]
			set
			{
				base.DrawingStyle = value;
			}
		}

		public new bool Enabled
		{
			get
			{
				bool result = base.Enabled;
				return result;
			}
			set
			{
				base.Enabled = value;
			}
		}

		public new bool stored_Enabled()
		{
			bool result = base.stored_Enabled();
			return result;
		}

		[DefaultValue((short) 1)]
		[Browsable(true)]
		public new TGradientDirection GradientDirection
		{
			get
			{
				TGradientDirection result = base.GradientDirection;
				return result;
			}
			set
			{
				base.GradientDirection = value;
			}
		}

		public new TColor GradientEndColor
		{
			get
			{
				TColor result = base.GradientEndColor;
				return result;
			}
			set
			{
				base.GradientEndColor = value;
			}
		}

		public new bool stored_GradientEndColor()
		{
			bool result = base.stored_GradientEndColor();
			return result;
		}

		[Browsable(true)]
		[DefaultValue(-16777211)]
		public new TColor GradientStartColor
		{
			get
			{
				TColor result = base.GradientStartColor;
				return result;
			}
			set
			{
				base.GradientStartColor = value;
			}
		}

		[DefaultValue((short) -1)]
		[Browsable(true)]
		public new bool ParentBackground
		{
			get
			{
				bool result = base.ParentBackground;
				return result;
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
				bool result = base.ParentColor;
				return result;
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
				bool result = base.ParentCtl3D;
				return result;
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
				bool result = base.ParentFont;
				return result;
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
				bool result = base.ParentShowHint;
				return result;
			}
			set
			{
				base.ParentShowHint = value;
			}
		}

		[Browsable(true)]
		public new TPicture Picture
		{
			get
			{
				TPicture result = base.Picture;
				return result;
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
				TPopupMenu result = base.PopupMenu;
				return result;
			}
			set
			{
				base.PopupMenu = value;
			}
		}

		[Browsable(true)]
		[DefaultValue(26)]
		public new TRowSize RowSize
		{
			get
			{
				TRowSize result = base.RowSize;
				return result;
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
				bool result = base.RowSnap;
				return result;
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
				bool result = base.ShowHint;
				return result;
			}
			set
			{
				base.ShowHint = value;
			}
		}

		public new bool stored_ShowHint()
		{
			bool result = base.stored_ShowHint();
			return result;
		}

		[DefaultValue((short) -1)]
		[Browsable(true)]
		public new TTabOrder TabOrder
		{
			get
			{
				TTabOrder result = base.TabOrder;
				return result;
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
				bool result = base.TabStop;
				return result;
			}
			set
			{
				base.TabStop = value;
			}
		}

		public new bool Visible
		{
			get
			{
				bool result = base.Visible;
				return result;
			}
			set
			{
				base.Visible = value;
			}
		}

		public new bool stored_Visible()
		{
			bool result = base.stored_Visible();
			return result;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public new TAlignInsertBeforeEvent get_OnAlignInsertBefore()
		{
			TAlignInsertBeforeEvent result = base.get_OnAlignInsertBefore();
			return result;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public new void set_OnAlignInsertBefore(TAlignInsertBeforeEvent Value)
		{
			base.set_OnAlignInsertBefore(Value);
		}

		public new event TAlignInsertBeforeEvent OnAlignInsertBefore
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
			TAlignPositionEvent result = base.get_OnAlignPosition();
			return result;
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
			TBandDragEvent result = base.get_OnBandDrag();
			return result;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public new void set_OnBandDrag(TBandDragEvent Value)
		{
			base.set_OnBandDrag(Value);
		}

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
			TBandInfoEvent result = base.get_OnBandInfo();
			return result;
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
			TBandMoveEvent result = base.get_OnBandMove();
			return result;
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
			TBandPaintEvent result = base.get_OnBandPaint();
			return result;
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
			TBeginBandMoveEvent result = base.get_OnBeginBandMove();
			return result;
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
			TEndBandMoveEvent result = base.get_OnEndBandMove();
			return result;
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
			TCanResizeEvent result = base.get_OnCanResize();
			return result;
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
			TNotifyEvent result = base.get_OnClick();
			return result;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public new void set_OnClick(TNotifyEvent Value)
		{
			base.set_OnClick(Value);
		}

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

		[MethodImpl(MethodImplOptions.Synchronized)]
		public new bool stored_OnClick()
		{
			bool result = base.stored_OnClick();
			return result;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public new TConstrainedResizeEvent get_OnConstrainedResize()
		{
			TConstrainedResizeEvent result = base.get_OnConstrainedResize();
			return result;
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
			TContextPopupEvent result = base.get_OnContextPopup();
			return result;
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

		[MethodImpl(MethodImplOptions.Synchronized)]
		public new TDockDropEvent get_OnDockDrop()
		{
			TDockDropEvent result = base.get_OnDockDrop();
			return result;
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
			TDockOverEvent result = base.get_OnDockOver();
			return result;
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
			TNotifyEvent result = base.get_OnDblClick();
			return result;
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
			TDragDropEvent result = base.get_OnDragDrop();
			return result;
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
			TDragOverEvent result = base.get_OnDragOver();
			return result;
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

		[MethodImpl(MethodImplOptions.Synchronized)]
		public new TEndDragEvent get_OnEndDock()
		{
			TEndDragEvent result = base.get_OnEndDock();
			return result;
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
			TEndDragEvent result = base.get_OnEndDrag();
			return result;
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
			TNotifyEvent result = base.get_OnEnter();
			return result;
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
			TNotifyEvent result = base.get_OnExit();
			return result;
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
			TGetSiteInfoEvent result = base.get_OnGetSiteInfo();
			return result;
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
			TMouseActivateEvent result = base.get_OnMouseActivate();
			return result;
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

		[MethodImpl(MethodImplOptions.Synchronized)]
		public new TMouseEvent get_OnMouseDown()
		{
			TMouseEvent result = base.get_OnMouseDown();
			return result;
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

		[MethodImpl(MethodImplOptions.Synchronized)]
		public new TNotifyEvent get_OnMouseEnter()
		{
			TNotifyEvent result = base.get_OnMouseEnter();
			return result;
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
			TNotifyEvent result = base.get_OnMouseLeave();
			return result;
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
			TMouseMoveEvent result = base.get_OnMouseMove();
			return result;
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
			TMouseEvent result = base.get_OnMouseUp();
			return result;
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
			TNotifyEvent result = base.get_OnPaint();
			return result;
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
			TNotifyEvent result = base.get_OnResize();
			return result;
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

		[MethodImpl(MethodImplOptions.Synchronized)]
		public new TStartDockEvent get_OnStartDock()
		{
			TStartDockEvent result = base.get_OnStartDock();
			return result;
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
			TStartDragEvent result = base.get_OnStartDrag();
			return result;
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

		[MethodImpl(MethodImplOptions.Synchronized)]
		public new TUnDockEvent get_OnUnDock()
		{
			TUnDockEvent result = base.get_OnUnDock();
			return result;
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

		static TControlBar()
		{
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.ExtCtrls).TypeHandle);
		}

		public TControlBar(Component AOwner)
			: base(AOwner)
		{
		}

		[ComVisible(false)]
		[CLSCompliant(false)]
		public class ControlBarFactory : ComponentClassBase
		{
			public static ControlBarFactory Instance;

			static ControlBarFactory()
			{
				Instance = new ControlBarFactory();
				RuntimeHelpers.RunClassConstructor(typeof(TControlBar).TypeHandle);
			}

			public ControlBarFactory()
			{
				FInstanceTypeHandle = typeof(TControlBar).TypeHandle;
				FClassParent = Instance;
			}

			public override object CreateInstance(Component AOwner)
			{
				object result = new TControlBar(AOwner);
				return result;
			}
		}
	}
}
