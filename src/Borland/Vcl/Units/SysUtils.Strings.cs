using System;
using System.Globalization;
using System.Text;
using Borland.Delphi;

namespace Borland.Vcl.Units
{
    /// <summary>SysUtils: strings, integers, resources and the host's locale.</summary>
    public sealed partial class SysUtils
    {
        public static string ListSeparator = ",";

        /// <summary>The locale facts: FarEast when the ANSI code page is a double-byte one (Japanese, Chinese, Korean).</summary>
        public static TSysLocale SysLocale = new TSysLocale
        {
            FarEast = Array.IndexOf(new[] { 932, 936, 949, 950 }, CultureInfo.CurrentCulture.TextInfo.ANSICodePage) >= 0
        };

        /// <summary>The platform ID of the Windows NT family, the only one the .NET VCL runs on (VER_PLATFORM_WIN32_NT).</summary>
        public static int Win32Platform = 2;

        public static string Copy(string S, int Index, int Count)
        {
            return Borland.Delphi.Units.System.Copy(S, Index, Count);
        }

        /// <summary>S without the spaces and control characters at its two ends.</summary>
        public static string Trim(string S)
        {
            // A null S gives "". Every character up to ' ' counts as blank, so control characters
            // are trimmed too.
            int First = 0, Last = (S ?? "").Length - 1;
            while (First <= Last && S[First] <= ' ')
                First++;
            while (Last >= First && S[Last] <= ' ')
                Last--;
            return First > Last ? "" : S.Substring(First, Last - First + 1);
        }

        /// <summary>Compares two strings by the rules of the current locale, ignoring case.</summary>
        public static int WideCompareText(string S1, string S2)
        {
            return string.Compare(S1 ?? "", S2 ?? "", StringComparison.CurrentCultureIgnoreCase);
        }

        public static string StringReplace(string S, string OldPattern, string NewPattern, TReplaceFlags Flags)
        {
            // Ignoring case here is ordinal, not by the rules of the locale.
            StringComparison Comparison = (Flags & TReplaceFlags.rfIgnoreCase) != 0 ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal;
            StringBuilder Result = new StringBuilder();
            int Start = 0, Found;
            S = S ?? "";
            // A null or empty OldPattern leaves S unchanged. The search resumes after the inserted
            // text, so a NewPattern that contains OldPattern is not replaced again.
            while (!string.IsNullOrEmpty(OldPattern) && (Found = S.IndexOf(OldPattern, Start, Comparison)) >= 0)
            {
                Result.Append(S, Start, Found - Start).Append(NewPattern);
                Start = Found + OldPattern.Length;
                if ((Flags & TReplaceFlags.rfReplaceAll) == 0)
                    break;
            }
            return Result.Append(S, Start, S.Length - Start).ToString();
        }

        /// <summary>The text quoted by AQuote that starts at the 1-based Index of S, with doubled quotes made single;
        /// Index moves past the closing quote. S is returned as it is when it has no quote at Index.</summary>
        public static string DequotedStr(string S, char AQuote, ref int Index)
        {
            if (S == null || Index < 1 || Index > S.Length || S[Index - 1] != AQuote)
                return S;
            StringBuilder Result = new StringBuilder();
            int I = Index;
            // A doubled quote is written once; an unclosed quote reads to the end of S.
            while (I < S.Length)
            {
                if (S[I] == AQuote)
                {
                    if (I + 1 < S.Length && S[I + 1] == AQuote)
                        I++;
                    else
                        break;
                }
                Result.Append(S[I++]);
            }
            Index = I + 2;
            return Result.ToString();
        }

        public static string LoadStr(Type AUnit, string Key)
        {
            return Borland.Delphi.Units.System.LoadResString(AUnit, Key);
        }

        /// <summary>Clears the reference, then frees the object it held.</summary>
        public static void FreeAndNil(ref object Obj)
        {
            // The reference is null before the object is freed, and stays null if freeing throws.
            object Temp = Obj;
            Obj = null;
            TObjectHelper.Free(Temp);
        }

        public static int StrToInt(string S)
        {
            int Result;
            if (!TryStrToInt(S, out Result))
                throw new EConvertError(Format(Borland.Delphi.Units.System.LoadResString(typeof(SysConst), SysConst.SInvalidInteger), S));
            return Result;
        }

        public static int StrToIntDef(string S, int Default)
        {
            int Result;
            return TryStrToInt(S, out Result) ? Result : Default;
        }

        /// <summary>Reads a decimal integer, or a hexadecimal one written $FF or 0xFF, after leading blanks.</summary>
        private static bool TryStrToInt(string S, out int Value)
        {
            S = (S ?? "").TrimStart();
            bool Negative = S.StartsWith("-");
            string Digits = S.TrimStart('-', '+');
            // More than one sign character, as in "--5" or "+-5", makes the text invalid.
            if (S.Length - Digits.Length > 1)
                Digits = "";
            string Hex = Digits.StartsWith("$") ? Digits.Substring(1)
                : Digits.StartsWith("0x", StringComparison.OrdinalIgnoreCase) ? Digits.Substring(2) : null;
            if (Hex == null)
                return int.TryParse(S, NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out Value);
            // "$FF" gives 255 and "-$10" gives -16; eight hex digits are read as 32-bit two's
            // complement, so "$FFFFFFFF" is -1.
            bool Result = int.TryParse(Hex, NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture, out Value);
            Value = Negative ? -Value : Value;
            return Result;
        }
    }
}

namespace Borland.Vcl
{
    [Borland.Delphi.TUnitName("Borland.Vcl.SysUtils")]
    public struct TSysLocale
    {
        public bool FarEast;
    }
}
