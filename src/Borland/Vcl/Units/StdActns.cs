using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi;

namespace Borland.Vcl.Units
{
    /// <summary>The unit class of Borland.Vcl.StdActns.</summary>
    [TUnitName("Borland.Vcl.StdActns")]
    public sealed class StdActns
    {
        static StdActns()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
        }

        /// <summary>Finds SearchString in the edit's text and selects it. The search starts after the selection
        /// (frDown) or before it, or at the start of the text when FindFirst; frMatchCase compares letters exactly,
        /// frWholeWord takes only matches with no letter or digit on either side.</summary>
        public static bool SearchEdit(TCustomEdit EditControl, [In] string SearchString, TFindOptions Options, bool FindFirst)
        {
            string Text = EditControl.Text ?? "";
            int Length = (SearchString ?? "").Length;
            if (Length == 0 || Text.Length == 0)
                return false;
            bool Down = (Options & TFindOptions.frDown) != 0;
            StringComparison Comparison = (Options & TFindOptions.frMatchCase) != 0
                ? StringComparison.Ordinal : StringComparison.CurrentCultureIgnoreCase;
            int Pos;
            if (FindFirst)
                Pos = Down ? 0 : Text.Length - Length;
            else
                Pos = Down ? EditControl.SelStart + EditControl.SelLength : EditControl.SelStart - Length;
            for (; Pos >= 0 && Pos + Length <= Text.Length; Pos += Down ? 1 : -1)
                if (string.Compare(Text, Pos, SearchString, 0, Length, Comparison) == 0
                    && ((Options & TFindOptions.frWholeWord) == 0 || !IsWordChar(Text, Pos - 1) && !IsWordChar(Text, Pos + Length)))
                {
                    EditControl.SelStart = Pos;
                    EditControl.SelLength = Length;
                    return true;
                }
            return false;
        }

        private static bool IsWordChar(string Text, int Index)
        {
            return Index >= 0 && Index < Text.Length && char.IsLetterOrDigit(Text[Index]);
        }
    }
}
