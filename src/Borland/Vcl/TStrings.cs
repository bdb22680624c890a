/*
 * Keeps a list of strings with one object each and builds name=value lookup, multi-line text,
 * copying and batched updates on a few primitives. TStrings implements Add, IndexOf, Values, Text,
 * AddStrings and Assign only through Get, GetCount, Insert, Delete, Clear, GetObject and
 * PutObject, which descendants supply. TStringList stores string-object pairs in a List, can keep
 * them ordered by binary search, and raises OnChanging before and OnChange after each change.
 * BeginUpdate and EndUpdate nest through a shared counter; while it is above zero the list stays
 * silent, and one pair of events marks the whole batch.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;
using Borland.Delphi;
using Borland.Vcl.Units;

namespace Borland.Vcl
{
    [TUnitName("Borland.Vcl.Classes")]
    public partial class EStringListError : Exception
    {
        public EStringListError(string message) : base(message)
        {
        }
    }

    /// <summary>A list of strings, each with an object; descendants keep them.</summary>
    [TUnitName("Borland.Vcl.Classes")]
    public abstract class TStrings : MarshalByRefObject, IPersistentOwner
    {
        /// <summary>
        /// Depth of nested BeginUpdate calls; SetUpdateState is told only when the depth leaves
        /// zero or returns to it.
        /// </summary>
        internal int FUpdateCount;

        static TStrings()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Classes).TypeHandle);
        }

        protected internal abstract string Get(int Index);
        protected internal abstract int GetCount();
        public abstract void Clear();
        public abstract void Delete(int Index);
        public abstract void Insert(int Index, string S);

        /// <summary>
        /// The base list keeps no objects, so every index reports null unless a descendant
        /// overrides this and PutObject.
        /// </summary>
        protected internal virtual object GetObject(int Index)
        {
            return null;
        }

        /// <summary>
        /// Replaces a string by deleting and reinserting at the same index, carrying the object
        /// across so it is not lost.
        /// </summary>
        protected internal virtual void Put(int Index, string S)
        {
            object Temp = GetObject(Index);
            Delete(Index);
            InsertObject(Index, S, Temp);
        }

        protected internal virtual void PutObject(int Index, object AObject)
        {
        }

        protected internal virtual void SetUpdateState(bool Updating)
        {
        }

        public int Count
        {
            get { return GetCount(); }
        }

        public string this[int Index]
        {
            get { return Get(Index); }
            set { Put(Index, value); }
        }

        public string get_Strings(int Index) => Get(Index);
        public void set_Strings(int Index, string Value) => Put(Index, Value);
        public object get_Objects(int Index) => GetObject(Index);
        public void set_Objects(int Index, object Value) => PutObject(Index, Value);

        /// <summary>
        /// Appends at the end and returns the index the string went to.
        /// </summary>
        public virtual int Add(string S)
        {
            int Result = GetCount();
            Insert(Result, S);
            return Result;
        }

        /// <summary>
        /// The object is set at the index Add returned, which need not be the end in a descendant
        /// that places strings elsewhere.
        /// </summary>
        public virtual int AddObject(string S, object AObject)
        {
            int Result = Add(S);
            PutObject(Result, AObject);
            return Result;
        }

        public virtual void InsertObject(int Index, string S, object AObject)
        {
            Insert(Index, S);
            PutObject(Index, AObject);
        }

        /// <summary>
        /// Compares ordinally and case-insensitively, returning the first match or -1.
        /// </summary>
        public virtual int IndexOf(string S)
        {
            for (int I = 0; I < GetCount(); I++)
                if (string.Equals(Get(I), S, StringComparison.OrdinalIgnoreCase))
                    return I;
            return -1;
        }

        /// <summary>
        /// Matches against the text before the first '=' in each string; strings without '=' never
        /// match. For "Color=Red", IndexOfName("color") returns its index.
        /// </summary>
        public int IndexOfName(string Name)
        {
            for (int I = 0; I < GetCount(); I++)
            {
                string S = Get(I);
                int P = S.IndexOf('=');
                if (P >= 0 && string.Equals(S.Substring(0, P), Name, StringComparison.OrdinalIgnoreCase))
                    return I;
            }
            return -1;
        }

        public string get_Names(int Index)
        {
            string S = Get(Index);
            int P = S.IndexOf('=');
            // A string without '=' has an empty name.
            return P >= 0 ? S.Substring(0, P) : "";
        }

        public string get_Values(string Name)
        {
            int I = IndexOfName(Name);
            // Skips the name and the '=' by length; the match was ordinal and case-insensitive, so
            // the lengths agree. "Color=Red" with Name "color" gives "Red"; a missing name gives
            // "".
            return I >= 0 ? Get(I).Substring(Name.Length + 1) : "";
        }

        public void set_Values(string Name, string Value)
        {
            int I = IndexOfName(Name);
            // An empty or null value removes the entry, a new name is appended, and an existing
            // entry is rewritten in place through Put.
            if (string.IsNullOrEmpty(Value))
            {
                if (I >= 0)
                    Delete(I);
            }
            else if (I < 0)
                Add(Name + "=" + Value);
            else
                Put(I, Name + "=" + Value);
        }

        public string Text
        {
            get
            {
                // Every string, the last one included, is followed by Environment.NewLine, so an
                // empty list gives "".
                StringBuilder Result = new StringBuilder();
                for (int I = 0; I < GetCount(); I++)
                    Result.Append(Get(I)).Append(Environment.NewLine);
                return Result.ToString();
            }
            set
            {
                // Clear and the adds run inside one update, so a TStringList reports the whole
                // replacement once.
                BeginUpdate();
                try
                {
                    Clear();
                    // Null counts as empty, and CRLF and LF both end a line. The one empty string
                    // after a final line break is dropped, so "a\nb\n" gives two lines, "" gives
                    // none and "a\n\n" gives "a" and "".
                    foreach (string Line in (value ?? "").Replace("\r\n", "\n").Split('\n'))
                        Add(Line);
                    if (GetCount() > 0 && Get(GetCount() - 1) == "")
                        Delete(GetCount() - 1);
                }
                finally
                {
                    EndUpdate();
                }
            }
        }

        public void BeginUpdate()
        {
            // SetUpdateState(true) runs while the counter is still 0, before it is raised.
            if (FUpdateCount == 0)
                SetUpdateState(true);
            FUpdateCount++;
        }

        public void EndUpdate()
        {
            // Must pair with BeginUpdate; SetUpdateState(false) runs only once the counter is back
            // at 0.
            FUpdateCount--;
            if (FUpdateCount == 0)
                SetUpdateState(false);
        }

        public virtual void AddStrings(TStrings Strings)
        {
            BeginUpdate();
            try
            {
                // Each string goes in with its object; the target's own AddObject decides where,
                // so a sorted list places them in order.
                for (int I = 0; I < Strings.Count; I++)
                    AddObject(Strings.Get(I), Strings.GetObject(I));
            }
            finally
            {
                EndUpdate();
            }
        }

        #region TPersistent

        public virtual void Assign(MarshalByRefObject Source)
        {
            // Another string list is copied by clearing and appending all its entries inside one
            // update; any other source goes to TPersistentHelper.
            if (Source is TStrings Strings)
            {
                BeginUpdate();
                try
                {
                    Clear();
                    AddStrings(Strings);
                }
                finally
                {
                    EndUpdate();
                }
            }
            else
                TPersistentHelper.Assign(this, Source);
        }

        /// <summary>
        /// The persistent members forward to TPersistentHelper, and the explicit IPersistentOwner
        /// members route to the virtual ones so overrides are reached through the interface.
        /// </summary>
        protected internal virtual void AssignTo(MarshalByRefObject Dest) => TPersistentHelper.AssignTo(this, Dest);
        void IPersistentOwner.AssignTo(MarshalByRefObject Dest) => AssignTo(Dest);
        protected internal virtual void DefineProperties(TFiler Filer) => TPersistentHelper.DefineProperties(this, Filer);
        void IPersistentOwner.DefineProperties(TFiler Filer) => DefineProperties(Filer);
        protected internal virtual MarshalByRefObject GetOwner() => TPersistentHelper.GetOwner(this);
        MarshalByRefObject IPersistentOwner.GetOwner() => GetOwner();
        public virtual string GetNamePath() => TPersistentHelper.GetNamePath(this);
        public virtual IDesignerNotify GetRootDesigner() => TPersistentHelper.GetRootDesigner(this);

        #endregion

        public void Free()
        {
            TObjectHelper.Free(this);
        }
    }

    /// <summary>Strings kept in a list, sorted on demand, with change events.</summary>
    [TUnitName("Borland.Vcl.Classes")]
    public class TStringList : TStrings
    {
        /// <summary>
        /// Each entry pairs the string (Key) with its object (Value); a KeyValuePair cannot be
        /// modified, so the whole entry is replaced when either part changes.
        /// </summary>
        internal List<KeyValuePair<string, object>> FList = new List<KeyValuePair<string, object>>();
        internal bool FSorted;
        internal bool FCaseSensitive;
        internal TNotifyEvent FOnChange;
        internal TNotifyEvent FOnChanging;

        public TStringList()
        {
        }

        /// <summary>
        /// An out-of-range index raises EStringListError through CheckIndex rather than the List
        /// exception.
        /// </summary>
        protected internal override string Get(int Index)
        {
            CheckIndex(Index);
            return FList[Index].Key;
        }

        protected internal override int GetCount()
        {
            return FList.Count;
        }

        protected internal override object GetObject(int Index)
        {
            CheckIndex(Index);
            return FList[Index].Value;
        }

        protected internal override void Put(int Index, string S)
        {
            // A sorted list refuses direct replacement, since a new string could break the order.
            if (FSorted)
                throw new EStringListError(Borland.Delphi.Units.System.LoadResString(typeof(RTLConsts), RTLConsts.SSortedListError));
            CheckIndex(Index);
            Changing();
            FList[Index] = new KeyValuePair<string, object>(S, FList[Index].Value);
            Changed();
        }

        protected internal override void PutObject(int Index, object AObject)
        {
            CheckIndex(Index);
            Changing();
            FList[Index] = new KeyValuePair<string, object>(FList[Index].Key, AObject);
            Changed();
        }

        /// <summary>
        /// BeginUpdate calls this with the counter still at 0, so OnChanging fires once at the
        /// start of a batch; EndUpdate calls it after the counter returns to 0, so OnChange fires
        /// once at the end.
        /// </summary>
        protected internal override void SetUpdateState(bool Updating)
        {
            if (Updating)
                Changing();
            else
                Changed();
        }

        internal void CheckIndex(int Index)
        {
            // Valid indexes are 0 to Count - 1; the message is formatted with the bad index.
            if (Index < 0 || Index >= FList.Count)
                throw new EStringListError(SysUtils.Format(Borland.Delphi.Units.System.LoadResString(typeof(RTLConsts), RTLConsts.SListIndexError), Index));
        }

        protected internal virtual void Changed()
        {
            // Silent while an update is in progress; SetUpdateState supplies the one event for the
            // batch.
            if (FUpdateCount == 0 && FOnChange != null)
                FOnChange(this);
        }

        protected internal virtual void Changing()
        {
            if (FUpdateCount == 0 && FOnChanging != null)
                FOnChanging(this);
        }

        internal int CompareStrings(string S1, string S2)
        {
            // Ordinal either way, case-insensitive unless CaseSensitive is set; sorting, Find and
            // the unsorted IndexOf all use it.
            return FCaseSensitive ? string.CompareOrdinal(S1, S2) : string.Compare(S1, S2, StringComparison.OrdinalIgnoreCase);
        }

        public override int Add(string S)
        {
            return AddObject(S, null);
        }

        public override int AddObject(string S, object AObject)
        {
            int Result = FList.Count;
            // In a sorted list the place comes from Find, so an equal string goes before the
            // existing ones and duplicates are accepted; an unsorted list appends.
            if (FSorted)
                Find(S, out Result);
            InsertItem(Result, S, AObject);
            return Result;
        }

        public override void Insert(int Index, string S)
        {
            InsertObject(Index, S, null);
        }

        public override void InsertObject(int Index, string S, object AObject)
        {
            // A sorted list refuses explicit positions; Index may equal Count, which appends.
            if (FSorted)
                throw new EStringListError(Borland.Delphi.Units.System.LoadResString(typeof(RTLConsts), RTLConsts.SSortedListError));
            if (Index < 0 || Index > FList.Count)
                throw new EStringListError(SysUtils.Format(Borland.Delphi.Units.System.LoadResString(typeof(RTLConsts), RTLConsts.SListIndexError), Index));
            InsertItem(Index, S, AObject);
        }

        internal void InsertItem(int Index, string S, object AObject)
        {
            // Every insertion is bracketed by Changing and Changed; AddObject and InsertObject
            // both end here once they have chosen the index.
            Changing();
            FList.Insert(Index, new KeyValuePair<string, object>(S, AObject));
            Changed();
        }

        public override void Delete(int Index)
        {
            CheckIndex(Index);
            Changing();
            FList.RemoveAt(Index);
            Changed();
        }

        public override void Clear()
        {
            // An empty list is left alone and raises no events.
            if (FList.Count == 0)
                return;
            Changing();
            FList.Clear();
            Changed();
        }

        public override int IndexOf(string S)
        {
            // Unlike TStrings.IndexOf, this follows CaseSensitive; sorted lists use Find.
            if (!FSorted)
            {
                for (int I = 0; I < FList.Count; I++)
                    if (CompareStrings(FList[I].Key, S) == 0)
                        return I;
                return -1;
            }
            return Find(S, out int Index) ? Index : -1;
        }

        /// <summary>Binary search of a sorted list: true when found; Index is where S is or would go.</summary>
        public virtual bool Find(string S, out int Index)
        {
            // Only meaningful when the list is in CompareStrings order. A match does not stop the
            // search, so L ends at the first equal entry. For keys a, b, b, c and S "b": I=1
            // matches and H=0, then I=0 is smaller and L=1, giving Index 1 and true. For "bb" the
            // steps end with Index 3 and false.
            int L = 0, H = FList.Count - 1;
            bool Result = false;
            while (L <= H)
            {
                int I = (L + H) / 2;
                int C = CompareStrings(FList[I].Key, S);
                if (C < 0)
                    L = I + 1;
                else
                {
                    H = I - 1;
                    if (C == 0)
                        Result = true;
                }
            }
            Index = L;
            return Result;
        }

        public virtual void Sort()
        {
            if (FList.Count < 2)
                return;
            Changing();
            // Keys are sorted together with the items they came from, using CompareStrings.
            // Array.Sort is not stable, so equal strings may change their relative order; fewer
            // than two entries leave the list untouched with no events.
            KeyValuePair<string, object>[] Items = FList.ToArray();
            string[] Keys = Array.ConvertAll(Items, Item => Item.Key);
            Array.Sort(Keys, Items, Comparer<string>.Create(CompareStrings));
            FList = new List<KeyValuePair<string, object>>(Items);
            Changed();
        }

        public bool Sorted
        {
            get { return FSorted; }
            set
            {
                // Turning sorting on sorts first; turning it off keeps the current order.
                if (FSorted != value)
                {
                    if (value)
                        Sort();
                    FSorted = value;
                }
            }
        }

        public bool CaseSensitive
        {
            get { return FCaseSensitive; }
            set
            {
                // The order depends on the comparison, so a sorted list is sorted again under the
                // new rule.
                FCaseSensitive = value;
                if (FSorted)
                    Sort();
            }
        }

        public TNotifyEvent get_OnChange() => FOnChange;
        public void set_OnChange(TNotifyEvent Value) => FOnChange = Value;
        public TNotifyEvent get_OnChanging() => FOnChanging;
        public void set_OnChanging(TNotifyEvent Value) => FOnChanging = Value;

        public event TNotifyEvent OnChange
        {
            // Holds one handler: adding replaces the previous one, and removing clears it only
            // when given that same delegate instance, compared by reference.
            add { set_OnChange(value); }
            remove
            {
                if ((object)get_OnChange() == (object)value)
                    set_OnChange(null);
            }
        }

        public event TNotifyEvent OnChanging
        {
            add { set_OnChanging(value); }
            remove
            {
                if ((object)get_OnChanging() == (object)value)
                    set_OnChanging(null);
            }
        }

        /// <summary>
        /// Class reference for TStringList: the static Instance is made when the class is first
        /// used, and CreateInstance builds a new empty list.
        /// </summary>
        [ComVisible(false)]
        [CLSCompliant(false)]
        public class StringListClass : ClassReference
        {
            public static TStringList.StringListClass Instance;

            public StringListClass()
            {
                FInstanceTypeHandle = typeof(TStringList).TypeHandle;
            }

            static StringListClass()
            {
                Instance = new TStringList.StringListClass();
            }

            public override object CreateInstance()
            {
                return new TStringList();
            }
        }
    }
}
