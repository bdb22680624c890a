/*
 * Defines an action that wraps a printer-setup common dialog on top of TCommonDialogAction.
 * GetDialogClass reports the printer-setup dialog's metaclass, and GetDialog casts the inherited
 * FDialog field back to TPrinterSetupDialog for the typed Dialog property. The nested metaclass
 * keeps a singleton that records this type and its parent metaclass, and builds new actions for a
 * given owner. The remaining members re-expose inherited events and properties with designer
 * attributes and forward every read, write, add and remove to the base class unchanged.
 */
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
		/// <summary>
		/// Runs the StdActns unit's class constructor before this type is used, so unit-level
		/// initialization is in place first.
		/// </summary>
		static TFilePrintSetup()
		{
			RuntimeHelpers.RunClassConstructor(typeof(StdActns).TypeHandle);
		}

		/// <summary>
		/// Metaclass for TFilePrintSetup: it stores the instance type handle and links to the
		/// parent metaclass so the class chain can be walked from this object.
		/// </summary>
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
			/// <summary>
			/// Creates the singleton first, then runs TFilePrintSetup's static constructor, which
			/// in turn triggers the StdActns initialization.
			/// </summary>
			static FilePrintSetupClass()
			{
				Instance = new TFilePrintSetup.FilePrintSetupClass();
				RuntimeHelpers.RunClassConstructor(typeof(TFilePrintSetup).TypeHandle);
			}
			/// <summary>
			/// Lets code that holds only the metaclass construct a new action bound to AOwner.
			/// </summary>
			public override object CreateInstance([In] Component AOwner)
			{
				return new TFilePrintSetup(AOwner);
			}
		}

		public TFilePrintSetup([In] Component AOwner)
			: base(AOwner)
		{
		}

		/// <summary>
		/// The as-cast returns null, rather than throwing, when FDialog is null or is not a
		/// TPrinterSetupDialog.
		/// </summary>
		internal TPrinterSetupDialog GetDialog()
		{
			return FDialog as TPrinterSetupDialog;
		}

		/// <summary>
		/// The metaclass returned here names the dialog type, so it must stay consistent with the
		/// cast in GetDialog.
		/// </summary>
		[return: TAliasType(typeof(Borland.Vcl.TCommonDialog.DialogClass))]
		protected internal override Borland.Vcl.TCommonDialog.DialogClass GetDialogClass()
		{
			return TPrinterSetupDialog.PrinterSetupDialogClass.Instance;
		}

		/// <summary>
		/// Synchronized on an instance method locks on this action, so these accessors run one at a
		/// time per instance; the value comes from the base unchanged.
		/// </summary>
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

		
		/// <summary>
		/// Redeclares the inherited event, and add and remove forward to the base event, so
		/// handlers live in a single place.
		/// </summary>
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

		/// <summary>
		/// BrowsableAttribute(true) exposes the inherited property in the designer, while the value
		/// itself is still held by the base.
		/// </summary>
		[BrowsableAttribute(true)]
		public string Caption
		{
			get
			{
				return base.Caption;
			}
			[param: In]
			set
			{
				base.Caption = value;
				return;
			}
		}

		/// <summary>
		/// Read-only view: it returns null when the held dialog is not a TPrinterSetupDialog.
		/// </summary>
		[BrowsableAttribute(true)]
		public TPrinterSetupDialog Dialog
		{
			get
			{
				return GetDialog();
			}
		}

		/// <summary>
		/// DefaultValue tells designers and serializers which value need not be stored; the getter
		/// and setter pass straight through to the base.
		/// </summary>
		[DefaultValue((short)(-1))]
		[BrowsableAttribute(true)]
		public bool Enabled
		{
			get
			{
				return base.Enabled;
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
				return base.HelpContext;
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
				return base.HelpKeyword;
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
				return base.HelpType;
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
				return base.Hint;
			}
			[param: In]
			set
			{
				base.Hint = value;
				return;
			}
		}

		/// <summary>
		/// TImageIndex marks the property, the setter's parameter and the getter's result; -1 is
		/// the default that is not stored.
		/// </summary>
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
				return base.ImageIndex;
			}
		}

		[DefaultValue((short)0)]
		[BrowsableAttribute(true)]
		public TShortCut ShortCut
		{
			get
			{
				return base.ShortCut;
			}
			set
			{
				base.ShortCut = value;
				return;
			}
		}

		/// <summary>
		/// Explicit accessor pair for SecondaryShortCuts that reads and writes the base property
		/// directly.
		/// </summary>
		[SpecialName]
		public TShortCutList get_SecondaryShortCuts()
		{
			return base.SecondaryShortCuts;
		}

		[SpecialName]
		public void set_SecondaryShortCuts([In] TShortCutList Value)
		{
			base.SecondaryShortCuts = Value;
			return;
		}

		/// <summary>
		/// Returns the base class's decision on whether SecondaryShortCuts should be persisted.
		/// </summary>
		public bool stored_SecondaryShortCuts()
		{
			return base.stored_SecondaryShortCuts();
		}

		[DefaultValue((short)(-1))]
		[BrowsableAttribute(true)]
		public bool Visible
		{
			get
			{
				return base.Visible;
			}
			set
			{
				base.Visible = value;
				return;
			}
		}
	}
}
