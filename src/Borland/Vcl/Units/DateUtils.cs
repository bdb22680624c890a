using System;
using System.Runtime.CompilerServices;
using Borland.Delphi;

namespace Borland.Vcl.Units
{
    /// <summary>The unit class of Borland.Vcl.DateUtils.</summary>
    [TUnitName("Borland.Vcl.DateUtils")]
    public sealed class DateUtils
    {
        private static readonly ushort[] MonthDays = { 31, 28, 31, 30, 31, 30, 31, 31, 30, 31, 30, 31 };

        static DateUtils()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
        }

        /// <summary>The number of days in a month of a year of the Gregorian calendar.</summary>
        public static ushort DaysInAMonth(ushort AYear, ushort AMonth)
        {
            bool Leap = AYear % 4 == 0 && (AYear % 100 != 0 || AYear % 400 == 0);
            return AMonth == 2 && Leap ? (ushort)29 : MonthDays[AMonth - 1];
        }
    }
}
