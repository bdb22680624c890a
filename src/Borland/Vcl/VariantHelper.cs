/*
 * Wraps a Variant object so a caller can read it as a string, double, bool or TDateTime through
 * implicit operators, and provides Variant equality and array element access. Every conversion
 * first calls Value, which rejects Unassigned and Null. The bool and TDateTime conversions fall
 * back to the double conversion for values they do not handle themselves.
 */
using System;
using System.Globalization;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Vcl.Units;

namespace Borland.Vcl
{
    /// <summary>The Variant operations of the Variants unit. A value becomes a Variant through the op_Implicit
    /// overloads; a Variant read as a value goes through op_Implicit(object), whose result converts to the type the
    /// caller asks for (bool, double, string, TDateTime), as Delphi picks the conversion by the target type.</summary>
    [TUnitName("Borland.Vcl.Variants")]
    public struct VariantHelper
    {
        private readonly object FValue;

        private VariantHelper(object Value)
        {
            // Unwraps a VariantHelper passed in as object, so wrapping twice holds the value
            // itself rather than a wrapper.
            FValue = Value is VariantHelper ? ((VariantHelper)Value).FValue : Value;
        }

        public static object op_Implicit(bool Value) => Value;
        public static object op_Implicit(double Value) => Value;
        public static object op_Implicit(string Value) => Value;
        public static object op_Implicit(byte[] Value) => Value;
        public static object op_Implicit(TDateTime Value) => Value;

        public static VariantHelper op_Implicit([Variant] object Value)
        {
            return new VariantHelper(Value);
        }

        /// <summary>The value; Unassigned and Null convert to no type (InvalidCastException).</summary>
        private object Value()
        {
            // Every operator calls this first, so even the string conversion throws on Null,
            // although VarToStr itself returns "" for it.
            if (FValue == null || FValue is DBNull)
                throw new InvalidCastException(Borland.Delphi.Units.System.LoadResString(typeof(SysConst), SysConst.SInvalidVarCast));
            return FValue;
        }

        public static implicit operator string(VariantHelper V)
        {
            return Variants.VarToStr(V.Value());
        }

        public static implicit operator double(VariantHelper V)
        {
            object Value = V.Value();
            // Strings parse through StrToFloat, TDateTime and Currency use their own double
            // conversions, and anything else converts invariantly, so true gives 1.
            if (Value is string)
                return SysUtils.StrToFloat((string)Value);
            if (Value is TDateTime)
                return (double)(TDateTime)Value;
            if (Value is Currency)
                return (double)(Currency)Value;
            return Convert.ToDouble(Value, CultureInfo.InvariantCulture);
        }

        public static implicit operator bool(VariantHelper V)
        {
            object Value = V.Value();
            // Only "True" and "False", in any case, are read as text. Any other string goes
            // through the double conversion, so "1" is true and "0" is false.
            if (Value is string && (SysUtils.CompareText((string)Value, "True") == 0 || SysUtils.CompareText((string)Value, "False") == 0))
                return SysUtils.CompareText((string)Value, "True") == 0;
            return Value is bool ? (bool)Value : (double)V != 0;
        }

        public static implicit operator TDateTime(VariantHelper V)
        {
            object Value = V.Value();
            if (Value is TDateTime)
                return (TDateTime)Value;
            if (Value is TSQLTimeStamp)
                return (TSQLTimeStamp)Value;
            // A DateTime goes through its OLE Automation date. Other values are read as a day
            // count through the double conversion.
            if (Value is DateTime)
                return (TDateTime)((DateTime)Value).ToOADate();
            if (Value is string)
                return SysUtils.StrToDateTime((string)Value);
            return (TDateTime)(double)V;
        }

        /// <summary>Variant equality: Null equals only Null; numbers compare by value, a string with another value by text.</summary>
        public static bool op_Equality([Variant] object Left, [Variant] object Right)
        {
            // Null equals Null and Unassigned equals Unassigned, but neither equals the other or
            // any value.
            if (Left == null || Right == null || Left is DBNull || Right is DBNull)
                return object.Equals(Left, Right);
            // Numbers of different types compare as doubles, so the integer 1 equals 1.0.
            if (IsNumber(Left) && IsNumber(Right))
                return Convert.ToDouble(Left) == Convert.ToDouble(Right);
            // A string against a non-number or another string compares text through VarToStr, so
            // "1" equals the integer 1.
            if (Left is string || Right is string)
                return Variants.VarToStr(Left) == Variants.VarToStr(Right);
            return Left.Equals(Right);
        }

        private static bool IsNumber(object V)
        {
            TypeCode Code = Type.GetTypeCode(V.GetType());
            // The range covers the integer types, Single, Double and Decimal. Boolean and Char
            // fall below SByte and DateTime above Decimal, so none of them counts as a number.
            return Code >= TypeCode.SByte && Code <= TypeCode.Decimal;
        }

        public static object get_Items([Variant] object V, int[] Indices)
        {
            // Indices holds one index per dimension in the array's own bounds, so an array created
            // by VarArrayCreate with low bound 1 starts at index 1.
            return ((Array)V).GetValue(Indices);
        }

        public static void set_Items([Variant] object V, int[] Indices, [Variant] object Value)
        {
            ((Array)V).SetValue(Value, Indices);
        }
    }
}
