/*
 * Offers Delphi-style static routines for SQL timestamps, each passing straight to a TSQLTimeStamp
 * member for parsing, conversion, formatting, day-of-week or validation. The static constructor
 * first runs the class constructors of the units this one depends on, then registers TSQLTimeStamp
 * as a custom variant type and keeps the returned id in FVarType. The creation overloads return
 * the timestamp as an object, and the parameterless and TSQLTimeStamp forms build their result
 * through the ref overload.
 */
using System;
using System.Runtime.CompilerServices;

namespace Borland.Vcl.Units
{
	/// <summary>
	///Delphi/VCL Type</summary>
	public sealed class SqlTimSt
	{
		#region Implementation constants
		#pragma warning disable 1591
		
		internal static readonly int[] IncrementAmount = new int[]
			{
				1, -1
			};
		internal static readonly int[] AdjustMonthAmt = new int[]
			{
				-12, 12
			};
		internal static readonly int[] AdjustHoursAmt = new int[]
			{
				-24, 24
			};
		internal static readonly int[] AdjustMinutesAmt = new int[]
			{
				-60, 60
			};
		internal static readonly int[] AdjustSecondsAmt = new int[]
			{
				-60, 60
			};
		
		#pragma warning restore 1591
		#endregion
		
		#region Implementation variables
		#pragma warning disable 1591
		
		/// <summary>
		/// Variant type id returned by Variants.RegisterCustomVariantType; written only by
		/// RegisterVariantType and read by VarSQLTimeStamp.
		/// </summary>
		internal static int FVarType;
		
		#pragma warning restore 1591
		#endregion
		
		#region Constructors
		#pragma warning disable 1591
		/// <summary>
		/// Forces the dependent units' static initialization to run before this class registers its
		/// variant type.
		/// </summary>
		static SqlTimSt()
		{
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Variants).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(DBConsts).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(SysUtils).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(DateUtils).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Math).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(TypInfo).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Classes).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Types).TypeHandle);
			// Runs last, so Variants is already initialized when the registration call is made.
			RegisterVariantType();
		}
		#pragma warning restore 1591
		#endregion
		
		#region Delphi routines (converted to .NET)
		
		public static object VarSQLTimeStampCreate(string AValue)
		{
			return TSQLTimeStamp.Parse(AValue);
		}
		
		public static object VarSQLTimeStampCreate(Borland.Delphi.TDateTime AValue)
		{
			return new TSQLTimeStamp(AValue);
		}
		
		public static void VarSQLTimeStampCreate(ref object aDest, TSQLTimeStamp ASQLTimeStamp)
		{
			aDest = ASQLTimeStamp;
		}
		
		public static object VarSQLTimeStampCreate()
		{
			object Result = default(object);
			// The empty timestamp stands for a null SQL timestamp, the same value NullSQLTimeStamp
			// returns.
			SqlTimSt.VarSQLTimeStampCreate(ref Result, TSQLTimeStamp.Empty());
			return Result;
		}
		
		public static object VarSQLTimeStampCreate(TSQLTimeStamp ASQLTimeStamp)
		{
			object Result = default(object);
			SqlTimSt.VarSQLTimeStampCreate(ref Result, ASQLTimeStamp);
			return Result;
		}
		
		/// <summary>
		/// Accessing this method triggers the static constructor, so the id has already been
		/// registered by the time it is read.
		/// </summary>
		public static int VarSQLTimeStamp()
		{
			return SqlTimSt.FVarType;
		}
		
		public static bool VarIsSQLTimeStamp(object aValue)
		{
			// A plain type test: a null argument or any other type gives false.
			return aValue is TSQLTimeStamp;
		}
		
		public static TSQLTimeStamp VarToSQLTimeStamp(object aValue)
		{
			return TSQLTimeStamp.op_Implicit(aValue);
		}
		
		public static string SQLTimeStampToStr(string Format, TSQLTimeStamp DateTime)
		{
			return DateTime.ToString(Format);
		}
		
		public static bool TryStrToSQLTimeStamp(string S, ref TSQLTimeStamp TimeStamp)
		{
			return TSQLTimeStamp.TryParse(S, ref TimeStamp);
		}
		
		private class StampHolder
		{
			private TSQLTimeStamp TSQLTimeStamp;
		};
		
		public static TSQLTimeStamp StrToSQLTimeStamp(string S)
		{
			return TSQLTimeStamp.Parse(S);
		}
		
		public static TSQLTimeStamp DateTimeToSQLTimeStamp(Borland.Delphi.TDateTime DateTime)
		{
			return (TSQLTimeStamp)DateTime;
		}
		
		public static Borland.Delphi.TDateTime SQLTimeStampToDateTime(TSQLTimeStamp DateTime)
		{
			return (Borland.Delphi.TDateTime)DateTime;
		}
		
		public static int SQLDayOfWeek(TSQLTimeStamp DateTime)
		{
			return DateTime.DayOfWeek();
		}
		
		public static void CheckSqlTimeStamp(TSQLTimeStamp ASQLTimeStamp)
		{
			ASQLTimeStamp.Validate();
		}
		
		public static TSQLTimeStamp NullSQLTimeStamp()
		{
			return TSQLTimeStamp.Empty();
		}
		
		/// <summary>
		/// Public, so a second call registers again and overwrites FVarType with the id that call
		/// returns.
		/// </summary>
		public static void RegisterVariantType()
		{
			SqlTimSt.FVarType = Variants.RegisterCustomVariantType(typeof(TSQLTimeStamp));
		}
		
		#endregion
	}
}
