/*
 * Holds one check constraint as a collection item: an imported constraint expression, a custom
 * expression, an error message and a from-dictionary flag. The three string properties write
 * through setters that call Changed only when the text really differs. A nested factory lets the
 * owning collection create items of this type.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Borland.Delphi;

namespace Borland.Vcl
{
	[Borland.Delphi.TUnitName("Borland.Vcl.Db")]
	public class TCheckConstraint : TCollectionItem
	{
		/// <summary>
		/// Runs the Db unit's class constructor so that unit is set up before any constraint is
		/// created.
		/// </summary>
		static TCheckConstraint()
		{
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Db).TypeHandle);
		}

		public TCheckConstraint(TCollection Collection) : base(Collection)
		{
		}

		internal string FImportedConstraint;
		internal string FCustomConstraint;
		internal string FErrorMessage;
		internal bool FFromDictionary;
		/// <summary>
		/// A new value that compares equal to the current one is ignored, so assigning the same
		/// text again raises no Changed notification; the custom-constraint and error-message
		/// setters follow the same rule.
		/// </summary>
		internal void SetImportedConstraint([In] string Value)
		{
			if (Borland.Delphi.Units.System.String_Compare(ImportedConstraint, Value) != 0)
			{
				FImportedConstraint = Value;
				Changed(true);
			}
		}

		internal void SetCustomConstraint([In] string Value)
		{
			if (Borland.Delphi.Units.System.String_Compare(CustomConstraint, Value) != 0)
			{
				FCustomConstraint = Value;
				Changed(true);
			}
		}

		internal void SetErrorMessage([In] string Value)
		{
			if (Borland.Delphi.Units.System.String_Compare(ErrorMessage, Value) != 0)
			{
				FErrorMessage = Value;
				Changed(true);
			}
		}

		/// <summary>
		/// Takes the first non-empty of ImportedConstraint, CustomConstraint and the base name; for
		/// example, imported "" and custom "Qty &gt; 0" gives "Qty &gt; 0".
		/// </summary>
		protected internal override string GetDisplayName()
		{
			string b = ImportedConstraint;
			if (Borland.Delphi.Units.System.String_Compare(b, "") == 0)
			{
				b = CustomConstraint;
			}
			if (Borland.Delphi.Units.System.String_Compare(b, "") == 0)
			{
				b = base.GetDisplayName();
			}
			return b;
		}

		/// <summary>
		/// Copies through the property setters, so each value that differs fires Changed once; any
		/// source that is not a TCheckConstraint goes to the base Assign.
		/// </summary>
		public override void Assign(MarshalByRefObject Source)
		{
			if (Source is TCheckConstraint)
			{
				ImportedConstraint = (Source as TCheckConstraint).ImportedConstraint;
				CustomConstraint = (Source as TCheckConstraint).CustomConstraint;
				ErrorMessage = (Source as TCheckConstraint).ErrorMessage;
			}
			else
			{
				base.Assign(Source);
			}
		}

		[BrowsableAttribute(true)]
		public System.String CustomConstraint
		{
			get
			{
				return FCustomConstraint;
			}
			[param: In]
			set
			{
				SetCustomConstraint(value);
			}
		}

		[BrowsableAttribute(true)]
		public System.String ErrorMessage
		{
			get
			{
				return FErrorMessage;
			}
			[param: In]
			set
			{
				SetErrorMessage(value);
			}
		}

		/// <summary>
		/// Unlike the string properties, this flag writes its field directly and never calls
		/// Changed.
		/// </summary>
		[BrowsableAttribute(true)]
		public bool FromDictionary
		{
			get
			{
				return FFromDictionary;
			}
			set
			{
				FFromDictionary = value;
			}
		}

		[BrowsableAttribute(true)]
		public System.String ImportedConstraint
		{
			get
			{
				return FImportedConstraint;
			}
			[param: In]
			set
			{
				SetImportedConstraint(value);
			}
		}

		/// <summary>
		/// Factory that the collection uses to build items: CreateItem returns a new
		/// TCheckConstraint bound to the given collection, and the constructor records this item
		/// type's handle.
		/// </summary>
		[ComVisible(false)]
		[CLSCompliant(false)]
		public class CheckConstraintFactory : TCollectionItem.CollectionItemClass
		{
			public static CheckConstraintFactory Instance = new CheckConstraintFactory();
			public CheckConstraintFactory() : base()
			{
				FInstanceTypeHandle = typeof(TCheckConstraint).TypeHandle;
				FClassParent = Instance;
			}
			static CheckConstraintFactory()
			{
				RuntimeHelpers.RunClassConstructor(typeof(TCheckConstraint).TypeHandle);
			}
			public override object CreateItem(TCollection Collection)
			{
				return new TCheckConstraint(Collection);
			}
		}
	}
}
