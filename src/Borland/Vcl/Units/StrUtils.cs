/*
 * Supplies 1-based string helpers built on the System unit's Copy and on ordinal IndexOf.
 */
using System;
using System.Runtime.CompilerServices;
using Borland.Delphi;

namespace Borland.Vcl.Units
{
    /// <summary>The unit class of Borland.Vcl.StrUtils.</summary>
    [TUnitName("Borland.Vcl.StrUtils")]
    public sealed class StrUtils
    {
        static StrUtils()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
        }

        public static string LeftStr(string AText, int ACount)
        {
            return Borland.Delphi.Units.System.Copy(AText, 1, ACount);
        }

        public static string RightStr(string AText, int ACount)
        {
            int Length = AText == null ? 0 : AText.Length;
            // The start is counted from 1: for "abcdef" and ACount 2 it is 6 + 1 - 2 = 5, so Copy
            // starts at the fifth character, "e".
            return Borland.Delphi.Units.System.Copy(AText, Length + 1 - ACount, ACount);
        }

        /// <summary>The 1-based place of SubStr in S at or after Offset, 0 when it is not there.</summary>
        public static int PosEx(string SubStr, string S, int Offset = 1)
        {
            if (string.IsNullOrEmpty(SubStr) || S == null || Offset < 1 || Offset > S.Length)
                return 0;
            // IndexOf is 0-based and gives -1 when SubStr is absent, so adding 1 yields the
            // 1-based place or 0; PosEx("c", "abcabc", 4) searches from index 3, finds 5 and
            // returns 6.
            return S.IndexOf(SubStr, Offset - 1, StringComparison.Ordinal) + 1;
        }
    }
}
