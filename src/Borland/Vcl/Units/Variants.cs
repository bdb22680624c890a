using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Borland.Delphi;

namespace Borland.Vcl.Units
{
    /// <summary>The unit class of Borland.Vcl.Variants. A Variant is an object: null is Unassigned, DBNull.Value is
    /// Null, arrays are System.Array, other values are boxed as they are (TDateTime, Currency, TSQLTimeStamp...).</summary>
    [TUnitName("Borland.Vcl.Variants")]
    public sealed partial class Variants
    {
        /// <summary>The first var type code of the custom variant types.</summary>
        private const int CFirstUserType = 0x10F;
        private static readonly List<Type> FCustomTypes = new List<Type>();

        static Variants()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
        }

        public static object Null()
        {
            return DBNull.Value;
        }

        public static bool VarIsNull([Variant] object V)
        {
            return V is DBNull;
        }

        public static bool VarIsArray([Variant] object V)
        {
            return V is Array;
        }

        /// <summary>An array with the bounds low, high (and more pairs for more dimensions); its elements are bytes for
        /// varByte (17) and variants otherwise.</summary>
        public static object VarArrayCreate(int[] Bounds, int AVarType)
        {
            int[] Lengths = new int[Bounds.Length / 2], Lows = new int[Bounds.Length / 2];
            for (int I = 0; I < Lengths.Length; I++)
            {
                Lows[I] = Bounds[2 * I];
                Lengths[I] = Bounds[2 * I + 1] - Bounds[2 * I] + 1;
            }
            return Array.CreateInstance(AVarType == 17 ? typeof(byte) : typeof(object), Lengths, Lows);
        }

        public static int VarArrayHighBound([Variant] object A, int Dim)
        {
            return ((Array)A).GetUpperBound(Dim - 1);
        }

        /// <summary>The text of a variant: empty for Unassigned and Null, numbers and dates by the unit's formats.</summary>
        public static string VarToStr([Variant] object V)
        {
            if (V == null || V is DBNull)
                return "";
            if (V is double || V is float)
                return SysUtils.FloatToStrF(Convert.ToDouble(V), TFloatFormat.ffGeneral, 15, 0);
            if (V is bool)
                return (bool)V ? "True" : "False";
            if (V is TSQLTimeStamp)
                return V.ToString();
            return Convert.ToString(V, System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>Registers a custom variant type and returns its var type code (the same code for the same type).</summary>
        public static int RegisterCustomVariantType(Type AVarType)
        {
            lock (FCustomTypes)
            {
                if (!FCustomTypes.Contains(AVarType))
                    FCustomTypes.Add(AVarType);
                return CFirstUserType + FCustomTypes.IndexOf(AVarType);
            }
        }
    }
}
