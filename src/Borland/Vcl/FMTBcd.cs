using System;
using System.Globalization;
using Borland.Delphi;
using Borland.Vcl.Units;

namespace Borland.Vcl
{
    /// <summary>
    /// A binary-coded decimal as the FMTBcd unit lays it out: Precision digits, the sign (bit 7) and the number of
    /// decimal places (bits 0-5) in SignSpecialPlaces, and the digits two to a byte in Fraction, high half first.
    /// Arithmetic and text go through System.Decimal.
    /// </summary>
    public partial struct TBcd
    {
        public byte Precision;
        public byte SignSpecialPlaces;
        public byte[] Fraction;

        /// <summary>Value rounded to Scale places, written with at least Precision digits.</summary>
        public TBcd(Currency Value, int Precision, int Scale)
        {
            // ToOACurrency gives the value times 10000. decimal.Round rounds a midpoint to even,
            // so 2.125 at Scale 2 becomes 2.12.
            this = FromDecimal(decimal.Round(Value.ToOACurrency() / 10000m, Scale), Scale, Precision);
        }

        /// <summary>Makes sure the record has its digit array (the record initializer).</summary>
        public void __Initialize__()
        {
            // default(TBcd) has a null Fraction. Everything that reads the digits calls this
            // first.
            if (Fraction == null)
                Fraction = new byte[32];
        }

        public static TBcd Empty()
        {
            TBcd Result = default(TBcd);
            Result.__Initialize__();
            return Result;
        }

        /// <summary>Reads a number written with the DecimalSeparator (or '.').</summary>
        public static TBcd Parse(string S)
        {
            decimal Value;
            // Null becomes "", which fails to parse and raises EConvertError. Thousands separators
            // are not accepted.
            string Text = (S ?? "").Trim().Replace(SysUtils.DecimalSeparator, ".");
            if (!decimal.TryParse(Text, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowExponent, CultureInfo.InvariantCulture, out Value))
                throw new EConvertError(SysUtils.Format(Borland.Delphi.Units.System.LoadResString(typeof(DBConsts), DBConsts.SInvalidBcdValue), S));
            // -1 keeps the places as written: "1.50" gives Precision 3 with 2 places.
            return FromDecimal(Value, -1, 0);
        }

        public static int Compare(TBcd A, TBcd B) => decimal.Compare(A.ToDecimal(), B.ToDecimal());

        /// <summary>The 34 bytes a BCD field keeps in the record buffer.</summary>
        public static byte[] ToBytes(TBcd Value)
        {
            Value.__Initialize__();
            // 34 = the Precision byte + the SignSpecialPlaces byte + 32 bytes holding 64 digits.
            byte[] Result = new byte[34];
            Result[0] = Value.Precision;
            Result[1] = Value.SignSpecialPlaces;
            Array.Copy(Value.Fraction, 0, Result, 2, 32);
            return Result;
        }

        public static TBcd FromBytes(byte[] Bytes)
        {
            TBcd Result = Empty();
            Result.Precision = Bytes[0];
            Result.SignSpecialPlaces = Bytes[1];
            // Bytes must hold at least 34 bytes.
            Array.Copy(Bytes, 2, Result.Fraction, 0, 32);
            return Result;
        }

        /// <summary>Packs a decimal with Places decimal places (-1: those it has) and at least MinPrecision digits.</summary>
        internal static TBcd FromDecimal(decimal Value, int Places, int MinPrecision)
        {
            string Text = global::System.Math.Abs(Value).ToString(CultureInfo.InvariantCulture);
            int Point = Text.IndexOf('.');
            string Whole = Point < 0 ? Text : Text.Substring(0, Point), Decimals = Point < 0 ? "" : Text.Substring(Point + 1);
            // A fixed Places pads with zeros or cuts off extra digits; it does not round.
            Decimals = Places < 0 ? Decimals : Decimals.PadRight(Places, '0').Substring(0, Places);
            // Dropping leading zeros makes 0.5 pack as the single digit "5" with 1 place.
            Whole = Whole.TrimStart('0');
            // Example: -12.5 with Places 2 and MinPrecision 6 gives "0012" + "50" = "001250",
            // Precision 6, SignSpecialPlaces 0x82.
            string Digits = Whole.PadLeft(global::System.Math.Max(MinPrecision - Decimals.Length, Whole.Length), '0') + Decimals;
            if (Digits.Length == 0)
                Digits = "0";
            // 64 digits fill the 32 bytes; bits 0-5 hold at most 63 places.
            if (Digits.Length > 64 || Decimals.Length > 63)
                throw new OverflowException(Borland.Delphi.Units.System.LoadResString(typeof(DBConsts), DBConsts.SBcdOverflow));
            TBcd Result = Empty();
            Result.Precision = (byte)Digits.Length;
            Result.SignSpecialPlaces = (byte)(Decimals.Length | (Value < 0 ? 0x80 : 0));
            for (int I = 0; I < Digits.Length; I++)
                Result.Fraction[I / 2] |= (byte)((Digits[I] - '0') << (I % 2 == 0 ? 4 : 0));
            return Result;
        }

        internal decimal ToDecimal()
        {
            __Initialize__();
            int Places = SignSpecialPlaces & 0x3F;
            char[] Digits = new char[Precision];
            for (int I = 0; I < Precision; I++)
                Digits[I] = (char)('0' + ((Fraction[I / 2] >> (I % 2 == 0 ? 4 : 0)) & 0x0F));
            string Text = new string(Digits);
            if (Places > 0)
                Text = Text.PadLeft(Places + 1, '0').Insert(global::System.Math.Max(Precision, Places + 1) - Places, ".");
            // Precision 0 reads as zero.
            decimal Result = Text.Length == 0 ? 0m : decimal.Parse(Text, CultureInfo.InvariantCulture);
            return (SignSpecialPlaces & 0x80) != 0 ? -Result : Result;
        }

        public override string ToString()
        {
            string Text = ToDecimal().ToString(CultureInfo.InvariantCulture);
            // Trailing zeros are dropped only after a point: "1.50" becomes "1.5", "2.00" becomes
            // "2", and "100" stays.
            if (Text.IndexOf('.') >= 0)
                Text = Text.TrimEnd('0').TrimEnd('.');
            return SysUtils.LocalizeNumber(Text);
        }

        /// <summary>Precision 0 (a field without one) writes the value with the 15 digits of FloatToStr.</summary>
        public string ToString(TFloatFormat Format, int Precision, int Digits)
        {
            return SysUtils.FloatToStrF((double)this, Format, Precision == 0 ? 15 : Precision, Digits);
        }

        public string Format(string Mask)
        {
            return SysUtils.FormatFloat(Mask, (double)this);
        }

        public static explicit operator double(TBcd Value) => (double)Value.ToDecimal();
        /// <summary>
        /// Goes through OLE currency, which holds four decimal places.
        /// </summary>
        public static explicit operator Currency(TBcd Value) => Currency.FromOACurrency(decimal.ToOACurrency(Value.ToDecimal()));
        /// <summary>
        /// Precision 0 adds no leading zeros; the value keeps the four places of Currency.
        /// </summary>
        public static explicit operator TBcd(Currency Value) => new TBcd(Value, 0, 4);
    }
}

namespace Borland.Vcl.Units
{
    /// <summary>The unit class of Borland.Vcl.FMTBcd: a TBcd variant is the boxed TBcd, of its own registered variant type.</summary>
    [TUnitName("Borland.Vcl.FMTBcd")]
    public sealed class FMTBcd
    {
        internal static readonly int FVarType;

        static FMTBcd()
        {
            // Registered once, when the unit class is first used.
            FVarType = Variants.RegisterCustomVariantType(typeof(TBcd));
        }

        public static int VarFMTBcd() => FVarType;

        public static object VarFMTBcdCreate(TBcd ABcd) => ABcd;
    }
}
