using System.Text;
using Borland.Delphi;
using Borland.Vcl;

namespace Borland.Vcl.Units
{
    /// <summary>
    /// The unit class of Borland.Vcl.MaskUtils. An edit mask is "mask;save;blank": in the mask L l A a C c 0 9 # take one
    /// character of the value each, ! fills from the right, &gt; and &lt; set the case, \ makes the next character literal,
    /// and every other character is a literal. save "0" means the value holds no literals.
    /// </summary>
    [TUnitName("Borland.Vcl.MaskUtils")]
    public sealed class MaskUtils
    {
        const string MaskChars = "LlAaCc09#";

        /// <summary>Value laid out in EditMask: its literals put in, missing characters shown as blanks.</summary>
        public static string FormatMaskText(string EditMask, string Value)
        {
            string Mask = EditMask ?? "";
            Value = Value ?? "";
            bool SaveLiterals = true;
            int Separator = Mask.IndexOf(';', global::System.Math.Max(0, Mask.Length - 4));
            if (Separator > 0 && Mask[Separator - 1] != '\\')
            {
                SaveLiterals = !Mask.Substring(Separator + 1).StartsWith("0");
                Mask = Mask.Substring(0, Separator);
            }
            TMaskDirectives Directives = 0;
            StringBuilder Result = new StringBuilder();
            int Slots = 0;
            for (int I = 0; I < Mask.Length; I++)
                if (Mask[I] == '\\')
                    I++;
                else if (MaskChars.IndexOf(Mask[I]) >= 0)
                    Slots++;
                else if (Mask[I] == '!')
                    Directives |= TMaskDirectives.mdReverseDir;
            // Without literals in the value, slot k takes value character k (counted from the right end with '!').
            int Next = SaveLiterals || (Directives & TMaskDirectives.mdReverseDir) == 0 ? 0 : Value.Length - Slots;
            for (int I = 0; I < Mask.Length; I++)
            {
                char C = Mask[I];
                if (C == '\\' && I + 1 < Mask.Length)
                    C = Mask[++I];
                else if (C == '!' || C == '>' || C == '<')
                    continue;
                else if (MaskChars.IndexOf(C) >= 0)
                {
                    Result.Append(Next >= 0 && Next < Value.Length ? Value[Next] : ' ');
                    Next++;
                    continue;
                }
                Result.Append(C);
                if (SaveLiterals && Next < Value.Length && Value[Next] == C)
                    Next++;
            }
            if (Next >= 0 && Next < Value.Length)
                Result.Append(Value.Substring(Next));
            return Result.ToString();
        }
    }
}
