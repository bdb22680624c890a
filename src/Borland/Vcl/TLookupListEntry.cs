/*
 * Holds one key and value pair for a lookup list, both kept as untyped objects that callers read
 * and replace through Key and Value. The nested metaclass ties itself to the entry type through
 * its type handle, keeps one shared Instance built by its static constructor, and builds new
 * entries from a key and value. The static class queries take that metaclass as Self and forward
 * it to TObjectHelper, as the instance methods forward the entry itself.
 */
namespace Borland.Vcl
{
	using System;
	using System.Reflection;
	using System.Runtime.InteropServices;
	using Borland.Delphi;
	using Borland.Delphi.Units;

	[TUnitName("Borland.Vcl.Db")]
	public class TLookupListEntry
	{
		/// <summary>
		/// Key and value are stored exactly as given; the constructor and setters do no conversion
		/// or check, so either may be null.
		/// </summary>
		internal object FKey;
		internal object FValue;

		public TLookupListEntry([In] [Variant] object AKey, [In] [Variant] object AValue)
		{
			FKey = AKey;
			FValue = AValue;
		}

		[Variant]
		[global::System.ComponentModel.Browsable(false)]
		public object Key
		{
			[return: Variant]
			get
			{
				return FKey;
			}
			[param: Variant]
			set
			{
				FKey = value;
			}
		}

		[Variant]
		[global::System.ComponentModel.Browsable(false)]
		public object Value
		{
			[return: Variant]
			get
			{
				return FValue;
			}
			[param: Variant]
			set
			{
				FValue = value;
			}
		}

		public void Free()
		{
			TObjectHelper.Free(this);
		}

		[return: TAliasType(typeof(ClassReference))]
		public ClassReference ClassType()
		{
			return TObjectHelper.ClassType(this);
		}

		/// <summary>
		/// Static queries take the metaclass as Self rather than an entry, so they can run without
		/// any instance.
		/// </summary>
		[TMethodAttribute(4u)]
		public static string ClassName(LookupListEntryMeta Self)
		{
			return TObjectHelper.ClassName(Self);
		}

		[TMethodAttribute(4u)]
		public static bool ClassNameIs(LookupListEntryMeta Self, [In] string Name)
		{
			return TObjectHelper.ClassNameIs(Self, Name);
		}

		[TMethodAttribute(4u)]
		[return: TAliasType(typeof(ClassReference))]
		public static ClassReference ClassParent(LookupListEntryMeta Self)
		{
			return TObjectHelper.ClassParent(Self);
		}

		[TMethodAttribute(4u)]
		public static Type ClassInfo(LookupListEntryMeta Self)
		{
			return TObjectHelper.ClassInfo(Self);
		}

		[TMethodAttribute(4u)]
		public static bool InheritsFrom(LookupListEntryMeta Self, ClassReference AClass)
		{
			return TObjectHelper.InheritsFrom(Self, AClass);
		}

		[TMethodAttribute(4u)]
		public static MemberInfo MethodAddress(LookupListEntryMeta Self, [In] string AName)
		{
			return TObjectHelper.MethodAddress(Self, AName);
		}

		[TMethodAttribute(4u)]
		public static string MethodName(LookupListEntryMeta Self, MemberInfo ACode)
		{
			return TObjectHelper.MethodName(Self, ACode);
		}

		public object FieldAddress([In] string AName)
		{
			return TObjectHelper.FieldAddress(this, AName);
		}

		public void Dispatch(ref object Message)
		{
			TObjectHelper.Dispatch(this, ref Message);
		}

		static TLookupListEntry()
		{
		}

		[global::System.CLSCompliant(false)]
		[global::System.Runtime.InteropServices.ComVisible(false)]
		public class LookupListEntryMeta : ClassReference
		{
			public static LookupListEntryMeta Instance;

			public LookupListEntryMeta()
			{
				FInstanceTypeHandle = typeof(TLookupListEntry).TypeHandle;
			}

			static LookupListEntryMeta()
			{
				// The static constructor runs once, so every caller shares this single metaclass
				// object.
				Instance = new LookupListEntryMeta();
			}

			/// <summary>
			/// Virtual so a derived metaclass can build its own entry type from the same key and
			/// value.
			/// </summary>
			public virtual object CreateInstance([In] [Variant] object AKey, [In] [Variant] object AValue)
			{
				return new TLookupListEntry(AKey, AValue);
			}
		}
	}
}
