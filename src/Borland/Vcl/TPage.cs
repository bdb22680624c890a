/*
 * A page for a notebook-style container. While its state is being read, it adds itself to its
 * parent notebook's page list. It starts hidden and fills its parent's client area. At design time
 * it draws a dashed outline and uses the inherited hit testing, while at run time it answers hit
 * tests with -1. The property and event accessors pass straight through to the base class, and the
 * size, tab order and visibility values are kept out of stored form data. A nested factory builds
 * pages and makes sure the page and unit class constructors have run first.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Borland.Delphi;
namespace Borland.Vcl
{
	[TUnitName("Borland.Vcl.ExtCtrls")]
	public class TPage
		: TCustomControl
	{
		/// <summary>
		/// The ref message is copied into a local and written back at the end, so whichever branch
		/// runs, the caller sees the Result chosen here.
		/// </summary>
		[MessageMethod(132)]
		public virtual new void WMNCHitTest(ref TWMPosition Message)
		{
			TWMPosition message = Message;
			if ((TComponentHelper.get_ComponentState(this) & TComponentState.csDesigning) == 0)
			{
				message.Result = -1;
			}
			else
			{
				base.WMNCHitTest(ref message);
			}
			Message = message;
		}

		protected internal override void ReadState(TReader Reader)
		{
			// Only a notebook parent is told about the page; under any other parent the page is
			// loaded without being added to a page list.
			if (Reader.Parent is TNotebook)
			{
				(Reader.Parent as TNotebook).FPageList.Add(this);
			}
			base.ReadState(Reader);
		}

		protected internal override void Paint()
		{
			base.Paint();
			// The outline is drawn only in the designer, after the inherited painting; the clear
			// brush leaves the page's own painted content visible inside the dashed rectangle.
			if ((TComponentHelper.get_ComponentState(this) & TComponentState.csDesigning) != 0)
			{
				TCanvas canvas = Canvas;
				canvas.Pen.Style = TPenStyle.psDash;
				canvas.Brush.Style = TBrushStyle.bsClear;
				canvas.Rectangle(0, 0, Width, Height);
			}
		}

		public TPage(System.ComponentModel.Component AOwner)
			: base(AOwner)
		{
			// Each page starts hidden, takes child controls, and is aligned to fill its parent's
			// client area.
			Visible = false;
			ControlStyle = ControlStyle
				| TControlStyle.csAcceptsControls
				| TControlStyle.csNoDesignVisible
				| TControlStyle.csParentBackground;
			Align = TAlign.alClient;
		}

		[return: TCaption()]
		public new  string get_Caption()
		{
			return base.Caption;
		}

		public new  void set_Caption(
			[System.Runtime.InteropServices.In()] [TCaption()] 
        string Value)
		{
			base.Caption = Value;
			return ;
		}

		/// <summary>
		/// Caption's storage decision is left to the base class, unlike the four properties below
		/// whose stored_ methods always return false.
		/// </summary>
		public new  bool stored_Caption()
		{
			return base.stored_Caption();
		}

		public new  int get_Height()
		{
			return base.Height;
		}

		public new  void set_Height(
			int Value)
		{
			base.Height = Value;
			return ;
		}

		/// <summary>
		/// Returning false keeps Height out of the streamed data, so a loaded page gets its height
		/// from its alignment rather than a saved value.
		/// </summary>
		public new  bool stored_Height()
		{
			return false;
		}

		public new  TTabOrder get_TabOrder()
		{
			return base.TabOrder;
		}

		public new  void set_TabOrder(
			TTabOrder Value)
		{
			base.TabOrder = Value;
			return ;
		}

		public new  bool stored_TabOrder()
		{
			return false;
		}

		public new  bool get_Visible()
		{
			return base.Visible;
		}

		public new  void set_Visible(
			bool Value)
		{
			base.Visible = Value;
			return ;
		}

		public new  bool stored_Visible()
		{
			return false;
		}

		public new  int get_Width()
		{
			return base.Width;
		}

		public new  void set_Width(
			int Value)
		{
			base.Width = Value;
			return ;
		}

		public new  bool stored_Width()
		{
			return false;
		}

		/// <summary>
		/// Synchronized makes each event accessor lock on the page instance while it reads or
		/// changes the handler.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public new  Borland.Vcl.TAlignInsertBeforeEvent get_OnAlignInsertBefore()
		{
			return base.get_OnAlignInsertBefore();
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public new  void set_OnAlignInsertBefore(
			Borland.Vcl.TAlignInsertBeforeEvent Value)
		{
			base.set_OnAlignInsertBefore(Value);
			return ;
		}

		public new  event Borland.Vcl.TAlignInsertBeforeEvent OnAlignInsertBefore
		{
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				base.OnAlignInsertBefore += value;
			}

			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				base.OnAlignInsertBefore -= value;
			}
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public new  Borland.Vcl.TAlignPositionEvent get_OnAlignPosition()
		{
			return base.get_OnAlignPosition();
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public new  void set_OnAlignPosition(
			Borland.Vcl.TAlignPositionEvent Value)
		{
			base.set_OnAlignPosition(Value);
			return ;
		}

		public new  event Borland.Vcl.TAlignPositionEvent OnAlignPosition
		{
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				base.OnAlignPosition += value;
			}

			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				base.OnAlignPosition -= value;
			}
		}

		static TPage()
		{
			// Forces the ExtCtrls unit's class constructor to run before any TPage code relies on
			// it.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.ExtCtrls).TypeHandle);
			return ;
		}

		[ComVisible(false)]
		[CLSCompliant(false)]
		public class PageFactory
			: TCustomControl.CustomControlClass
		{
			public static PageFactory Instance;
			public PageFactory()
			{
				FInstanceTypeHandle = typeof(TPage).TypeHandle;
				FClassParent = TCustomControl.CustomControlClass.Instance;
				return ;
			}

			/// <summary>
			/// Builds the shared factory instance, then forces TPage's class constructor, which
			/// also initializes the unit.
			/// </summary>
			static PageFactory()
			{
				Instance = new PageFactory();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TPage).TypeHandle);
				return ;
			}

			/// <summary>
			/// Returns a new page owned by AOwner.
			/// </summary>
			public override object CreateInstance(System.ComponentModel.Component AOwner)
			{
				return new TPage(AOwner);
			}

		}

	}
}
