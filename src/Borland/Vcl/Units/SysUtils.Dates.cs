/*
 * Converts between TDateTime and text under the public static format fields, which act as shared
 * settings for both directions. Output goes through AppendDateTime, which walks a Delphi format
 * picture and calls itself for the composite specifiers c, t, tt, ddddd and dddddd. Input is read
 * by a small scanner: ScanDate, ScanTime, ScanAmPm, ScanNumber and ScanChar all advance one Pos
 * index passed by ref, and each skips blanks first through AtEnd. The Str* methods throw
 * EConvertError built from a SysConst resource, and the Try* methods return false instead.
 */
using System;
using System.Globalization;
using System.Text;
using Borland.Delphi;

namespace Borland.Vcl.Units
{
    /// <summary>SysUtils: dates and times to text and back, under the unit's format settings.</summary>
    public sealed partial class SysUtils
    {
        /// <summary>
        /// The c and ddddd specifiers write this format, and its first Y, M or D letter sets the
        /// field order that ScanDate reads; with "yyyy-mm-dd", the year comes first.
        /// </summary>
        public static string ShortDateFormat = "yyyy-mm-dd";
        public static string LongDateFormat = "dddd, mmmm d, yyyy";
        public static string ShortTimeFormat = "hh:nn";
        public static string LongTimeFormat = "hh:nn:ss";
        /// <summary>
        /// '/' in a format writes this whole string, but ScanDate indexes [0] and matches only its
        /// first character, so it must not be empty.
        /// </summary>
        public static string DateSeparator = "-";
        /// <summary>
        /// ':' in a format writes this whole string, but ScanTime indexes [0] and matches only its
        /// first character, so it must not be empty.
        /// </summary>
        public static string TimeSeparator = ":";
        /// <summary>
        /// The ampm specifier writes these strings, and ScanAmPm accepts them next to the literal
        /// AM and PM.
        /// </summary>
        public static string TimeAMString = "AM";
        public static string TimePMString = "PM";
        /// <summary>
        /// Month name arrays are indexed with Month - 1, and day name arrays with DayOfWeek() - 1.
        /// </summary>
        public static string[] ShortMonthNames = CultureInfo.InvariantCulture.DateTimeFormat.AbbreviatedMonthNames;
        public static string[] LongMonthNames = CultureInfo.InvariantCulture.DateTimeFormat.MonthNames;
        public static string[] ShortDayNames = CultureInfo.InvariantCulture.DateTimeFormat.AbbreviatedDayNames;
        public static string[] LongDayNames = CultureInfo.InvariantCulture.DateTimeFormat.DayNames;
        /// <summary>A two-digit year falls within this many years before the current one (or after it).</summary>
        public static int TwoDigitYearCenturyWindow = 50;

        /// <summary>
        /// An empty format becomes "c": the short date, plus the long time when the time part is
        /// not zero.
        /// </summary>
        public static string DateTimeToStr(TDateTime DateTime)
        {
            string Result = null;
            DateTimeToString(ref Result, "", DateTime);
            return Result;
        }

        /// <summary>With no provider, the unit's format settings; otherwise the provider's general date and time.</summary>
        public static string DateTimeToStr(TDateTime DateTime, IFormatProvider Provider)
        {
            // Without a provider, the unit's own format settings apply.
            if (Provider == null)
                return DateTimeToStr(DateTime);
            ushort Year, Month, Day, Hour, Minute, Second, MSec;
            TDateTime.DecodeDateTime(DateTime, out Year, out Month, out Day, out Hour, out Minute, out Second, out MSec);
            // ToString(IFormatProvider) uses the provider's general "G" pattern.
            return new global::System.DateTime(Year, Month, Day, Hour, Minute, Second, MSec).ToString(Provider);
        }

        /// <summary>Formats by Delphi's specifiers: c, d dd ddd dddd ddddd dddddd, m mm mmm mmmm, yy yyyy, h hh, n nn,
        /// s ss, z zzz, t tt, am/pm a/p ampm (12-hour clock for a preceding h), / and : (the unit's separators), and
        /// quoted text. An m right after an h is minutes. An empty Format is "c".</summary>
        public static void DateTimeToString(ref string Result, string Format, TDateTime DateTime)
        {
            StringBuilder SB = new StringBuilder();
            AppendDateTime(SB, string.IsNullOrEmpty(Format) ? "c" : Format, DateTime);
            Result = SB.ToString();
        }

        private static void AppendDateTime(StringBuilder SB, string Format, TDateTime DateTime)
        {
            ushort Year, Month, Day, Hour, Minute, Second, MSec;
            TDateTime.DecodeDateTime(DateTime, out Year, out Month, out Day, out Hour, out Minute, out Second, out MSec);
            // Records whether the last letter specifier was an hour, so that a following m reads
            // as minutes; non-letters leave it as it is, so "hh:mm" gives minutes.
            bool LastWasHour = false;
            for (int I = 0; I < Format.Length;)
            {
                char C = char.ToUpperInvariant(Format[I]);
                int Count = 1;
                // Only runs of Y, M, D, H, N, S or Z are grouped, in any case; "yyyy" gives a
                // Count of 4, while T and A work out their own length.
                while (I + Count < Format.Length && char.ToUpperInvariant(Format[I + Count]) == C && "YMDHNSZ".IndexOf(C) >= 0)
                    Count++;
                bool IsHour = false;
                switch (C)
                {
                    case 'Y':
                        // One or two letters give a two-digit year (2024 becomes "24"), and three
                        // or more give four digits.
                        SB.Append(Count <= 2 ? (Year % 100).ToString("00") : Year.ToString("0000"));
                        break;
                    case 'M':
                        // After an hour, m writes unpadded minutes and mm writes padded ones;
                        // otherwise m and mm write the month number, mmm the short name, and four
                        // or more letters the long name.
                        if (LastWasHour)
                            SB.Append(Minute.ToString(Count == 1 ? "0" : "00"));
                        else
                            SB.Append(Count == 1 ? Month.ToString() : Count == 2 ? Month.ToString("00")
                                : (Count == 3 ? ShortMonthNames : LongMonthNames)[Month - 1]);
                        break;
                    case 'D':
                        // d and dd write the day number, ddd and dddd the day name, ddddd the
                        // short date format, and six or more letters the long date format.
                        if (Count <= 2)
                            SB.Append(Day.ToString(Count == 1 ? "0" : "00"));
                        else if (Count <= 4)
                            SB.Append((Count == 3 ? ShortDayNames : LongDayNames)[DateTime.DayOfWeek() - 1]);
                        else
                            AppendDateTime(SB, Count == 5 ? ShortDateFormat : LongDateFormat, DateTime);
                        break;
                    case 'H':
                        // The 12-hour clock applies when an am/pm specifier follows before the
                        // next h, and (Hour + 11) % 12 + 1 turns 0 into 12, 13 into 1, and keeps
                        // 12 as 12.
                        int Shown = Hour12(Format, I + Count) ? (Hour + 11) % 12 + 1 : Hour;
                        SB.Append(Shown.ToString(Count == 1 ? "0" : "00"));
                        IsHour = true;
                        break;
                    case 'N':
                        SB.Append(Minute.ToString(Count == 1 ? "0" : "00"));
                        break;
                    case 'S':
                        SB.Append(Second.ToString(Count == 1 ? "0" : "00"));
                        break;
                    case 'Z':
                        // z writes unpadded milliseconds, and two or more letters pad them to
                        // three digits.
                        SB.Append(MSec.ToString(Count == 1 ? "0" : "000"));
                        break;
                    case 'T':
                        // T is never grouped above, so its length is worked out here: t gives
                        // ShortTimeFormat and tt gives LongTimeFormat.
                        Count = I + 1 < Format.Length && char.ToUpperInvariant(Format[I + 1]) == 'T' ? 2 : 1;
                        AppendDateTime(SB, Count == 1 ? ShortTimeFormat : LongTimeFormat, DateTime);
                        break;
                    case 'C':
                        AppendDateTime(SB, ShortDateFormat, DateTime);
                        // At exactly midnight, c writes the date alone.
                        if (Hour != 0 || Minute != 0 || Second != 0 || MSec != 0)
                            AppendDateTime(SB.Append(' '), LongTimeFormat, DateTime);
                        break;
                    case 'A':
                        // An a that starts no specifier is copied as it is. ampm writes the unit's
                        // strings, while am/pm and a/p keep the format's own text on the side of
                        // the slash matching the hour, so "AM/PM" gives "AM" or "PM".
                        Count = AmPmLength(Format, I);
                        if (Count == 0)
                        {
                            SB.Append(Format[I]);
                            Count = 1;
                        }
                        else if (Count == 4)
                            SB.Append(Hour < 12 ? TimeAMString : TimePMString);
                        else
                            SB.Append(Format.Substring(I, Count).Split('/')[Hour < 12 ? 0 : 1]);
                        break;
                    case '/':
                        SB.Append(DateSeparator);
                        break;
                    case ':':
                        SB.Append(TimeSeparator);
                        break;
                    case '"':
                    case '\'':
                        // Text up to the matching quote is copied without the quotes, an unclosed
                        // quote runs to the end, and Count skips past both quotes.
                        int Close = Format.IndexOf(Format[I], I + 1);
                        Close = Close < 0 ? Format.Length : Close;
                        SB.Append(Format, I + 1, Close - I - 1);
                        Count = Close - I + 1;
                        break;
                    default:
                        SB.Append(Format[I]);
                        break;
                }
                // Only letters update the flag, so separators and quoted text between h and m keep
                // the minute reading.
                if (char.IsLetter(C))
                    LastWasHour = IsHour;
                I += Count;
            }
        }

        /// <summary>The length of the am/pm specifier (am/pm, a/p or ampm, any case) at Index, 0 when there is none.</summary>
        private static int AmPmLength(string Format, int Index)
        {
            foreach (string Spec in new[] { "am/pm", "a/p", "ampm" })
                if (string.Compare(Format, Index, Spec, 0, Spec.Length, StringComparison.OrdinalIgnoreCase) == 0)
                    return Spec.Length;
            return 0;
        }

        /// <summary>Whether an hour is shown on the 12-hour clock: an am/pm specifier follows it.</summary>
        private static bool Hour12(string Format, int Index)
        {
            // The scan runs from just after the hour up to the next h; for example, "h:nn am/pm"
            // gives true.
            for (int I = Index; I < Format.Length && char.ToUpperInvariant(Format[I]) != 'H'; I++)
                if (AmPmLength(Format, I) > 0)
                    return true;
            return false;
        }

        public static TDateTime StrToDate(string S)
        {
            int Pos = 0;
            double Date;
            // Only blanks may follow the date.
            if (!(ScanDate(S, ref Pos, out Date) && AtEnd(S, ref Pos)))
                throw ConvertError(SysConst.SInvalidDate, S);
            return (TDateTime)Date;
        }

        public static TDateTime StrToTime(string S)
        {
            TDateTime Result;
            if (!TryStrToTime(S, out Result))
                throw ConvertError(SysConst.SInvalidTime, S);
            return Result;
        }

        public static TDateTime StrToDateTime(string S)
        {
            TDateTime Result;
            if (!TryStrToDateTime(S, out Result))
                throw ConvertError(SysConst.SInvalidDateTime, S);
            return Result;
        }

        /// <summary>A date, a date and a time, or a time alone, each as StrToDate and StrToTime read them.</summary>
        public static bool TryStrToDateTime(string S, out TDateTime Value)
        {
            int Pos = 0;
            double Date, Time = 0;
            // The text is read as a date alone, then as a date followed by a time, and otherwise
            // as a time alone; "2024-05-06 13:30" gives the date plus the time fraction.
            if (ScanDate(S, ref Pos, out Date) && (AtEnd(S, ref Pos) || ScanTime(S, ref Pos, out Time) && AtEnd(S, ref Pos)))
            {
                // For a negative date, the time is subtracted, so the fraction moves away from
                // zero just as the day number does.
                Value = (TDateTime)(Date >= 0 ? Date + Time : Date - Time);
                return true;
            }
            // TryStrToTime starts again at position 0 and rereads the whole text as a time.
            return TryStrToTime(S, out Value);
        }

        private static bool TryStrToTime(string S, out TDateTime Value)
        {
            int Pos = 0;
            double Time;
            bool Result = ScanTime(S, ref Pos, out Time) && AtEnd(S, ref Pos);
            // Value is set from Time even when the scan fails.
            Value = (TDateTime)Time;
            return Result;
        }

        private static EConvertError ConvertError(string Key, string S)
        {
            return new EConvertError(Format(Borland.Delphi.Units.System.LoadResString(typeof(SysConst), Key), S));
        }

        /// <summary>Two or three numbers split by DateSeparator, in the order of ShortDateFormat (a missing year is the
        /// current one; a two-digit year is put in the century window); the date must exist.</summary>
        private static bool ScanDate(string S, ref int Pos, out double Date)
        {
            int N1, N2, N3, L1, L2, L3, Year, Month, Day, YearLength = 4;
            Date = 0;
            S = S ?? "";
            char Separator = DateSeparator[0];
            if (!(ScanNumber(S, ref Pos, out N1, out L1) && ScanChar(S, ref Pos, Separator) && ScanNumber(S, ref Pos, out N2, out L2)))
                return false;
            // The order is the first Y, M or D letter in ShortDateFormat, and it is M (month, day,
            // year) when the format has none of them.
            char Order = 'M';
            foreach (char C in ShortDateFormat.ToUpperInvariant())
                if ("YMD".IndexOf(C) >= 0)
                {
                    Order = C;
                    break;
                }
            if (ScanChar(S, ref Pos, Separator))
            {
                if (!ScanNumber(S, ref Pos, out N3, out L3))
                    return false;
                // The order Y reads year-month-day, D reads day-month-year, and M reads
                // month-day-year; under "yyyy-mm-dd", "2024-05-06" gives 2024, 5 and 6.
                Year = Order == 'Y' ? N1 : N3;
                YearLength = Order == 'Y' ? L1 : L3;
                Month = Order == 'D' ? N2 : Order == 'Y' ? N2 : N1;
                Day = Order == 'D' ? N1 : Order == 'Y' ? N3 : N2;
            }
            else
            {
                // With two numbers, the current year applies, and YearLength stays 4, so the
                // century window is skipped.
                Year = global::System.DateTime.Now.Year;
                Month = Order == 'D' ? N2 : N1;
                Day = Order == 'D' ? N1 : N2;
            }
            // With a window of 50 in 2025, CenturyBase is 1975: a 24 becomes 1924, which is below
            // 1975 and so turns into 2024, while 80 stays 1980. The length counts typed digits, so
            // "024" stays year 24.
            if (YearLength <= 2)
            {
                int CenturyBase = global::System.DateTime.Now.Year - TwoDigitYearCenturyWindow;
                Year += CenturyBase / 100 * 100;
                if (TwoDigitYearCenturyWindow > 0 && Year < CenturyBase)
                    Year += 100;
            }
            // A date that does not exist, such as February 29 in a non-leap year, gives false.
            return TDateTime.TryEncodeDate(Year, Month, Day, out Date);
        }

        /// <summary>Hours[:minutes[:seconds[.milliseconds]]] with TimeSeparator and DecimalSeparator, and an AM or PM
        /// before or after it (then hours 1 to 12).</summary>
        private static bool ScanTime(string S, ref int Pos, out double Time)
        {
            int Hour, Minute = 0, Second = 0, MSec = 0, Length;
            Time = 0;
            S = S ?? "";
            // An AM or PM may come first; only when there is none there is one looked for after
            // the numbers.
            int BaseHour = ScanAmPm(S, ref Pos);
            char Separator = TimeSeparator[0];
            if (!ScanNumber(S, ref Pos, out Hour, out Length))
                return false;
            if (ScanChar(S, ref Pos, Separator))
            {
                if (!ScanNumber(S, ref Pos, out Minute, out Length))
                    return false;
                // A second separator must be followed by seconds, and then by milliseconds when a
                // DecimalSeparator comes next; "12:30:15.5" gives 5 ms, not 500.
                if (ScanChar(S, ref Pos, Separator) && !(ScanNumber(S, ref Pos, out Second, out Length)
                    && (!ScanChar(S, ref Pos, DecimalSeparator[0]) || ScanNumber(S, ref Pos, out MSec, out Length))))
                    return false;
            }
            if (BaseHour < 0)
                BaseHour = ScanAmPm(S, ref Pos);
            if (BaseHour >= 0)
            {
                // With AM or PM, the hour must be 1 to 12; Hour % 12 + BaseHour makes 12 AM 0, 12
                // PM 12, and 1 PM 13.
                if (Hour == 0 || Hour > 12)
                    return false;
                Hour = Hour % 12 + BaseHour;
            }
            // TryEncodeTime is left to range-check the minutes, the seconds and the milliseconds.
            return TDateTime.TryEncodeTime(Hour, Minute, Second, MSec, out Time);
        }

        /// <summary>0 after an AM, 12 after a PM (the unit's strings or AM/PM), -1 when there is neither.</summary>
        private static int ScanAmPm(string S, ref int Pos)
        {
            AtEnd(S, ref Pos);
            // The unit's strings are tried before the literal AM and PM, empty strings are
            // skipped, and case is ignored; Pos moves only on a match.
            foreach (string Spec in new[] { TimeAMString, "AM", TimePMString, "PM" })
                if (Spec.Length > 0 && string.Compare(S, Pos, Spec, 0, Spec.Length, StringComparison.OrdinalIgnoreCase) == 0)
                {
                    Pos += Spec.Length;
                    return Spec == TimeAMString || Spec == "AM" ? 0 : 12;
                }
            return -1;
        }

        private static bool ScanNumber(string S, ref int Pos, out int Number, out int Length)
        {
            AtEnd(S, ref Pos);
            int Start = Pos;
            Number = 0;
            // No digit is taken once the number reaches 1000, so "12345" reads as 1234 and leaves
            // the 5 for the caller, where it fails.
            while (Pos < S.Length && S[Pos] >= '0' && S[Pos] <= '9' && Number < 1000)
                Number = Number * 10 + S[Pos++] - '0';
            Length = Pos - Start;
            return Length > 0;
        }

        private static bool ScanChar(string S, ref int Pos, char C)
        {
            AtEnd(S, ref Pos);
            // Blanks are skipped before the character is matched.
            if (Pos >= S.Length || S[Pos] != C)
                return false;
            Pos++;
            return true;
        }

        /// <summary>Skips blanks; whether the text ends there.</summary>
        private static bool AtEnd(string S, ref int Pos)
        {
            // Only spaces count as blanks here, not tabs.
            while (Pos < S.Length && S[Pos] == ' ')
                Pos++;
            return Pos >= S.Length;
        }
    }
}
