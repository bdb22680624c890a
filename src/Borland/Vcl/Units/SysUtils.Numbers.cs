/*
 * Formats doubles and Currency by TFloatFormat and reads them back, under the unit's separator and
 * currency settings. FloatToText gets rounded significant digits and a decimal exponent from
 * FloatDigits, lays them out with Scientific or Fixed, and then adds the sign or the currency
 * pattern. FormatFloat and FormatCurr instead turn a Delphi picture into a .NET custom format
 * through NetFormat and format with NumberFormat(). Parsing uses the .NET parsers with the same
 * NumberFormat().
 */
using System;
using System.Globalization;
using System.Text;
using Borland.Delphi;

namespace Borland.Vcl.Units
{
    /// <summary>SysUtils: floating-point and currency values to text and back, under the unit's format settings.</summary>
    public sealed partial class SysUtils
    {
        /// <summary>
        /// '$' stands for CurrencyString and '1' for the number, chosen by CurrencyFormat % 4.
        /// </summary>
        private static readonly string[] PosCurrFormats = { "$1", "1$", "$ 1", "1 $" };
        /// <summary>
        /// Chosen by NegCurrFormat % 16.
        /// </summary>
        private static readonly string[] NegCurrFormats = { "($1)", "-$1", "$-1", "$1-", "(1$)", "-1$", "1-$", "1$-",
            "-1 $", "-$ 1", "1 $-", "$ 1-", "$ -1", "1- $", "($ 1)", "(1 $)" };

        /// <summary>The unit's separators as a .NET number format.</summary>
        private static NumberFormatInfo NumberFormat()
        {
            // Each call clones the read-only invariant info, so every other invariant setting,
            // such as the '-' sign, stays in place.
            NumberFormatInfo Result = (NumberFormatInfo)NumberFormatInfo.InvariantInfo.Clone();
            Result.NumberDecimalSeparator = DecimalSeparator;
            Result.NumberGroupSeparator = ThousandSeparator;
            return Result;
        }

        public static string FloatToStrF(double Value, TFloatFormat Format, int Precision, int Digits)
        {
            if (double.IsNaN(Value))
                return "NAN";
            if (double.IsInfinity(Value))
                return Value > 0 ? "INF" : "-INF";
            // Precision is clamped to the range 1 to 18; for example, 0 becomes 1 and 25 becomes
            // 18.
            return FloatToText(Value, Value < 0, Format, global::System.Math.Max(1, global::System.Math.Min(Precision, 18)), Digits);
        }

        public static string CurrToStrF(Currency Value, TFloatFormat Format, int Digits)
        {
            // Goes through the OLE Automation currency integer into a decimal, with 19 digits so
            // that every Currency digit is kept.
            decimal D = decimal.FromOACurrency(Value.ToOACurrency());
            return FloatToText(D, D < 0, Format, 19, Digits);
        }

        /// <summary>Delphi's FloatToText. ffGeneral: the shortest form, scientific when the value has more than
        /// Precision whole digits or is below 0.00001 (Digits: least exponent digits); ffExponent: Precision digits and
        /// an exponent of at least Digits digits; ffFixed, ffNumber (thousands grouped) and ffCurrency (CurrencyString
        /// placed by CurrencyFormat/NegCurrFormat): Digits decimals.</summary>
        private static string FloatToText(IFormattable Value, bool Negative, TFloatFormat Format, int Precision, int Digits)
        {
            int Exponent;
            string Significant = FloatDigits(Value, Precision, out Exponent);
            string Text;
            // With Precision 4, 1234.56 gives digits "1235" and exponent 4, and ffExponent with
            // Digits 2 gives "1.235E+03". Any format turns scientific when there are more whole
            // digits than Precision. ffGeneral also does so below 0.00001, and otherwise keeps
            // exactly the remaining digits, so "125" with exponent 1 gives "1.25".
            if (Format == TFloatFormat.ffExponent)
                Text = Scientific(Significant.PadRight(Precision, '0'), Exponent, Digits, true);
            else if (Exponent > Precision || Format == TFloatFormat.ffGeneral && Exponent < -4)
                Text = Scientific(Significant, Exponent, Format == TFloatFormat.ffGeneral ? Digits : 0, false);
            else if (Format == TFloatFormat.ffGeneral)
                Text = Fixed(Significant, Exponent, global::System.Math.Max(Significant.Length - Exponent, 0), false);
            else
                Text = Fixed(Significant, Exponent, Digits, Format != TFloatFormat.ffFixed);
            // A value that rounds to all zeros loses its sign, so -0.001 under ffFixed with 2
            // digits gives "0.00".
            Negative = Negative && Text.IndexOfAny("123456789".ToCharArray()) >= 0;
            if (Format == TFloatFormat.ffCurrency)
                return (Negative ? NegCurrFormats[NegCurrFormat % 16] : PosCurrFormats[CurrencyFormat % 4]).Replace("1", Text).Replace("$", CurrencyString);
            return Negative ? "-" + Text : Text;
        }

        /// <summary>The significant digits of |Value| rounded to Precision digits, without trailing zeros, and the place
        /// of the decimal point: |Value| = 0.Digits * 10^Exponent. Zero has no digits.</summary>
        private static string FloatDigits(IFormattable Value, int Precision, out int Exponent)
        {
            // The "E" format with Precision - 1 decimals rounds to Precision significant digits;
            // 1234.56 with Precision 4 gives "1.235E+003".
            string S = Value.ToString("E" + (Precision - 1), CultureInfo.InvariantCulture);
            int E = S.IndexOf('E');
            string Digits = S.Substring(0, E).Replace(".", "").TrimStart('-').TrimEnd('0');
            // Digits "1235" with E+003 give an Exponent of 4, meaning 0.1235 × 10^4; zero gives no
            // digits and an exponent of 0.
            Exponent = Digits.Length == 0 ? 0 : int.Parse(S.Substring(E + 1), CultureInfo.InvariantCulture) + 1;
            return Digits;
        }

        private static string Scientific(string Digits, int Exponent, int ExpDigits, bool PlusSign)
        {
            if (Digits.Length == 0)
                Digits = "0";
            // The mantissa holds one digit before the point, so the written exponent is one less,
            // and zero always gets an exponent of 0.
            int Exp = Digits.TrimEnd('0').Length == 0 ? 0 : Exponent - 1;
            string Mantissa = Digits.Length > 1 ? Digits.Substring(0, 1) + DecimalSeparator + Digits.Substring(1) : Digits;
            // The exponent gets a '-' when it is negative and a '+' only with PlusSign, padded to
            // ExpDigits digits.
            return Mantissa + "E" + (Exp < 0 ? "-" : PlusSign ? "+" : "") + global::System.Math.Abs(Exp).ToString().PadLeft(ExpDigits, '0');
        }

        /// <summary>The digits written with Decimals decimals, the last one rounded half away from zero.</summary>
        private static string Fixed(string Digits, int Exponent, int Decimals, bool Thousands)
        {
            if (Exponent < 0)
            {
                // A negative exponent becomes leading zeros: "5" with exponent -2 becomes "005"
                // with exponent 0, which is 0.005.
                Digits = new string('0', -Exponent) + Digits;
                Exponent = 0;
            }
            Digits = Digits.PadRight(Exponent + Decimals, '0');
            char[] Kept = Digits.Substring(0, Exponent + Decimals).ToCharArray();
            // Rounds up when the first dropped digit is 5 or more; "125" with exponent 1 and 1
            // decimal keeps "12", and the 5 makes it "1.3".
            if (Digits.Length > Kept.Length && Digits[Kept.Length] >= '5')
            {
                int I = Kept.Length - 1;
                // A carry through nines can add a digit: 9.96 with 1 decimal keeps "99", which
                // becomes "100" with exponent 2, giving "10.0".
                while (I >= 0 && Kept[I] == '9')
                    Kept[I--] = '0';
                if (I >= 0)
                    Kept[I]++;
                else
                {
                    Kept = ("1" + new string(Kept)).ToCharArray();
                    Exponent++;
                }
            }
            string Whole = new string(Kept, 0, Exponent).TrimStart('0');
            if (Whole.Length == 0)
                Whole = "0";
            // Separators go in every three digits from the right, so "1234567" becomes
            // "1,234,567".
            if (Thousands)
                for (int I = Whole.Length - 3; I > 0; I -= 3)
                    Whole = Whole.Insert(I, ThousandSeparator);
            return Decimals > 0 ? Whole + DecimalSeparator + new string(Kept, Exponent, Decimals) : Whole;
        }

        /// <summary>Formats by a Delphi picture: sections positive;negative;zero of 0 # . , E+ E- and quoted text.</summary>
        public static string FormatFloat(string Format, double Value)
        {
            // An empty picture gives the ffGeneral form with 15 digits.
            return string.IsNullOrEmpty(Format) ? FloatToStrF(Value, TFloatFormat.ffGeneral, 15, 0) : Value.ToString(NetFormat(Format), NumberFormat());
        }

        public static string FormatCurr(string Format, Currency Value)
        {
            // Formatting goes through a decimal, so all four Currency decimals are kept exactly.
            return string.IsNullOrEmpty(Format) ? CurrToStrF(Value, TFloatFormat.ffGeneral, 0)
                : decimal.FromOACurrency(Value.ToOACurrency()).ToString(NetFormat(Format), NumberFormat());
        }

        /// <summary>The .NET custom format of a Delphi picture: a ',' anywhere in a section groups thousands (in .NET it
        /// must stand between digit placeholders), and % and \ are plain text in Delphi.</summary>
        private static string NetFormat(string Format)
        {
            StringBuilder Result = new StringBuilder();
            bool Grouping = false;
            int FirstDigit = -1;
            // The loop runs one step past the end, on a made-up ';', so the last section is closed
            // like the others.
            for (int I = 0; I <= Format.Length; I++)
            {
                char C = I < Format.Length ? Format[I] : ';';
                if (C == '"' || C == '\'')
                {
                    // Quoted text is copied with its quotes, which .NET also reads as literal, and
                    // an unclosed quote runs to the end.
                    int Close = Format.IndexOf(C, I + 1);
                    Close = Close < 0 ? Format.Length - 1 : Close;
                    Result.Append(Format, I, Close - I + 1);
                    I = Close;
                }
                else if (C == ',')
                    Grouping = true;
                else if (C == ';')
                {
                    // A ',' is dropped where it stands, because .NET would read it next to the
                    // point as scaling by 1000; "#," is put before the section's first digit
                    // placeholder instead, so ",0.00" becomes "#,0.00".
                    if (Grouping && FirstDigit >= 0)
                        Result.Insert(FirstDigit, "#,");
                    if (I < Format.Length)
                        Result.Append(C);
                    Grouping = false;
                    FirstDigit = -1;
                }
                else
                {
                    if ((C == '0' || C == '#') && FirstDigit < 0)
                        FirstDigit = Result.Length;
                    // %, \ and ‰ are escaped, so .NET prints them instead of scaling by 100 or
                    // 1000 or escaping.
                    Result.Append(C == '%' || C == '\\' || C == '\u2030' ? "\\" + C : C.ToString());
                }
            }
            return Result.ToString();
        }

        public static double StrToFloat(string S)
        {
            double Result;
            if (!TryStrToFloat(S, out Result))
                throw new EConvertError(Format(Borland.Delphi.Units.System.LoadResString(typeof(SysConst), SysConst.SInvalidFloat), S));
            return Result;
        }

        /// <summary>Reads a number written with the unit's DecimalSeparator, an optional sign and exponent.</summary>
        public static bool TryStrToFloat(string S, out double Value)
        {
            // NumberStyles.Float allows blanks, a leading sign, a point and an exponent, but no
            // thousands separators; NaN and infinities are rejected.
            return double.TryParse(S, NumberStyles.Float, NumberFormat(), out Value) && !double.IsNaN(Value) && !double.IsInfinity(Value);
        }

        public static bool TryStrToCurr(string S, out Currency Value)
        {
            decimal D;
            Value = default(Currency);
            // Values outside the Currency range are rejected before decimal.ToOACurrency, which
            // would throw on them.
            if (!decimal.TryParse(S, NumberStyles.Float, NumberFormat(), out D) || D < -922337203685477.5808m || D > 922337203685477.5807m)
                return false;
            Value = Currency.FromOACurrency(decimal.ToOACurrency(D));
            return true;
        }
    }
}
