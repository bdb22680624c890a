/*
 * Stores a date and time as a double of days and converts to and from calendar parts through
 * DateTime, counted from DayZero. The constructor checks and encodes through TryEncodeDate and
 * TryEncodeTime. Every read of calendar parts goes through Decode, which first rounds to whole
 * milliseconds. Negative values keep the time fraction positive, which is why the constructor
 * subtracts the time, and why Decode and Time() take absolute values.
 */
using System;
using System.Runtime.InteropServices;
using Borland.Vcl;
using Borland.Vcl.Units;
using Math = System.Math;

namespace Borland.Delphi
{
    /// <summary>Delphi's date and time: the whole days since 30 December 1899 plus the fraction of the day. Before that
    /// day the days count down while the fraction still counts forward (-1.25 is 29 December 1899, 6:00).</summary>
    [TUnitName("Borland.Delphi.System")]
    [StructLayout(LayoutKind.Sequential)]
    public partial struct TDateTime
    {
        internal const double MSecsPerDay = 86400000;
        internal static readonly DateTime DayZero = new DateTime(1899, 12, 30);
        internal double FValue;

        /// <summary>Encodes a date and a time of day; a part out of its range raises EConvertError.</summary>
        public TDateTime(int AYear, int AMonth, int ADay, int AHour, int AMinute, int ASecond, int AMilliSecond)
        {
            double Date, Time;
            // Either part out of range fails the whole value; the time is not checked once the
            // date has failed.
            if (!TryEncodeDate(AYear, AMonth, ADay, out Date) || !TryEncodeTime(AHour, AMinute, ASecond, AMilliSecond, out Time))
                throw new EConvertError(Borland.Delphi.Units.System.LoadResString(typeof(SysConst), SysConst.SDateEncodeError));
            // For 29 December 1899 at 6:00 the date is -1 and the time 0.25, giving -1.25 rather
            // than -0.75.
            FValue = Date >= 0 ? Date + Time : Date - Time;
        }

        internal static bool TryEncodeDate(int AYear, int AMonth, int ADay, out double Date)
        {
            Date = 0;
            // The short-circuit keeps DaysInAMonth from seeing a year or month out of range, and
            // the year bounds keep the ushort casts exact.
            if (AYear < 1 || AYear > 9999 || AMonth < 1 || AMonth > 12 || ADay < 1 || ADay > DateUtils.DaysInAMonth((ushort)AYear, (ushort)AMonth))
                return false;
            // 30 December 1899 gives 0 and 1 January 1900 gives 2; earlier dates are negative.
            Date = (new DateTime(AYear, AMonth, ADay) - DayZero).Days;
            return true;
        }

        internal static bool TryEncodeTime(int AHour, int AMinute, int ASecond, int AMilliSecond, out double Time)
        {
            Time = 0;
            if (AHour < 0 || AHour > 23 || AMinute < 0 || AMinute > 59 || ASecond < 0 || ASecond > 59 || AMilliSecond < 0 || AMilliSecond > 999)
                return false;
            // 12:00:00.000 is 43,200,000 ms, giving 0.5.
            Time = (((AHour * 60 + AMinute) * 60 + ASecond) * 1000 + AMilliSecond) / MSecsPerDay;
            return true;
        }

        /// <summary>The value in whole milliseconds (rounded), split into the calendar day and the milliseconds of that day.</summary>
        private DateTime Decode(out long Time)
        {
            // Rounding to whole milliseconds can carry into the next day: 0.2 ms short of 2.0
            // decodes to 1 January 1900 at 0:00. Division truncates toward zero and the remainder
            // comes from the absolute value, so -1.25 gives day -1 and 21,600,000 ms, which is
            // 6:00.
            long MSecs = (long)Math.Round(FValue * MSecsPerDay);
            Time = Math.Abs(MSecs) % (long)MSecsPerDay;
            return DayZero.AddDays(MSecs / (long)MSecsPerDay);
        }

        public static void DecodeDateTime(TDateTime AValue, out ushort AYear, out ushort AMonth, out ushort ADay, out ushort AHour,
            out ushort AMinute, out ushort ASecond, out ushort AMilliSecond)
        {
            long Time;
            DateTime Date = AValue.Decode(out Time);
            AYear = (ushort)Date.Year;
            AMonth = (ushort)Date.Month;
            ADay = (ushort)Date.Day;
            // From the 21,600,000 ms of 6:00, the hour is 6 and the other parts are 0.
            AHour = (ushort)(Time / 3600000);
            AMinute = (ushort)(Time / 60000 % 60);
            ASecond = (ushort)(Time / 1000 % 60);
            AMilliSecond = (ushort)(Time % 1000);
        }

        /// <summary>The day of the week, 1 for Sunday to 7 for Saturday.</summary>
        public int DayOfWeek()
        {
            long Time;
            // DateTime numbers Sunday 0 to Saturday 6, hence the + 1.
            return (int)Decode(out Time).DayOfWeek + 1;
        }

        /// <summary>The time of day alone.</summary>
        public TDateTime Time()
        {
            // For -1.25, -1.25 - (-1) is -0.25, and Abs gives 0.25, which is 6:00.
            return (TDateTime)Math.Abs(FValue - Math.Truncate(FValue));
        }

        public static long op_Trunc(TDateTime Value)
        {
            // Truncates toward zero: -1.25 gives -1, the day of that date.
            return (long)Math.Truncate(Value.FValue);
        }

        public static explicit operator TDateTime(double Value)
        {
            TDateTime Result;
            Result.FValue = Value;
            return Result;
        }

        public static explicit operator double(TDateTime Value)
        {
            return Value.FValue;
        }

        public static bool operator ==(TDateTime Left, TDateTime Right)
        {
            // Exact double comparison: two values that decode to the same millisecond can still
            // differ.
            return Left.FValue == Right.FValue;
        }

        public static bool operator !=(TDateTime Left, TDateTime Right)
        {
            return Left.FValue != Right.FValue;
        }

        public override bool Equals(object Obj)
        {
            return Obj is TDateTime && ((TDateTime)Obj).FValue == FValue;
        }

        public override int GetHashCode()
        {
            return FValue.GetHashCode();
        }

        public override string ToString()
        {
            return SysUtils.DateTimeToStr(this);
        }
    }
}
