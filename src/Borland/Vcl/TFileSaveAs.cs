namespace Borland.Vcl
{
	using System;
	using System.ComponentModel;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	using Borland.Vcl.Units;

	using Borland.Delphi;

	[TUnitName("Borland.Vcl.StdActns")]
    public class TFileSaveAs : Borland.Vcl.TFileAction
	{
		static TFileSaveAs()
		{
			RuntimeHelpers.RunClassConstructor(typeof(StdActns).TypeHandle);
		}

		[CLSCompliant(false), ComVisible(false)]
		public class FileSaveAsClass : TFileAction.FileActionClass
		{
			public static TFileSaveAs.FileSaveAsClass Instance;
			public FileSaveAsClass()
			: base()
			{
				FInstanceTypeHandle = typeof(TFileSaveAs).TypeHandle;
				FClassParent = Borland.Vcl.TFileAction.FileActionClass.Instance;
			}
			static FileSaveAsClass()
			{
				Instance = new TFileSaveAs.FileSaveAsClass();
				RuntimeHelpers.RunClassConstructor(typeof(TFileSaveAs).TypeHandle);
			}
			public override object CreateInstance([In] Component AOwner)
			{
				object Result = new TFileSaveAs(AOwner);
				return Result;
			}
		}

		public TFileSaveAs([In] Component AOwner)
			: base(AOwner)
		{
			FDialog.Name = "SaveDialog";
		}

		internal TSaveDialog GetSaveDialog()
		{
			TSaveDialog Result = FDialog as TSaveDialog;
			return Result;
		}

		[return: TAliasType(typeof(Borland.Vcl.TCommonDialog.DialogClass))]
		protected internal override Borland.Vcl.TCommonDialog.DialogClass GetDialogClass()
		{
			TCommonDialog.DialogClass Result = TSaveDialog.SaveDialogClass.Instance;
			return Result;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public TNotifyEvent get_BeforeExecute()
		{
			TNotifyEvent Result = base.get_BeforeExecute();

			return Result;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_BeforeExecute(TNotifyEvent Value)
		{
			base.set_BeforeExecute(Value);
		}

		
		public event TNotifyEvent BeforeExecute
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				base.BeforeExecute += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				base.BeforeExecute -= value;
			}
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public TNotifyEvent get_OnAccept()
		{
			TNotifyEvent Result = base.get_OnAccept();

			return Result;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnAccept(TNotifyEvent Value)
		{
			base.set_OnAccept(Value);
		}

		
		public event TNotifyEvent OnAccept
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				base.OnAccept += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				base.OnAccept -= value;
			}
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public TNotifyEvent get_OnCancel()
		{
			TNotifyEvent Result = base.get_OnCancel();

			return Result;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnCancel(TNotifyEvent Value)
		{
			base.set_OnCancel(Value);
		}

		
		public event TNotifyEvent OnCancel
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				base.OnCancel += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				base.OnCancel -= value;
			}
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public THintEvent get_OnHint()
		{
			THintEvent Result = base.get_OnHint();

			return Result;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnHint(THintEvent Value)
		{
			base.set_OnHint(Value);
		}

		
		public event THintEvent OnHint
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				base.OnHint += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				base.OnHint -= value;
			}
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public TNotifyEvent get_OnUpdate()
		{
			TNotifyEvent Result = base.get_OnUpdate();

			return Result;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnUpdate(TNotifyEvent Value)
		{
			base.set_OnUpdate(Value);
		}

		
		public event TNotifyEvent OnUpdate
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				base.OnUpdate += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				base.OnUpdate -= value;
			}
		}

		[BrowsableAttribute(true)]
		public string Caption
		{
			get
			{
				string Result = base.Caption;
				return Result;
			}
			[param: In]
			set
			{
				base.Caption = value;
				return;
			}
		}

		[BrowsableAttribute(true)]
		public TSaveDialog Dialog
		{
			get
			{
				TSaveDialog Result = GetSaveDialog();
				return Result;
			}
		}

		[DefaultValue((short)(-1))]
		[BrowsableAttribute(true)]
		public bool Enabled
		{
			get
			{
				bool Result = base.Enabled;
				return Result;
			}
			set
			{
				base.Enabled = value;
				return;
			}
		}

		[DefaultValue(0)]
		[BrowsableAttribute(true)]
		public THelpContext HelpContext
		{
			get
			{
				THelpContext Result = base.HelpContext;
				return Result;
			}
			set
			{
				base.HelpContext = value;
				return;
			}
		}

		[BrowsableAttribute(true)]
		public string Hint
		{
			get
			{
				string Result = base.Hint;
				return Result;
			}
			[param: In]
			set
			{
				base.Hint = value;
				return;
			}
		}

		[DefaultValue(-1)]
		[BrowsableAttribute(true)]
		[TImageIndex]
		public int ImageIndex
		{
			[param: TImageIndex]
			set
			{
				base.ImageIndex = value;
				return;
			}
			[return: TImageIndex]
			get
			{
				int Result = base.ImageIndex;
				return Result;
			}
		}

		[DefaultValue((short)0)]
		[BrowsableAttribute(true)]
		public TShortCut ShortCut
		{
			get
			{
				TShortCut Result = base.ShortCut;
				return Result;
			}
			set
			{
				base.ShortCut = value;
				return;
			}
		}

		[SpecialName]
		public TShortCutList get_SecondaryShortCuts()
		{
			TShortCutList Result = base.SecondaryShortCuts;
			return Result;
		}

		[SpecialName]
		public void set_SecondaryShortCuts([In] TShortCutList Value)
		{
			base.SecondaryShortCuts = Value;
			return;
		}

		public bool stored_SecondaryShortCuts()
		{
			bool Result = base.stored_SecondaryShortCuts();
			return Result;
		}

		[DefaultValue((short)(-1))]
		[BrowsableAttribute(true)]
		public bool Visible
		{
			get
			{
				bool Result = base.Visible;
				return Result;
			}
			set
			{
				base.Visible = value;
				return;
			}
		}
	}
}
