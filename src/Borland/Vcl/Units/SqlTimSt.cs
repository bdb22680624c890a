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
		
		internal static int FVarType;
		
		#pragma warning restore 1591
		#endregion
		
		#region Constructors
		#pragma warning disable 1591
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
			RegisterVariantType();
		}
		#pragma warning restore 1591
		#endregion
		
		#region Delphi routines (converted to .NET)
		
		public static object VarSQLTimeStampCreate(string AValue)
		{
			object Result = TSQLTimeStamp.Parse(AValue);
			return Result;
		}
		
		public static object VarSQLTimeStampCreate(Borland.Delphi.TDateTime AValue)
		{
			object Result = new TSQLTimeStamp(AValue);
			return Result;
		}
		
		public static void VarSQLTimeStampCreate(ref object aDest, TSQLTimeStamp ASQLTimeStamp)
		{
			aDest = ASQLTimeStamp;
		}
		
		public static object VarSQLTimeStampCreate()
		{
			object Result = default(object);
			SqlTimSt.VarSQLTimeStampCreate(ref Result, TSQLTimeStamp.Empty());
			return Result;
		}
		
		public static object VarSQLTimeStampCreate(TSQLTimeStamp ASQLTimeStamp)
		{
			object Result = default(object);
			SqlTimSt.VarSQLTimeStampCreate(ref Result, ASQLTimeStamp);
			return Result;
		}
		
		public static int VarSQLTimeStamp()
		{
			int Result = SqlTimSt.FVarType;
			return Result;
		}
		
		public static bool VarIsSQLTimeStamp(object aValue)
		{
			bool Result = aValue is TSQLTimeStamp;
			return Result;
		}
		
		public static TSQLTimeStamp VarToSQLTimeStamp(object aValue)
		{
			TSQLTimeStamp Result = TSQLTimeStamp.op_Implicit(aValue);
			return Result;
		}
		
		public static string SQLTimeStampToStr(string Format, TSQLTimeStamp DateTime)
		{
			string Result = DateTime.ToString(Format);
			return Result;
		}
		
		public static bool TryStrToSQLTimeStamp(string S, ref TSQLTimeStamp TimeStamp)
		{
			bool Result = TSQLTimeStamp.TryParse(S, ref TimeStamp);
			return Result;
		}
		
		private class StampHolder
		{
			private TSQLTimeStamp TSQLTimeStamp;
		};
		
		public static TSQLTimeStamp StrToSQLTimeStamp(string S)
		{
			TSQLTimeStamp Result = TSQLTimeStamp.Parse(S);
			return Result;
		}
		
		public static TSQLTimeStamp DateTimeToSQLTimeStamp(Borland.Delphi.TDateTime DateTime)
		{
			TSQLTimeStamp Result = (TSQLTimeStamp)DateTime;
			return Result;
		}
		
		public static Borland.Delphi.TDateTime SQLTimeStampToDateTime(TSQLTimeStamp DateTime)
		{
			Borland.Delphi.TDateTime Result = (Borland.Delphi.TDateTime)DateTime;
			return Result;
		}
		
		public static int SQLDayOfWeek(TSQLTimeStamp DateTime)
		{
			int Result = DateTime.DayOfWeek();
			return Result;
		}
		
		public static void CheckSqlTimeStamp(TSQLTimeStamp ASQLTimeStamp)
		{
			ASQLTimeStamp.Validate();
		}
		
		public static TSQLTimeStamp NullSQLTimeStamp()
		{
			TSQLTimeStamp Result = TSQLTimeStamp.Empty();
			return Result;
		}
		
		public static void RegisterVariantType()
		{
			SqlTimSt.FVarType = Variants.RegisterCustomVariantType(typeof(TSQLTimeStamp));
		}
		
		#endregion
	}
}
