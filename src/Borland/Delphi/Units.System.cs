using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading;
using Borland.Vcl;

namespace Borland.Delphi.Units
{
    /// <summary>The unit class of Borland.Delphi.System: the RTL's procedures and functions.</summary>
    [TUnitName("Borland.Delphi.System")]
    public sealed class System
    {
        internal static readonly Thread FMainThread;
        private static readonly Dictionary<string, string> FResourceStrings = new Dictionary<string, string>();

        /// <summary>The exception being handled (Delphi's ExceptObject).</summary>
        public static object CurrentException;

        static System()
        {
            FMainThread = Thread.CurrentThread;
            using (Stream Data = typeof(System).Assembly.GetManifestResourceStream("ResourceStrings.txt"))
            using (StreamReader Reader = new StreamReader(Data, Encoding.UTF8))
                for (string Line = Reader.ReadLine(); Line != null; Line = Reader.ReadLine())
                {
                    int Eq = Line.IndexOf('=');
                    if (Eq > 0 && !Line.StartsWith("#"))
                        FResourceStrings[Line.Substring(0, Eq)] = Line.Substring(Eq + 1).Replace("\\n", "\n");
                }
        }

        public static Thread MainThread()
        {
            return FMainThread;
        }

        /// <summary>Loads the text of a resource string by its key ("Unit:Name").</summary>
        public static string LoadResString(Type AUnit, string Key)
        {
            return FResourceStrings.TryGetValue(Key, out string Result) ? Result : Key;
        }

        public static string GetResString(Type AUnit, string Key) => LoadResString(AUnit, Key);

        /// <summary>Ordinal comparison in which null is the empty string.</summary>
        public static int String_Compare(string S1, string S2)
        {
            return string.CompareOrdinal(S1 ?? "", S2 ?? "");
        }

        public static int StrComp(string S1, string S2) => String_Compare(S1, S2);
        public static int CompareTwoReferenceTypes(string S1, string S2) => String_Compare(S1, S2);

        /// <summary>Delphi's Copy: Count characters from the 1-based Index, clipped to the string.</summary>
        public static string String_Copy(string S, int Index, int Count)
        {
            S = S ?? "";
            if (Index < 1)
                Index = 1;
            if (Index > S.Length || Count <= 0)
                return "";
            return S.Substring(Index - 1, Math.Min(Count, S.Length - Index + 1));
        }

        public static string Copy(string S, int Index, int Count) => String_Copy(S, Index, Count);

        /// <summary>Delphi's Delete: removes Count characters from the 1-based Index.</summary>
        public static void Delete(ref string S, int Index, int Count)
        {
            S = S ?? "";
            if (Index < 1 || Index > S.Length || Count <= 0)
                return;
            S = S.Remove(Index - 1, Math.Min(Count, S.Length - Index + 1));
        }

        /// <summary>Delphi's Insert: puts Source into S before the 1-based Index.</summary>
        public static void Insert(string Source, ref string S, int Index)
        {
            S = S ?? "";
            Index = Math.Max(1, Math.Min(Index, S.Length + 1));
            S = S.Insert(Index - 1, Source ?? "");
        }

        /// <summary>Delphi's Pos: the 1-based place of SubStr in S, 0 when it is not there.</summary>
        public static int Pos(string SubStr, string S)
        {
            if (string.IsNullOrEmpty(SubStr) || S == null)
                return 0;
            return S.IndexOf(SubStr, StringComparison.Ordinal) + 1;
        }

        /// <summary>Sets the character at the 0-based Index of S.</summary>
        public static void SetChar(ref string S, int Index, char C)
        {
            char[] Chars = (S ?? "").ToCharArray();
            Chars[Index] = C;
            S = new string(Chars);
        }

        public static string StringFromChar(char C)
        {
            return C.ToString();
        }

        public static byte[] BytesOf(string S)
        {
            return Encoding.Default.GetBytes(S ?? "");
        }

        public static string StringOf(byte[] Bytes)
        {
            return Bytes == null ? "" : Encoding.Default.GetString(Bytes);
        }

        /// <summary>The platform's own string bytes (UTF-16, as Windows keeps them).</summary>
        public static byte[] PlatformBytesOf(string S)
        {
            return Encoding.Unicode.GetBytes(S ?? "");
        }

        public static string PlatformStringOf(byte[] Bytes)
        {
            return Bytes == null ? "" : Encoding.Unicode.GetString(Bytes);
        }

        /// <summary>Delphi's Round: to the nearest integer, halves to the even one.</summary>
        public static long Round(double Value)
        {
            return (long)Math.Round(Value, MidpointRounding.ToEven);
        }

        /// <summary>The metaclass of an instance; a metaclass stands for itself.</summary>
        public static ClassReference MetaclassOf(object Instance)
        {
            return Instance as ClassReference ?? TObjectHelper.ClassType(Instance);
        }

        /// <summary>The object through which a class helper's virtual methods dispatch: the instance itself when it
        /// implements the helper's interface, otherwise an adapter that runs the helper's own methods.</summary>
        public static object HelperTarget(object Instance, Type AHelperType)
        {
            if (AHelperType == typeof(TComponentHelper))
                return Instance as IComponentLifecycle ?? (object)new TComponentHelper.Adapter((global::System.ComponentModel.Component)Instance);
            return Instance as IPersistentOwner ?? (object)new TPersistentHelper.Adapter((MarshalByRefObject)Instance);
        }
    }
}
