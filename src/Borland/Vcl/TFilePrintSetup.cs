namespace Borland.Vcl
{
	using System;
	using System.ComponentModel;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	using Borland.Vcl.Units;

	using Borland.Delphi;

	[TUnitName("Borland.Vcl.StdActns")]
    public class TFilePrintSetup : TCommonDialogAction
	{
		static TFilePrintSetup()
		{
			RuntimeHelpers.RunClassConstructor(typeof(StdActns).TypeHandle);
		}

		[CLSCompliant(false), ComVisible(false)]
		public class FilePrintSetupClass : TCommonDialogAction.CommonDialogActionClass
		{
			public static TFilePrintSetup.FilePrintSetupClass Instance;
			public FilePrintSetupClass()
			: base()
			{
				FInstanceTypeHandle = typeof(TFilePrintSetup).TypeHandle;
				FClassParent = Borland.Vcl.TCommonDialogAction.CommonDialogActionClass.Instance;
			}
			static FilePrintSetupClass()
			{
				Instance = new TFilePrintSetup.FilePrintSetupClass();
				RuntimeHelpers.RunClassConstructor(typeof(TFilePrintSetup).TypeHandle);
			}
			public override object CreateInstance([In] Component AOwner)
			{
				object Result = new TFilePrintSetup(AOwner);
				return Result;
			}
		}

		public TFilePrintSetup([In] Component AOwner)
			: base(AOwner)
		{
		}

		internal TPrinterSetupDialog GetDialog()
		{
			TPrinterSetupDialog Result = FDialog as TPrinterSetupDialog;
			return Result;
		}

		[return: TAliasType(typeof(Borland.Vcl.TCommonDialog.DialogClass))]
		protected internal override Borland.Vcl.TCommonDialog.DialogClass GetDialogClass()
		{
			TCommonDialog.DialogClass Result = TPrinterSetupDialog.PrinterSetupDialogClass.Instance;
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
		public TPrinterSetupDialog Dialog
		{
			get
			{
				TPrinterSetupDialog Result = GetDialog();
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
		public string HelpKeyword
		{
			get
			{
				string Result = base.HelpKeyword;
				return Result;
			}
			[param: In]
			set
			{
				base.HelpKeyword = value;
				return;
			}
		}

		[DefaultValue((short)0)]
		[BrowsableAttribute(true)]
		public THelpType HelpType
		{
			get
			{
				THelpType Result = base.HelpType;
				return Result;
			}
			set
			{
				base.HelpType = value;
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
