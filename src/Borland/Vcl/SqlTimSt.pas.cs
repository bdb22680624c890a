/*
 * Represents a database timestamp as seven separate calendar fields and converts it to and from
 * TDateTime, DateTime, raw bytes, text, numbers and variant objects. Arithmetic adds or subtracts
 * field by field, then normalizes out-of-range fields through a chain of Adjust methods that carry
 * into the next larger field. The step sizes for each direction come from tables on SqlTimSt.
 * Ordering compares fields from Year down to Fractions, and equality requires all seven to match.
 * Most numeric IConvertible conversions go through ToDateTime and its OLE Automation date, so they
 * share its handling of the empty, all-zero value, which maps to MinValue.
 */
namespace Borland.Vcl
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using Borland.Delphi;
	using Borland.Vcl.Units;
	
	/// <summary>
	/// Sequential layout with Pack=1 gives 2 + 5 × 2 + 4 = 16 bytes with no padding. That is the
	/// size ToBytes allocates, and the fields sit at the offsets 0 through 12 that ToBytes and
	/// FromBytes use.
	/// </summary>
	[StructLayoutAttribute(LayoutKind.Sequential, Pack=1)]
	public struct TSQLTimeStamp : IComparable, IConvertible
	{
		/// <summary>
		/// Year is the only signed field and may hold a negative result of subtraction. The
		/// calendar lookups cast it to UInt16 with overflow checking, so a negative Year throws
		/// OverflowException whenever days in a month are looked up.
		/// </summary>
		public Int16 Year;
		public UInt16 Month;
		public UInt16 Day;
		public UInt16 Hour;
		public UInt16 Minute;
		public UInt16 Second;
		/// <summary>
		/// Fractions carries milliseconds in every DateTime and TDateTime conversion (0 to 999, as
		/// MaxValue shows). The Adjust methods never normalize it.
		/// </summary>
		public UInt32 Fractions;
		
		/// <summary>
		/// Steps Month back into 1..12 one step at a time, moving Year by the matching
		/// IncrementAmount entry. Index 0 of each table is used for addition and index 1 for
		/// subtraction. Because Month is unsigned, "below 1" means exactly zero.
		/// </summary>
		private static void AdjustMonths(ref TSQLTimeStamp AValue, bool Reverse)
		{
			while (((AValue.Month < 1) || (AValue.Month > 12)))
			{
				AValue.Year = checked((Int16)(AValue.Year + unchecked((Int16)(SqlTimSt.IncrementAmount[(Reverse) ? (1) : (0)]))));
				AValue.Month = unchecked((UInt16)(AValue.Month + unchecked((UInt16)(SqlTimSt.AdjustMonthAmt[(Reverse) ? (1) : (0)]))));
			}
		}
		
		/// <summary>
		/// Carries surplus days into the next month (forward) or borrows a month's days (reverse)
		/// until Day fits the current month. AdjustMonths is re-run after every step because the
		/// month change can leave 1..12, and the month length is re-read because it differs from
		/// month to month. The length is taken before Month moves, so the days used are those of
		/// the month being left. Example: 2000-01-32 with 31 days in January becomes Day 32 - 31 =
		/// 1, with Month moved by the forward step.
		/// </summary>
		private static void AdjustDays(ref TSQLTimeStamp AValue, bool Reverse)
		{
			Int32 DaysInMonth = NDaysInMonth(AValue);
			
			while (((AValue.Day < 1) || (AValue.Day > DaysInMonth)))
			{
				AValue.Month = checked((UInt16)(AValue.Month + unchecked((UInt16)(SqlTimSt.IncrementAmount[(Reverse) ? (1) : (0)]))));
				if (!Reverse)
				{
					AValue.Day = checked((UInt16)((UInt32)(AValue.Day) - unchecked((UInt16)(DaysInMonth))));
				}
				else
				{
					AValue.Day = checked((UInt16)(AValue.Day + unchecked((UInt16)(DaysInMonth))));
				}
				
				AdjustMonths(ref AValue, Reverse);
				DaysInMonth = NDaysInMonth(AValue);
			}
		}
		
		/// <summary>
		/// Carries excess hours into Day, then calls AdjustDays because the extra day may overflow
		/// the month. The loop repeats until Hour is within 0..23.
		/// </summary>
		private static void AdjustHours(ref TSQLTimeStamp AValue, bool Reverse)
		{
			while (((AValue.Hour > 23) || (AValue.Hour < 0)))
			{
				AValue.Day = checked((UInt16)(AValue.Day + unchecked((UInt16)(SqlTimSt.IncrementAmount[(Reverse) ? (1) : (0)]))));
				AValue.Hour = unchecked((UInt16)(AValue.Hour + unchecked((UInt16)(SqlTimSt.AdjustHoursAmt[(Reverse) ? (1) : (0)]))));
				AdjustDays(ref AValue, Reverse);
			}
		}
		
		/// <summary>
		/// Same carry pattern one level down: excess minutes move into Hour, and AdjustHours
		/// propagates any resulting hour overflow up through days and months.
		/// </summary>
		private static void AdjustMinutes(ref TSQLTimeStamp AValue, bool Reverse)
		{
			while (((AValue.Minute > 59) || (AValue.Minute < 0)))
			{
				AValue.Hour = checked((UInt16)(AValue.Hour + unchecked((UInt16)(SqlTimSt.IncrementAmount[(Reverse) ? (1) : (0)]))));
				AValue.Minute = unchecked((UInt16)(AValue.Minute + unchecked((UInt16)(SqlTimSt.AdjustMinutesAmt[(Reverse) ? (1) : (0)]))));
				AdjustHours(ref AValue, Reverse);
			}
		}
		
		/// <summary>
		/// Seconds are the bottom of the carry chain. Each step can cascade through minutes, hours,
		/// days and months before the loop re-tests Second.
		/// </summary>
		private static void AdjustSeconds(ref TSQLTimeStamp AValue, bool Reverse)
		{
			while (((AValue.Second > 59) || (AValue.Second < 0)))
			{
				AValue.Minute = checked((UInt16)(AValue.Minute + unchecked((UInt16)(SqlTimSt.IncrementAmount[(Reverse) ? (1) : (0)]))));
				AValue.Second = unchecked((UInt16)(AValue.Second + unchecked((UInt16)(SqlTimSt.AdjustSecondsAmt[(Reverse) ? (1) : (0)]))));
				AdjustMinutes(ref AValue, Reverse);
			}
		}
		
		/// <summary>
		/// Forward normalization runs from months down to seconds, so each larger field is in range
		/// before smaller carries are added to it. Reverse mode calls only AdjustSeconds, so larger
		/// fields are touched only if a seconds carry cascades upward.
		/// </summary>
		private static void AdjustDate(ref TSQLTimeStamp AValue, bool Reverse)
		{
			if (Reverse)
			{
				AdjustSeconds(ref AValue, Reverse);
			}
			else
			{
				AdjustMonths(ref AValue, Reverse);
				AdjustDays(ref AValue, Reverse);
				AdjustHours(ref AValue, Reverse);
				AdjustMinutes(ref AValue, Reverse);
				AdjustSeconds(ref AValue, Reverse);
			}
		}
		
		/// <summary>
		/// Checks only upper bounds: Month, Day against the month's length, Hour, Minute and
		/// Second. TryParse uses it to reject a converted value that does not fit the calendar.
		/// </summary>
		private static bool IsTimeStampValid([In] TSQLTimeStamp AValue)
		{
			return ((AValue.Month <= 12) && ((AValue.Day <= DateUtils.DaysInAMonth(checked((UInt16)(AValue.Year)), AValue.Month)) && ((AValue.Hour <= 23) && ((AValue.Minute <= 59) && (AValue.Second <= 59)))));
		}
		
		/// <summary>
		/// Month length for the stamp's own Year and Month; AdjustDays calls this again after every
		/// month change.
		/// </summary>
		private static Int32 NDaysInMonth([In] TSQLTimeStamp AValue)
		{
			return DateUtils.DaysInAMonth(checked((UInt16)(AValue.Year)), AValue.Month);
		}
		
		/// <summary>
		/// Produces an otherwise all-zero stamp with only Day set. The checked cast throws
		/// OverflowException for a negative argument.
		/// </summary>
		public TSQLTimeStamp([In] Int16 AValue)
		{
			this = default(TSQLTimeStamp);
			this.Day = checked((UInt16)(AValue));
		}
		
		/// <summary>
		/// Same as the Int16 form, but values above 65535 also overflow the checked UInt16 cast.
		/// </summary>
		public TSQLTimeStamp([In] Int32 AValue)
		{
			this = default(TSQLTimeStamp);
			this.Day = checked((UInt16)(AValue));
		}
		
		/// <summary>
		/// Delegates to the implicit TDateTime conversion, which decodes the date and time parts
		/// and throws for years above Int16.MaxValue.
		/// </summary>
		public TSQLTimeStamp([In] TDateTime AValue)
		{
			this = checked((TSQLTimeStamp)(AValue));
		}
		
		/// <summary>
		/// Reads the 16-byte layout written by ToBytes. BitConverter uses the running machine's
		/// byte order, so the bytes round-trip only between machines of the same endianness. An
		/// array shorter than 16 bytes makes BitConverter throw.
		/// </summary>
		public static TSQLTimeStamp FromBytes([In] Byte [] AValue)
		{
			TSQLTimeStamp result = default(TSQLTimeStamp);
			result.Year = BitConverter.ToInt16(AValue, 0);
			result.Month = BitConverter.ToUInt16(AValue, 2);
			result.Day = BitConverter.ToUInt16(AValue, 4);
			result.Hour = BitConverter.ToUInt16(AValue, 6);
			result.Minute = BitConverter.ToUInt16(AValue, 8);
			result.Second = BitConverter.ToUInt16(AValue, 10);
			result.Fractions = BitConverter.ToUInt32(AValue, 12);
			return result;
		}
		
		public static unsafe Byte [] ToBytes([In] TSQLTimeStamp AValue)
		{
			Byte[] Result = default(Byte[]);
			{
				UInt32 oldLength = (UInt32)((Result != null) ? (Result.Length) : (0));
				{
					Byte[] oldData = Result;
					// sizeof of the packed struct is 16, so the new array has room for every field
					// at the offsets written below.
					UInt32 newLength = (UInt32)(sizeof(TSQLTimeStamp));
					UInt32 newNumElem = Convert.ToUInt32((Int32)(newLength));
					Result = new Byte[newNumElem];
					Byte[] newData = Result;
					if ((newLength > 0) && (oldData != null))
					{
						Int32 len = global::System.Math.Min(checked((Int32)(oldLength)), checked((Int32)(newLength)));
						if (len > 0)
						{
							Array.Copy(oldData, newData, len);
						}
					}
					
				}
			}
			
			// Offsets follow the packed field order: Year at 0, Month 2, Day 4, Hour 6, Minute 8,
			// Second 10, and Fractions as four bytes at 12.
			BitConverter.GetBytes(AValue.Year).CopyTo(Result, 0);
			BitConverter.GetBytes(AValue.Month).CopyTo(Result, 2);
			BitConverter.GetBytes(AValue.Day).CopyTo(Result, 4);
			BitConverter.GetBytes(AValue.Hour).CopyTo(Result, 6);
			BitConverter.GetBytes(AValue.Minute).CopyTo(Result, 8);
			BitConverter.GetBytes(AValue.Second).CopyTo(Result, 10);
			BitConverter.GetBytes(AValue.Fractions).CopyTo(Result, 12);
			return Result;
		}
		
		/// <summary>
		/// Converts loosely typed input. Null becomes Empty, a boxed stamp is unboxed, and a
		/// DateTime goes through the millisecond-precision implicit conversion. Anything else is
		/// first converted by VariantHelper and then handed to TSQLTimeStamp.op_Implicit.
		/// </summary>
		public static TSQLTimeStamp FromObject(Object AObject)
		{
			if (AObject == null)
			{
				return (TSQLTimeStamp)(Empty());
			}
			else
			{
				if (AObject is TSQLTimeStamp)
				{
					return (TSQLTimeStamp)(((TSQLTimeStamp)(AObject)));
				}
				else
				{
					if (AObject is DateTime)
					{
						return (TSQLTimeStamp)(((DateTime)(AObject)));
					}
					else
					{
						return TSQLTimeStamp.op_Implicit(VariantHelper.op_Implicit(AObject));
					}
				}
				
			}
			
		}
		
		/// <summary>
		/// Delegates to TDateTime, so the day numbering is whatever TDateTime.DayOfWeek returns. An
		/// empty stamp is converted to TDateTime zero first.
		/// </summary>
		public Int32 DayOfWeek()
		{
			UInt16 Day8Char = (UInt16)(((TDateTime)(this)).DayOfWeek());
			return (Int32)(Day8Char);
		}
		
		public void Validate()
		{
			// An all-zero date and time is accepted as the empty stamp; Fractions is not part of
			// this test. Example: a stamp with only Hour = 10 skips the date check because Year +
			// Month + Day is 0, then passes the time check.
			if (checked((checked(checked(checked(checked(this.Year + this.Month) + this.Day) + this.Hour) + this.Minute) + this.Second) > 0))
			{
				// Once any date field is set, all three must be nonzero and Day must fit the
				// month. For example, 2021-02-30 fails because February 2021 has 28 days, and
				// EConvertError is raised.
				if (checked((checked(this.Year + this.Month) + this.Day) > 0))
				{
					bool YearMonthDayInvalid = ((this.Year == 0) || ((this.Month == 0) || ((this.Day == 0) || ((this.Month > 12) || (this.Day > DateUtils.DaysInAMonth(checked((UInt16)(this.Year)), this.Month))))));
					if (YearMonthDayInvalid)
					{
						throw new EConvertError(Borland.Delphi.Units.System.LoadResString(typeof(DBConsts), DBConsts.SInvalidSqlTimeStamp));
					}
					
				}
				
				// The time part is checked only when some time field is nonzero. Hour must not
				// exceed 23, and Minute and Second must not exceed 59.
				if (checked((checked((UInt32)(this.Hour) + (UInt32)(this.Minute)) + this.Second) > 0))
				{
					bool HourMinuteSecondInvalid = ((this.Hour > 23) || ((this.Second > 59) || (this.Minute > 59)));
					if (HourMinuteSecondInvalid)
					{
						throw new EConvertError(Borland.Delphi.Units.System.LoadResString(typeof(DBConsts), DBConsts.SInvalidSqlTimeStamp));
					}
					
				}
				
			}
			
		}
		
		/// <summary>
		/// Year 100 is the earliest stamp offered here; ToDateTime substitutes this value for an
		/// empty stamp.
		/// </summary>
		public static TSQLTimeStamp MinValue()
		{
			TSQLTimeStamp Result = default(TSQLTimeStamp);
			Result.Year = 100;
			Result.Month = 1;
			Result.Day = 1;
			Result.Hour = 0;
			Result.Minute = 0;
			Result.Second = 0;
			Result.Fractions = 0;
			return Result;
		}
		
		/// <summary>
		/// Fractions 999 is the largest millisecond value the DateTime constructor accepts.
		/// </summary>
		public static TSQLTimeStamp MaxValue()
		{
			TSQLTimeStamp Result = default(TSQLTimeStamp);
			Result.Year = 9999;
			Result.Month = 12;
			Result.Day = 31;
			Result.Hour = 23;
			Result.Minute = 59;
			Result.Second = 59;
			Result.Fractions = 999;
			return Result;
		}
		
		public static TSQLTimeStamp Parse([In] string AText)
		{
			return TSQLTimeStamp.Parse(AText, (IFormatProvider)(null));
		}
		
		/// <summary>
		/// Throws EConvertError with the resource message when TryParse rejects the text. That
		/// happens either because the text is not a date and time or because the decoded value
		/// fails IsTimeStampValid.
		/// </summary>
		public static TSQLTimeStamp Parse([In] string AText, [In] IFormatProvider AProvider)
		{
			TSQLTimeStamp Result = default(TSQLTimeStamp);
			if (!TSQLTimeStamp.TryParse(AText, ref Result))
			{
				throw new EConvertError(Borland.Delphi.Units.System.LoadResString(typeof(DBConsts), DBConsts.SCouldNotParseTimeStamp));
			}
			
			return Result;
		}
		
		/// <summary>
		/// Text is parsed into a TDateTime by SysUtils.TryStrToDateTime, converted field by field,
		/// then checked with IsTimeStampValid. On any failure the ref argument is reset to Empty,
		/// so callers never receive a half-filled value.
		/// </summary>
		public static bool TryParse([In] string AValue, ref TSQLTimeStamp SQLTimeStamp)
		{
			bool Result = false;
			TDateTime DateTime = default(TDateTime);
			Result = SysUtils.TryStrToDateTime(AValue, out DateTime);
			if (Result)
			{
				SQLTimeStamp = (TSQLTimeStamp)(DateTime);
				Result = TSQLTimeStamp.IsTimeStampValid(SQLTimeStamp);
			}
			
			if (!Result)
			{
				SQLTimeStamp = (TSQLTimeStamp)(TSQLTimeStamp.Empty());
			}
			
			return Result;
		}
		
		public override string ToString()
		{
			return this.ToString((IFormatProvider)(null));
		}
		
		/// <summary>
		/// A null or empty format falls back to the provider-based ToString. Otherwise
		/// SysUtils.DateTimeToString applies the pattern to the TDateTime form, where an empty
		/// stamp becomes TDateTime zero.
		/// </summary>
		public string ToString([In] string Format)
		{
			string Result = default(string);
			if (String.IsNullOrEmpty(Format))
			{
				Result = this.ToString((IFormatProvider)(null));
			}
			else
			{
				SysUtils.DateTimeToString(ref Result, Format, (TDateTime)(this));
			}
			
			return Result;
		}
		
		/// <summary>
		/// Orders stamps field by field from Year down to Fractions and returns the first nonzero
		/// difference itself, not just -1 or 1. For example, Month 3 against Month 1 gives 2.
		/// Callers must test only the sign.
		/// </summary>
		public static Int32 Compare([In] TSQLTimeStamp Left, [In] TSQLTimeStamp Right)
		{
			Int32 Result = checked(Left.Year - Right.Year);
			if (Result == 0)
			{
				Result = checked(Left.Month - Right.Month);
				if (Result == 0)
				{
					Result = checked(Left.Day - Right.Day);
					if (Result == 0)
					{
						Result = checked(Left.Hour - Right.Hour);
						if (Result == 0)
						{
							Result = checked(Left.Minute - Right.Minute);
							if (Result == 0)
							{
								Result = checked(Left.Second - Right.Second);
								if (Result == 0)
								{
									// Fractions are unsigned 32-bit, so their difference is taken
									// in Int64, where it cannot overflow. It is then reduced to
									// -1, 0 or 1 because it may not fit an Int32.
									Int64 FracResult = (Int64)(Left.Fractions) - (Int64)(Right.Fractions);
									Result = (FracResult < 0) ? (-1) : ((FracResult > 0) ? (1) : (0));
								}
								
							}
							
						}
						
					}
					
				}
				
			}
			
			return Result;
		}
		
		public static bool Equals([In] TSQLTimeStamp Left, [In] TSQLTimeStamp Right)
		{
			return Left == Right;
		}
		
		/// <summary>
		/// Only a boxed TSQLTimeStamp can be equal; a boxed DateTime of the same instant returns
		/// false.
		/// </summary>
		public override bool Equals(Object AValue)
		{
			return ((AValue is TSQLTimeStamp) && ((TSQLTimeStamp)(this) == (TSQLTimeStamp)(AValue)));
		}
		
		/// <summary>
		/// Empty means all seven fields, including Fractions, are zero, which is exactly what
		/// default(TSQLTimeStamp) produces.
		/// </summary>
		public bool IsEmpty()
		{
			return this == TSQLTimeStamp.Empty();
		}
		
		public static TSQLTimeStamp Empty()
		{
			return default(TSQLTimeStamp);
		}
		
		/// <summary>
		/// Truncation is done on the TDateTime form, so an empty stamp yields the truncation of
		/// TDateTime zero.
		/// </summary>
		[SpecialName]
		public static Int64 op_Trunc([In] TSQLTimeStamp Value)
		{
			return TDateTime.op_Trunc((TDateTime)(Value));
		}
		
		/// <summary>
		/// Adds each field separately, throwing a plain Exception when a sum exceeds its field
		/// type, then normalizes the result forward. Fractions are added with overflow checking but
		/// never carried into Second. Example: 2000-01-31 plus a stamp holding only Day = 1 gives
		/// Day 32. AdjustDays turns that into Day 1, with Month moved by the forward step.
		/// </summary>
		public static TSQLTimeStamp operator +(TSQLTimeStamp Left, TSQLTimeStamp Right)
		{
			TSQLTimeStamp Result = default(TSQLTimeStamp);
			Int32 YearResult = checked(Left.Year + Right.Year);
			if ((YearResult >= Int16.MinValue) && (YearResult <= Int16.MaxValue))
			{
				Result.Year = (Int16)(YearResult);
			}
			else
			{
				throw new Exception();
			}
			
			// Two UInt16 values add as Int32, so the sum can reach 131070; the unsigned comparison
			// rejects anything above 65535.
			Int32 MonthResult = checked((Int32)(checked(Left.Month + Right.Month)));
			if (((ulong)(MonthResult) <= (ulong)(UInt16.MaxValue)))
			{
				Result.Month = (UInt16)(MonthResult);
			}
			else
			{
				throw new Exception();
			}
			
			Int32 DayResult = checked((Int32)(checked(Left.Day + Right.Day)));
			if (((ulong)(DayResult) <= (ulong)(UInt16.MaxValue)))
			{
				Result.Day = (UInt16)(DayResult);
			}
			else
			{
				throw new Exception();
			}
			
			Int32 HourResult = checked((Int32)(checked(Left.Hour + Right.Hour)));
			if (((ulong)(HourResult) <= (ulong)(UInt16.MaxValue)))
			{
				Result.Hour = (UInt16)(HourResult);
			}
			else
			{
				throw new Exception();
			}
			
			Int32 MinuteResult = checked((Int32)(checked(Left.Minute + Right.Minute)));
			if (((ulong)(MinuteResult) <= (ulong)(UInt16.MaxValue)))
			{
				Result.Minute = (UInt16)(MinuteResult);
			}
			else
			{
				throw new Exception();
			}
			
			Int32 SecondResult = checked((Int32)(checked(Left.Second + Right.Second)));
			if (((ulong)(SecondResult) <= (ulong)(UInt16.MaxValue)))
			{
				Result.Second = (UInt16)(SecondResult);
			}
			else
			{
				throw new Exception();
			}
			
			Result.Fractions = checked(Left.Fractions + Right.Fractions);
			TSQLTimeStamp.AdjustDate(ref Result, false);
			return Result;
		}
		
		/// <summary>
		/// Subtracts each field separately; only Year may go negative. A negative difference in
		/// Month, Day, Hour, Minute or Second becomes a huge number under the ulong cast and fails
		/// the range check with Exception. Fractions underflow raises OverflowException from the
		/// checked subtraction.
		/// </summary>
		public static TSQLTimeStamp operator -(TSQLTimeStamp Left, TSQLTimeStamp Right)
		{
			TSQLTimeStamp Result = default(TSQLTimeStamp);
			Int32 YearResult = checked(Left.Year - Right.Year);
			if ((YearResult >= Int16.MinValue) && (YearResult <= Int16.MaxValue))
			{
				Result.Year = (Int16)(YearResult);
			}
			else
			{
				throw new Exception();
			}
			
			Int32 MonthResult = checked(Left.Month - Right.Month);
			if (((ulong)(MonthResult) <= (ulong)(UInt16.MaxValue)))
			{
				Result.Month = (UInt16)(MonthResult);
			}
			else
			{
				throw new Exception();
			}
			
			Int32 DayResult = checked(Left.Day - Right.Day);
			if (((ulong)(DayResult) <= (ulong)(UInt16.MaxValue)))
			{
				Result.Day = (UInt16)(DayResult);
			}
			else
			{
				throw new Exception();
			}
			
			Int32 HourResult = checked(Left.Hour - Right.Hour);
			if (((ulong)(HourResult) <= (ulong)(UInt16.MaxValue)))
			{
				Result.Hour = (UInt16)(HourResult);
			}
			else
			{
				throw new Exception();
			}
			
			Int32 MinuteResult = checked(Left.Minute - Right.Minute);
			if (((ulong)(MinuteResult) <= (ulong)(UInt16.MaxValue)))
			{
				Result.Minute = (UInt16)(MinuteResult);
			}
			else
			{
				throw new Exception();
			}
			
			Int32 SecondResult = checked(Left.Second - Right.Second);
			if (((ulong)(SecondResult) <= (ulong)(UInt16.MaxValue)))
			{
				Result.Second = (UInt16)(SecondResult);
			}
			else
			{
				throw new Exception();
			}
			
			Result.Fractions = checked(Left.Fractions - Right.Fractions);
			// Reverse normalization starts at AdjustSeconds, as AdjustDate shows.
			TSQLTimeStamp.AdjustDate(ref Result, true);
			return Result;
		}
		
		/// <summary>
		/// Field-by-field equality over all seven fields. It agrees with Compare, which returns
		/// zero exactly when every field matches.
		/// </summary>
		public static bool operator ==(TSQLTimeStamp Left, TSQLTimeStamp Right)
		{
			bool Result = false;
			if (((Left.Year == Right.Year) && ((Left.Month == Right.Month) && ((Left.Day == Right.Day) && ((Left.Hour == Right.Hour) && ((Left.Minute == Right.Minute) && ((Left.Second == Right.Second) && (Left.Fractions == Right.Fractions))))))))
			{
				Result = true;
			}
			
			return Result;
		}
		
		public static bool operator !=(TSQLTimeStamp Left, TSQLTimeStamp Right)
		{
			bool Result = !(Left == Right);
			return Result;
		}
		
		public static bool operator <(TSQLTimeStamp Left, TSQLTimeStamp Right)
		{
			bool Result = TSQLTimeStamp.Compare(Left, Right) < 0;
			return Result;
		}
		
		public static bool operator <=(TSQLTimeStamp Left, TSQLTimeStamp Right)
		{
			bool Result = TSQLTimeStamp.Compare(Left, Right) <= 0;
			return Result;
		}
		
		public static bool operator >(TSQLTimeStamp Left, TSQLTimeStamp Right)
		{
			bool Result = TSQLTimeStamp.Compare(Left, Right) > 0;
			return Result;
		}
		
		public static bool operator >=(TSQLTimeStamp Left, TSQLTimeStamp Right)
		{
			bool Result = TSQLTimeStamp.Compare(Left, Right) >= 0;
			return Result;
		}
		
		/// <summary>
		/// The integer is treated as a TDateTime value and decoded. Its meaning therefore follows
		/// TDateTime's conversion from Int32, not the Day-only constructor above.
		/// </summary>
		public static implicit operator TSQLTimeStamp(Int32 AValue)
		{
			TSQLTimeStamp Result = (TSQLTimeStamp)((TDateTime)(AValue));
			return Result;
		}
		
		public static implicit operator TSQLTimeStamp(Int64 AValue)
		{
			TSQLTimeStamp Result = (TSQLTimeStamp)((TDateTime)(AValue));
			return Result;
		}
		
		/// <summary>
		/// Copies DateTime parts one by one. DateTime.Millisecond puts 0..999 into Fractions and
		/// sub-millisecond ticks are dropped, so converting back to DateTime can differ by less
		/// than a millisecond.
		/// </summary>
		public static implicit operator TSQLTimeStamp(DateTime AValue)
		{
			TSQLTimeStamp Result = default(TSQLTimeStamp);
			Int32 YearResult = AValue.Year;
			if ((YearResult >= Int16.MinValue) && (YearResult <= Int16.MaxValue))
			{
				Result.Year = (Int16)(YearResult);
			}
			else
			{
				throw new Exception();
			}
			
			Int32 MonthResult = AValue.Month;
			if (((ulong)(MonthResult) <= (ulong)(UInt16.MaxValue)))
			{
				Result.Month = (UInt16)(MonthResult);
			}
			else
			{
				throw new Exception();
			}
			
			Int32 DayResult = AValue.Day;
			if (((ulong)(DayResult) <= (ulong)(UInt16.MaxValue)))
			{
				Result.Day = (UInt16)(DayResult);
			}
			else
			{
				throw new Exception();
			}
			
			Int32 HourResult = AValue.Hour;
			if (((ulong)(HourResult) <= (ulong)(UInt16.MaxValue)))
			{
				Result.Hour = (UInt16)(HourResult);
			}
			else
			{
				throw new Exception();
			}
			
			Int32 MinuteResult = AValue.Minute;
			if (((ulong)(MinuteResult) <= (ulong)(UInt16.MaxValue)))
			{
				Result.Minute = (UInt16)(MinuteResult);
			}
			else
			{
				throw new Exception();
			}
			
			Int32 SecondResult = AValue.Second;
			if (((ulong)(SecondResult) <= (ulong)(UInt16.MaxValue)))
			{
				Result.Second = (UInt16)(SecondResult);
			}
			else
			{
				throw new Exception();
			}
			
			Int32 FractionsResult = AValue.Millisecond;
			if (FractionsResult >= 0)
			{
				Result.Fractions = (UInt32)(FractionsResult);
			}
			else
			{
				throw new Exception();
			}
			
			return Result;
		}
		
		/// <summary>
		/// DecodeDateTime writes Month through Second straight into the result. Year and the
		/// millisecond part are decoded into UInt16 locals first, because Year must be
		/// range-checked into Int16 and Fractions is wider.
		/// </summary>
		public static implicit operator TSQLTimeStamp(TDateTime AValue)
		{
			TSQLTimeStamp Result = default(TSQLTimeStamp);
			UInt16 Year = default(UInt16);
			UInt16 Fractions = default(UInt16);
			TDateTime.DecodeDateTime(AValue, out Year, out Result.Month, out Result.Day, out Result.Hour, out Result.Minute, out Result.Second, out Fractions);
			if (Year <= Int16.MaxValue)
			{
				Result.Year = (Int16)(Year);
			}
			else
			{
				throw new Exception();
			}
			
			Result.Fractions = Fractions;
			return Result;
		}
		
		/// <summary>
		/// A boxed stamp is returned as is. Any other value is turned into text by VariantHelper
		/// and parsed with TryParse, and text that fails throws InvalidCastException.
		/// </summary>
		[SpecialName]
		public static TSQLTimeStamp op_Implicit([In] [Variant] object AValue)
		{
			object V4Var = AValue;
			TSQLTimeStamp Result = default(TSQLTimeStamp);
			if (V4Var is TSQLTimeStamp)
			{
				Result = (TSQLTimeStamp)(((TSQLTimeStamp)(V4Var)));
			}
			else
			{
				if (!TSQLTimeStamp.TryParse(VariantHelper.op_Implicit(AValue), ref Result))
				{
					throw new InvalidCastException();
				}
				
			}
			
			return Result;
		}
		
		/// <summary>
		/// This conversion has no empty case. An all-zero stamp has Year 0, so the DateTime
		/// constructor throws ArgumentOutOfRangeException, as it does for Day 0 or Fractions above
		/// 999. Fractions above Int32.MaxValue turn negative in the cast and throw Exception.
		/// </summary>
		public static implicit operator DateTime(TSQLTimeStamp AValue)
		{
			DateTime Result = default(DateTime);
			Int32 YearResult = AValue.Year;
			Int32 MonthResult = AValue.Month;
			Int32 DayResult = AValue.Day;
			Int32 HourResult = AValue.Hour;
			Int32 MinuteResult = AValue.Minute;
			Int32 SecondResult = AValue.Second;
			Int32 MillisecondResult = (Int32)(AValue.Fractions);
			if (MillisecondResult >= 0)
			{
				Result = new DateTime(YearResult, MonthResult, DayResult, HourResult, MinuteResult, SecondResult, MillisecondResult);
			}
			else
			{
				throw new Exception();
			}
			
			return Result;
		}
		
		/// <summary>
		/// An empty stamp maps straight to TDateTime zero. Every other stamp is built from its
		/// fields by the TDateTime constructor, with Fractions as milliseconds.
		/// </summary>
		public static implicit operator TDateTime(TSQLTimeStamp AValue)
		{
			TDateTime Result = default(TDateTime);
			if (AValue.IsEmpty())
			{
				Result = (TDateTime)(0);
			}
			else
			{
				Int32 YearResult = AValue.Year;
				Int32 MonthResult = AValue.Month;
				Int32 DayResult = AValue.Day;
				Int32 HourResult = AValue.Hour;
				Int32 MinuteResult = AValue.Minute;
				Int32 SecondResult = AValue.Second;
				Int32 MillisecondResult = (Int32)(AValue.Fractions);
				if (MillisecondResult >= 0)
				{
					Result = new TDateTime(YearResult, MonthResult, DayResult, HourResult, MinuteResult, SecondResult, MillisecondResult);
				}
				else
				{
					throw new Exception();
				}
				
			}
			
			return Result;
		}
		
		/// <summary>
		/// Range test by offset: subtracting Int32.MinValue shifts the valid range to
		/// 0..UInt32.MaxValue. Example: -1 becomes 2147483647, which passes; 2147483648 becomes
		/// 4294967296, which fails and throws Exception.
		/// </summary>
		public static explicit operator Int32(TSQLTimeStamp AValue)
		{
			Int32 Result = default(Int32);
			Int64 DoubleResult = TSQLTimeStamp.op_Trunc(AValue);
			if ((((ulong)(DoubleResult - Int32.MinValue)) <= (ulong)(UInt32.MaxValue)))
			{
				Result = (Int32)(DoubleResult);
			}
			else
			{
				throw new Exception();
			}
			
			return Result;
		}
		
		public static explicit operator Int64(TSQLTimeStamp AValue)
		{
			Int64 Result = TSQLTimeStamp.op_Trunc(AValue);
			return Result;
		}
		
		/// <summary>
		/// Non-stamp arguments go through FromObject, so null compares as Empty and a DateTime is
		/// compared at millisecond precision. Values that cannot be converted throw from that
		/// conversion.
		/// </summary>
		public Int32 CompareTo(Object Right)
		{
			Int32 Result = default(Int32);
			TSQLTimeStamp Right2 = default(TSQLTimeStamp);
			if (Right is TSQLTimeStamp)
			{
				Right2 = (TSQLTimeStamp)(((TSQLTimeStamp)(Right)));
			}
			else
			{
				Right2 = TSQLTimeStamp.FromObject(Right);
			}
			
			Result = TSQLTimeStamp.Compare(this, Right2);
			return Result;
		}
		
		public TypeCode GetTypeCode()
		{
			return TypeCode.Object;
		}
		
		/// <summary>
		/// Dispatches on the target's TypeCode to the matching To method, and TypeCode.Empty yields
		/// null. For TypeCode.Object the boxed stamp is returned when the target type accepts it,
		/// and InvalidCastException is thrown otherwise. Unlisted codes such as DBNull also throw.
		/// </summary>
		public object ToType(Type AType, IFormatProvider AProvider)
		{
			object Result = this;
			switch (Type.GetTypeCode(AType))
			{
				case TypeCode.Boolean :
					Result = (bool)(this.ToBoolean(AProvider));
					break;
				case TypeCode.Byte :
					Result = (Byte)(this.ToByte(AProvider));
					break;
				case TypeCode.Char :
					Result = (Char)(this.ToChar(AProvider));
					break;
				case TypeCode.DateTime :
					Result = (DateTime)(this.ToDateTime(AProvider));
					break;
				case TypeCode.Decimal :
					Result = (Decimal)(this.ToDecimal(AProvider));
					break;
				case TypeCode.Double :
					Result = (Double)(this.ToDouble(AProvider));
					break;
				case TypeCode.Empty :
					Result = (object)(null);
					break;
				case TypeCode.Int16 :
					Result = (Int16)(this.ToInt16(AProvider));
					break;
				case TypeCode.Int32 :
					Result = (Int32)(this.ToInt32(AProvider));
					break;
				case TypeCode.Int64 :
					Result = (Int64)(this.ToInt64(AProvider));
					break;
				case TypeCode.SByte :
					Result = (SByte)(this.ToSByte(AProvider));
					break;
				case TypeCode.Single :
					Result = (float)(this.ToSingle(AProvider));
					break;
				case TypeCode.String :
					Result = (string)(this.ToString(AProvider));
					break;
				case TypeCode.UInt16 :
					Result = (UInt16)(this.ToUInt16(AProvider));
					break;
				case TypeCode.UInt32 :
					Result = (UInt32)(this.ToUInt32(AProvider));
					break;
				case TypeCode.UInt64 :
					Result = (UInt64)(this.ToUInt64(AProvider));
					break;
				case TypeCode.Object :
					if (!AType.IsInstanceOfType(this))
					{
						throw new InvalidCastException();
					}
					
					break;
				default :
					throw new InvalidCastException();
			}
			
			return Result;
		}
		
		/// <summary>
		/// True when the OLE date is nonzero. An empty stamp is replaced by MinValue in ToDateTime,
		/// so it converts to true, not false.
		/// </summary>
		public Boolean ToBoolean(IFormatProvider AProvider)
		{
			bool Result = !(Borland.Vcl.Units.Math.IsZero(ToDouble(AProvider), 0));
			return Result;
		}
		
		public Byte ToByte(IFormatProvider AProvider)
		{
			Byte Result = default(Byte);
			// Math.Round rounds halves to the nearest even integer. A negative result becomes a
			// huge ulong and fails the upper check, so only 0..255 passes.
			Int64 DoubleResult = (Int64)(global::System.Math.Round(this.ToDouble(AProvider)));
			if (((ulong)(DoubleResult) >= (ulong)(Byte.MinValue)) && ((ulong)(DoubleResult) <= (ulong)(Byte.MaxValue)))
			{
				Result = (Byte)(DoubleResult);
			}
			else
			{
				throw new Exception();
			}
			
			return Result;
		}
		
		public Char ToChar(IFormatProvider AProvider)
		{
			// Returns the first character of the provider-formatted text.
			return ToString(AProvider)[unchecked(1 - 1)];
		}
		
		/// <summary>
		/// An empty stamp becomes MinValue's date, 0100-01-01, by a round trip through its OLE
		/// date. Every other stamp goes to the DateTime constructor with Fractions as milliseconds,
		/// so out-of-range fields throw ArgumentOutOfRangeException.
		/// </summary>
		public DateTime ToDateTime(IFormatProvider AProvider)
		{
			DateTime Result = default(DateTime);
			if (IsEmpty())
			{
				Result = DateTime.FromOADate(MinValue().ToDouble(AProvider));
			}
			else
			{
				Int32 YearResult = Year;
				Int32 MonthResult = Month;
				Int32 DayResult = Day;
				Int32 HourResult = Hour;
				Int32 MinuteResult = Minute;
				Int32 SecondResult = Second;
				Int32 MillisecondResult = (Int32)(Fractions);
				if (MillisecondResult >= 0)
				{
					Result = new DateTime(YearResult, MonthResult, DayResult, HourResult, MinuteResult, SecondResult, MillisecondResult);
				}
				else
				{
					throw new Exception();
				}
				
			}
			
			return Result;
		}
		
		public Decimal ToDecimal(IFormatProvider AProvider)
		{
			return Convert.ToDecimal(this.ToDateTime(AProvider).ToOADate());
		}
		
		/// <summary>
		/// Returns the OLE Automation date: whole days from 1899-12-30 plus the time of day as a
		/// fraction. Most numeric conversions below round this value.
		/// </summary>
		public Double ToDouble(IFormatProvider AProvider)
		{
			return Convert.ToDouble(this.ToDateTime(AProvider).ToOADate());
		}
		
		public Int16 ToInt16(IFormatProvider AProvider)
		{
			Int16 Result = default(Int16);
			// Offset test as in the Int32 conversion: adding 32768 maps -32768..32767 onto
			// 0..65535. For example, 2000-01-01 is OLE date 36526, which becomes 69294, fails and
			// throws.
			Int64 DoubleResult = (Int64)(global::System.Math.Round(ToDouble(AProvider)));
			if (((ulong)(DoubleResult - (-32768)) <= (ulong)(0x0000FFFF)))
			{
				Result = (Int16)(DoubleResult);
			}
			else
			{
				throw new Exception();
			}
			
			return Result;
		}
		
		public Int32 ToInt32(IFormatProvider AProvider)
		{
			Int32 Result = default(Int32);
			Int64 DoubleResult = (Int64)(global::System.Math.Round(ToDouble(AProvider)));
			if ((((ulong)(DoubleResult - Int32.MinValue)) <= (ulong)(UInt32.MaxValue)))
			{
				Result = (Int32)(DoubleResult);
			}
			else
			{
				throw new Exception();
			}
			
			return Result;
		}
		
		public Int64 ToInt64(IFormatProvider AProvider)
		{
			return (Int64)(global::System.Math.Round(this.ToDouble(AProvider)));
		}
		
		public SByte ToSByte(IFormatProvider AProvider)
		{
			SByte Result = default(SByte);
			Int64 DoubleResult = (Int64)(global::System.Math.Round(ToDouble(AProvider)));
			// Adding 128 maps -128..127 onto 0..255. The unchecked cast turns anything below -128
			// into a huge value, so it fails too.
			if ((unchecked((UInt64)(DoubleResult + 128)) <= (ulong)(0x000000FF)))
			{
				Result = (SByte)(DoubleResult);
			}
			else
			{
				throw new Exception();
			}
			
			return Result;
		}
		
		public Single ToSingle(IFormatProvider AProvider)
		{
			Single Result = default(Single);
			Single DoubleResult = 0F;
			// Narrowing to float loses precision silently but raises OverflowException if the
			// value becomes infinite.
			Result = !float.IsInfinity(DoubleResult = (Single)(ToDouble(AProvider))) ? DoubleResult : throw new OverflowException();
			return Result;
		}
		
		public string ToString(IFormatProvider AProvider)
		{
			string Result = default(string);
			// When any time field or Fractions is nonzero, the text comes from
			// SysUtils.DateTimeToStr on the TDateTime form. A midnight stamp, including the empty
			// one, is formatted by DateTime.ToString instead, where the empty stamp shows
			// MinValue's date.
			if (checked((checked(checked((UInt32)(this.Hour) + (UInt32)(this.Minute)) + this.Second) + this.Fractions) > 0))
			{
				Result = SysUtils.DateTimeToStr((TDateTime)(this), AProvider);
			}
			else
			{
				Result = this.ToDateTime(AProvider).ToString(AProvider);
			}
			
			return Result;
		}
		
		public UInt16 ToUInt16(IFormatProvider AProvider)
		{
			UInt16 Result = default(UInt16);
			Int64 DoubleResult = (Int64)(global::System.Math.Round(this.ToDouble(AProvider)));
			// A negative rounded value fails the unsigned comparison, as does one above 65535.
			if (((ulong)(DoubleResult) <= (ulong)(UInt16.MaxValue)))
			{
				Result = (UInt16)(DoubleResult);
			}
			else
			{
				throw new Exception();
			}
			
			return Result;
		}
		
		public UInt32 ToUInt32(IFormatProvider AProvider)
		{
			UInt32 Result = default(UInt32);
			Int64 DoubleResult = (Int64)(global::System.Math.Round(ToDouble(AProvider)));
			// Same unsigned test as ToUInt16, with UInt32.MaxValue as the upper bound.
			if (((ulong)(DoubleResult) <= (ulong)(UInt32.MaxValue)))
			{
				Result = (UInt32)(DoubleResult);
			}
			else
			{
				throw new Exception();
			}
			
			return Result;
		}
		
		public UInt64 ToUInt64(IFormatProvider AProvider)
		{
			return Convert.ToUInt64(this.ToDateTime(AProvider));
		}
		
		/// <summary>
		/// Forces SqlTimSt's class constructor to run, since the Adjust methods read its
		/// IncrementAmount and Adjust...Amt arrays.
		/// </summary>
		static TSQLTimeStamp()
		{
			RuntimeHelpers.RunClassConstructor(typeof(SqlTimSt).TypeHandle);
		}
	}
}
