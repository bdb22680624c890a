/*
 * Implements Delphi-style Format and the helpers it relies on. Format scans the pattern from left
 * to right and copies plain text. For each % spec it calls ReadFormatNumber up to three times
 * (index, width, precision) and then calls FormatArg once. FormatArg renders one argument, and
 * every e, f, g, n and m result passes through LocalizeNumber, so the separator fields below
 * decide its punctuation. Those fields are process-wide statics read on each call.
 */
using System;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Text;
using Borland.Delphi;

namespace Borland.Vcl.Units
{
    /// <summary>The unit class of Borland.Vcl.SysUtils: string and number formatting under the unit's format settings.</summary>
    [TUnitName("Borland.Vcl.SysUtils")]
    public sealed partial class SysUtils
    {
        /// <summary>
        /// LocalizeNumber and the 'm' case read these on every call, so assigning one changes all
        /// later formatting in the process.
        /// </summary>
        public static string DecimalSeparator = ".";
        public static string ThousandSeparator = ",";
        public static string CurrencyString = "$";
        public static byte CurrencyFormat = 0;
        public static byte NegCurrFormat = 0;
        public static byte CurrencyDecimals = 2;

        static SysUtils()
        {
            // Forces the static constructor of the System unit class to run before any SysUtils
            // member is used.
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
        }

        /// <summary>Delphi's Format: %[index:][-][width][.precision]type, with the types d u e f g n m p s x.</summary>
        public static string Format(string AFormat, params object[] Args)
        {
            // A null argument array counts as empty, so any spec that needs an argument then fails
            // the bounds check below.
            Args = Args ?? new object[0];
            StringBuilder Result = new StringBuilder();
            int ArgIndex = 0, I = 0;
            while (I < AFormat.Length)
            {
                char C = AFormat[I++];
                if (C != '%')
                {
                    Result.Append(C);
                    continue;
                }
                // %% is a literal percent sign and consumes no argument.
                if (I < AFormat.Length && AFormat[I] == '%')
                {
                    Result.Append('%');
                    I++;
                    continue;
                }
                // The first number has two meanings: followed by ':' it is an argument index,
                // otherwise it is the width. A '*' takes it from the next argument instead of
                // digits.
                int? Number = ReadFormatNumber(AFormat, ref I, Args, ref ArgIndex);
                if (I < AFormat.Length && AFormat[I] == ':')
                {
                    // An explicit index resets the running argument counter, so later specs
                    // without an index go on from there: "%1:s %s" formats Args[1] and then
                    // Args[2].
                    ArgIndex = Number ?? 0;
                    I++;
                    Number = null;
                }
                bool LeftAlign = false;
                // '-' is recognised only before the width digits. In "%5-d" the '-' is read as the
                // type character, which raises EConvertError.
                if (Number == null && I < AFormat.Length && AFormat[I] == '-')
                {
                    LeftAlign = true;
                    I++;
                }
                int? Width = Number ?? ReadFormatNumber(AFormat, ref I, Args, ref ArgIndex);
                int? Precision = null;
                if (I < AFormat.Length && AFormat[I] == '.')
                {
                    I++;
                    // A '.' with no digits after it means precision 0.
                    Precision = ReadFormatNumber(AFormat, ref I, Args, ref ArgIndex) ?? 0;
                }
                // A spec cut off at the end of the pattern, or one asking for an argument past the
                // end of Args, raises EConvertError with the pattern.
                if (I >= AFormat.Length || ArgIndex >= Args.Length)
                    throw new EConvertError(Format(Borland.Delphi.Units.System.LoadResString(typeof(RTLConsts), RTLConsts.SInvalidFormat), AFormat));
                string Text = FormatArg(char.ToLowerInvariant(AFormat[I++]), Args[ArgIndex++], Precision, AFormat);
                // Width only pads with spaces and never truncates: "%-6.2f" of 3.14159 gives
                // "3.14" followed by two spaces.
                if (Width != null && Text.Length < Width)
                    Text = LeftAlign ? Text.PadRight(Width.Value) : Text.PadLeft(Width.Value);
                Result.Append(Text);
            }
            return Result.ToString();
        }

        private static int? ReadFormatNumber(string AFormat, ref int I, object[] Args, ref int ArgIndex)
        {
            if (I < AFormat.Length && AFormat[I] == '*')
            {
                I++;
                // '*' consumes an argument as the number and advances the same counter the
                // formatted values use.
                return Convert.ToInt32(Args[ArgIndex++]);
            }
            int Start = I;
            while (I < AFormat.Length && char.IsDigit(AFormat[I]))
                I++;
            // No digits gives null, which callers read as "not given".
            return I > Start ? int.Parse(AFormat.Substring(Start, I - Start)) : (int?)null;
        }

        private static string FormatArg(char Kind, object Arg, int? Precision, string AFormat)
        {
            switch (Kind)
            {
                case 'd':
                case 'u':
                    {
                        // 'u' is handled exactly like 'd'. Precision is a minimum digit count,
                        // zero-padded after the sign: "%.3d" of -7 gives "-007".
                        string S = Convert.ToInt64(Arg).ToString(CultureInfo.InvariantCulture);
                        bool Negative = S.StartsWith("-");
                        if (Negative)
                            S = S.Substring(1);
                        if (Precision != null && S.Length < Precision)
                            S = S.PadLeft(Precision.Value, '0');
                        return Negative ? "-" + S : S;
                    }
                case 'x':
                    {
                        // Uppercase hex of the 64-bit value. Precision again left-pads with zeros.
                        string S = Convert.ToInt64(Arg).ToString("X");
                        return Precision != null && S.Length < Precision ? S.PadLeft(Precision.Value, '0') : S;
                    }
                case 'e':
                    // Here precision counts all significant digits, while .NET's E specifier
                    // counts those after the point, hence the -1: "%.3e" of 12345.678 uses E2 and
                    // gives 1.23E+004.
                    return LocalizeNumber(Convert.ToDouble(Arg).ToString("E" + ((Precision ?? 15) - 1), CultureInfo.InvariantCulture));
                case 'f':
                    return LocalizeNumber(Convert.ToDouble(Arg).ToString("F" + (Precision ?? 2), CultureInfo.InvariantCulture));
                case 'g':
                    return LocalizeNumber(Convert.ToDouble(Arg).ToString("G" + (Precision ?? 15), CultureInfo.InvariantCulture));
                case 'n':
                    return LocalizeNumber(Convert.ToDouble(Arg).ToString("N" + (Precision ?? 2), CultureInfo.InvariantCulture));
                case 'm':
                    {
                        double Value = Convert.ToDouble(Arg);
                        // Formats the magnitude with grouping and CurrencyDecimals places, then
                        // puts the sign before CurrencyString: -1234.5 gives "-$1,234.50" under
                        // the defaults.
                        string Digits = LocalizeNumber(global::System.Math.Abs(Value).ToString("N" + (Precision ?? CurrencyDecimals), CultureInfo.InvariantCulture));
                        return (Value < 0 ? "-" : "") + CurrencyString + Digits;
                    }
                case 'p':
                    // At least eight uppercase hex digits. An IntPtr is read through ToInt64.
                    return Convert.ToInt64(Arg is IntPtr P ? P.ToInt64() : Convert.ToInt64(Arg)).ToString("X8");
                case 's':
                    {
                        // A char prints as itself and null becomes empty. Here precision is a
                        // maximum length and truncates the text.
                        string S = Arg is char Ch ? Ch.ToString() : Convert.ToString(Arg, CultureInfo.InvariantCulture) ?? "";
                        return Precision != null && S.Length > Precision ? S.Substring(0, Precision.Value) : S;
                    }
                default:
                    throw new EConvertError(Format(Borland.Delphi.Units.System.LoadResString(typeof(RTLConsts), RTLConsts.SInvalidFormat), AFormat));
            }
        }

        /// <summary>Puts the unit's separators into a number written with '.' and ','.</summary>
        internal static string LocalizeNumber(string S)
        {
            return S.Replace(",", "\u0001").Replace(".", DecimalSeparator).Replace("\u0001", ThousandSeparator);
        }

        public static bool IsValidIdent(string Ident)
        {
            // Null or empty is invalid. The first character must be a letter (any Unicode letter)
            // or an underscore, and later ones may also be digits: "_a1" passes, "1a" does not.
            if (string.IsNullOrEmpty(Ident) || !(char.IsLetter(Ident[0]) || Ident[0] == '_'))
                return false;
            foreach (char C in Ident)
                if (!(char.IsLetterOrDigit(C) || C == '_'))
                    return false;
            return true;
        }

        /// <summary>Compares two strings, ignoring the case of ASCII letters.</summary>
        public static int CompareText(string S1, string S2)
        {
            // Null counts as empty. The comparison is ordinal and culture-independent, unlike
            // WideCompareText, and only the sign of the result matters.
            return string.Compare(S1 ?? "", S2 ?? "", StringComparison.OrdinalIgnoreCase);
        }
    }
}
