/*
 * Wraps a signed 64-bit count of ten-thousandths, and does its comparisons, equality and hashing
 * on that integer directly. decimal appears only where a rounded or floating value is needed.
 * FromOACurrency, ToOACurrency and the byte conversions all pass the raw integer through
 * unchanged, so 1.2345 is 12345 in every form.
 */
using System;
using System.Runtime.InteropServices;
using Borland.Vcl;
using Borland.Vcl.Units;
using Math = System.Math;

namespace Borland.Delphi
{
    /// <summary>Delphi's Currency: a fixed-point number with four decimals, kept as the Int64 of its ten-thousandths
    /// (the OLE Automation currency).</summary>
    [TUnitName("Borland.Delphi.System")]
    [StructLayout(LayoutKind.Sequential)]
    public partial struct Currency
    {
        /// <summary>
        /// Raw ten-thousandths: 12345 stands for 1.2345. The comparison operators, Equals and
        /// GetHashCode look at this field alone.
        /// </summary>
        internal long FValue;

        public static Currency FromOACurrency(long Value)
        {
            Currency Result;
            Result.FValue = Value;
            return Result;
        }

        public long ToOACurrency()
        {
            return FValue;
        }

        public static Currency FromBytes(byte[] AValue)
        {
            // Reads the first eight bytes in the machine's byte order, the same order ToBytes
            // writes, so the pair round-trips on one machine.
            return FromOACurrency(BitConverter.ToInt64(AValue, 0));
        }

        public static byte[] ToBytes(Currency AValue)
        {
            return BitConverter.GetBytes(AValue.FValue);
        }

        /// <summary>Delphi's Round: to the nearest whole number, halves to the even one.</summary>
        public static long op_Round(Currency Value)
        {
            // decimal.FromOACurrency divides the raw value by 10000 exactly, so 25000 (2.5) rounds
            // to 2 and 35000 (3.5) rounds to 4.
            return (long)Math.Round(decimal.FromOACurrency(Value.FValue), MidpointRounding.ToEven);
        }

        /// <summary>The value rounded to four decimals; one out of the Currency range raises OverflowException.</summary>
        public static explicit operator Currency(double Value)
        {
            // Math.Round here also sends halves to the even neighbour. 1.23456 becomes 12345.6,
            // then 12346, stored as 1.2346. A NaN input raises OverflowException in the checked
            // cast too.
            return FromOACurrency(checked((long)Math.Round(Value * 10000)));
        }

        public static explicit operator double(Currency Value)
        {
            return (double)decimal.FromOACurrency(Value.FValue);
        }

        public static bool operator <(Currency Left, Currency Right)
        {
            return Left.FValue < Right.FValue;
        }

        public static bool operator >(Currency Left, Currency Right)
        {
            return Left.FValue > Right.FValue;
        }

        public static bool operator ==(Currency Left, Currency Right)
        {
            return Left.FValue == Right.FValue;
        }

        public static bool operator !=(Currency Left, Currency Right)
        {
            return Left.FValue != Right.FValue;
        }

        public override bool Equals(object Obj)
        {
            return Obj is Currency && ((Currency)Obj).FValue == FValue;
        }

        public override int GetHashCode()
        {
            return FValue.GetHashCode();
        }

        public override string ToString()
        {
            return SysUtils.CurrToStrF(this, TFloatFormat.ffGeneral, 0);
        }
    }
}
