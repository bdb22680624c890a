/*
 * Provides Delphi-style containers over .NET lists. TList wraps a List<object> with range-checked
 * indexes that throw EListError and calls the virtual Notify hook when items enter or leave.
 * TObjectList overrides that hook to free deleted items it owns. TOrderedList keeps a TList that
 * TStack pushes onto at the end, and Pop and Peek take the last item, so TStack is last-in
 * first-out. TCustomBucketList hashes each item into one of 16 buckets of item/data pairs. Each
 * nested *Class type builds one singleton in its static constructor, recording its type handle
 * and, for subclasses, the parent's singleton.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Vcl.Units;

namespace Borland.Vcl
{
    [TUnitName("Borland.Vcl.Classes")]
    public partial class EListError : Exception
    {
        public EListError(string message) : base(message)
        {
        }
    }

    /// <summary>A list of objects with Delphi's 0-based indexes and notifications.</summary>
    [TUnitName("Borland.Vcl.Classes")]
    public class TList
    {
        /// <summary>
        /// Backing store; position here is the item's index, so inserts and deletes shift the later
        /// indexes.
        /// </summary>
        internal List<object> FList = new List<object>();

        static TList()
        {
            // Makes sure the static constructor of Units.Classes has run before any TList is used.
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Classes).TypeHandle);
        }

        public TList()
        {
        }

        public int Count
        {
            get { return FList.Count; }
        }

        [IndexerName("Items")]
        [Browsable(false)]
        public object this[int Index]
        {
            get
            {
                // Max is Count - 1, so only 0..Count-1 can be read and any index on an empty list
                // throws.
                CheckIndex(Index, FList.Count - 1);
                return FList[Index];
            }
            set
            {
                CheckIndex(Index, FList.Count - 1);
                object Old = FList[Index];
                // Storing the same object again returns without notifying; otherwise an owning
                // TObjectList would free the object it is keeping.
                if (ReferenceEquals(Old, value))
                    return;
                FList[Index] = value;
                // The old item is reported deleted before the new one is reported added, and null
                // slots are not reported.
                if (Old != null)
                    Notify(Old, TListNotification.lnDeleted);
                if (value != null)
                    Notify(value, TListNotification.lnAdded);
            }
        }

        /// <summary>
        /// Max is inclusive: with Count 3, the indexer passes Max 2 and rejects 3, while Insert
        /// passes Max 3 and rejects only 4.
        /// </summary>
        internal static void CheckIndex(int Index, int Max)
        {
            if (Index < 0 || Index > Max)
                throw new EListError(SysUtils.Format(Borland.Delphi.Units.System.LoadResString(typeof(RTLConsts), RTLConsts.SListIndexError), Index));
        }

        /// <summary>
        /// Does nothing here; called with non-null items as lnAdded or lnDeleted, and by Extract as
        /// lnExtracted.
        /// </summary>
        protected internal virtual void Notify(object Ptr, TListNotification Action)
        {
        }

        public int Add(object Item)
        {
            FList.Add(Item);
            if (Item != null)
                Notify(Item, TListNotification.lnAdded);
            // The item was appended, so its index is the new last index.
            return FList.Count - 1;
        }

        public void Insert(int Index, object Item)
        {
            // Passing Count as Max allows Index == Count, which appends.
            CheckIndex(Index, FList.Count);
            FList.Insert(Index, Item);
            if (Item != null)
                Notify(Item, TListNotification.lnAdded);
        }

        public void Delete(int Index)
        {
            CheckIndex(Index, FList.Count - 1);
            object Item = FList[Index];
            FList.RemoveAt(Index);
            if (Item != null)
                Notify(Item, TListNotification.lnDeleted);
        }

        public void Clear()
        {
            // Deletes from the end so the lower indexes still to be visited do not shift, and each
            // non-null item gets its own lnDeleted notification.
            for (int I = FList.Count - 1; I >= 0; I--)
                Delete(I);
        }

        public int IndexOf(object Item)
        {
            // Static Equals: null matches null and overridden Equals is honoured; the first match
            // wins.
            for (int I = 0; I < FList.Count; I++)
                if (Equals(FList[I], Item))
                    return I;
            return -1;
        }

        public int Remove(object Item)
        {
            int Result = IndexOf(Item);
            if (Result >= 0)
                Delete(Result);
            // The index the item had before removal, or -1 when nothing was removed.
            return Result;
        }

        public object Extract(object Item)
        {
            int I = IndexOf(Item);
            if (I < 0)
                return null;
            object Result = FList[I];
            // Removes directly rather than through Delete, so the item is reported as lnExtracted
            // and an owning TObjectList does not free it.
            FList.RemoveAt(I);
            Notify(Result, TListNotification.lnExtracted);
            return Result;
        }

        public object First()
        {
            // Goes through the indexer, so an empty list throws EListError, as Last does with
            // index -1.
            return this[0];
        }

        public object Last()
        {
            return this[FList.Count - 1];
        }

        public void Free()
        {
            TObjectHelper.Free(this);
        }

        [ComVisible(false)]
        [CLSCompliant(false)]
        public class ListClass : ClassReference
        {
            public static TList.ListClass Instance;

            public ListClass()
            {
                // Identifies TList as the type this class reference describes.
                FInstanceTypeHandle = typeof(TList).TypeHandle;
            }

            static ListClass()
            {
                // Only this one instance is created, when the class is first used.
                Instance = new TList.ListClass();
            }
        }
    }

    /// <summary>A list that frees the objects it owns when they leave it.</summary>
    [TUnitName("Borland.Vcl.Contnrs")]
    public class TObjectList : TList
    {
        /// <summary>
        /// When true, items reported as lnDeleted are freed; items taken out with Extract are not.
        /// </summary>
        internal bool FOwnsObjects;

        public TObjectList() : this(true)
        {
        }

        public TObjectList(bool AOwnsObjects)
        {
            FOwnsObjects = AOwnsObjects;
        }

        public bool OwnsObjects
        {
            get { return FOwnsObjects; }
            set { FOwnsObjects = value; }
        }

        protected internal override void Notify(object Ptr, TListNotification Action)
        {
            // Frees before the base hook runs, and only on deletion.
            if (FOwnsObjects && Action == TListNotification.lnDeleted)
                TObjectHelper.Free(Ptr);
            base.Notify(Ptr, Action);
        }

        [ComVisible(false)]
        [CLSCompliant(false)]
        public class ObjectListClass : TList.ListClass
        {
            public static TObjectList.ObjectListClass Instance;

            public ObjectListClass()
            {
                FInstanceTypeHandle = typeof(TObjectList).TypeHandle;
                // Links to TList's reference, mirroring the inheritance.
                FClassParent = TList.ListClass.Instance;
            }

            static ObjectListClass()
            {
                Instance = new TObjectList.ObjectListClass();
            }
        }
    }

    /// <summary>Base of the stack and the queue: PushItem decides where an item goes, Pop and Peek take the last.</summary>
    [TUnitName("Borland.Vcl.Contnrs")]
    public abstract class TOrderedList
    {
        internal TList FList = new TList();

        protected internal TList List
        {
            get { return FList; }
        }

        protected internal abstract void PushItem(object AItem);

        protected internal virtual object PopItem()
        {
            // On an empty list PeekItem throws EListError before anything is deleted.
            object Result = PeekItem();
            FList.Delete(FList.Count - 1);
            return Result;
        }

        protected internal virtual object PeekItem()
        {
            return FList[FList.Count - 1];
        }

        public int Count()
        {
            return FList.Count;
        }

        public bool AtLeast(int ACount)
        {
            return FList.Count >= ACount;
        }

        public object Push(object AItem)
        {
            PushItem(AItem);
            // Hands back the pushed item, whatever PushItem did with it.
            return AItem;
        }

        public object Pop()
        {
            return PopItem();
        }

        public object Peek()
        {
            return PeekItem();
        }

        [ComVisible(false)]
        [CLSCompliant(false)]
        public class OrderedListClass : ClassReference
        {
            public static TOrderedList.OrderedListClass Instance;

            public OrderedListClass()
            {
                FInstanceTypeHandle = typeof(TOrderedList).TypeHandle;
            }

            static OrderedListClass()
            {
                Instance = new TOrderedList.OrderedListClass();
            }
        }
    }

    [TUnitName("Borland.Vcl.Contnrs")]
    public class TStack : TOrderedList
    {
        protected internal override void PushItem(object AItem)
        {
            // Appending at the end makes the newest item the one Pop and Peek see.
            List.Add(AItem);
        }

        [ComVisible(false)]
        [CLSCompliant(false)]
        public class StackClass : TOrderedList.OrderedListClass
        {
            public static TStack.StackClass Instance;

            public StackClass()
            {
                FInstanceTypeHandle = typeof(TStack).TypeHandle;
                FClassParent = TOrderedList.OrderedListClass.Instance;
            }

            static StackClass()
            {
                Instance = new TStack.StackClass();
            }
        }
    }

    /// <summary>Items and their data kept in buckets chosen by the item's hash.</summary>
    [TUnitName("Borland.Vcl.Contnrs")]
    public abstract class TCustomBucketList
    {
        internal TBucket[] FBuckets = new TBucket[16];

        protected internal virtual int BucketFor(object AItem)
        {
            // Masking with int.MaxValue clears the sign bit so the remainder is 0..15; a hash of
            // -5 becomes 2147483643, giving bucket 11; null goes to bucket 0.
            return (AItem == null ? 0 : AItem.GetHashCode() & int.MaxValue) % FBuckets.Length;
        }

        protected internal bool FindItem(object AItem, out int ABucket, out int AIndex)
        {
            ABucket = BucketFor(AItem);
            // When nothing matches, AIndex ends equal to the bucket's Count, the free slot Add
            // writes to.
            for (AIndex = 0; AIndex < FBuckets[ABucket].Count; AIndex++)
                if (Equals(FBuckets[ABucket].Items[AIndex].Item, AItem))
                    return true;
            return false;
        }

        public object Add(object AItem, object AData)
        {
            if (FindItem(AItem, out int Bucket, out int Index))
                throw new EListError(Borland.Delphi.Units.System.LoadResString(typeof(RTLConsts), RTLConsts.SDuplicateItem));
            // Grows by four when the bucket has no array or it is full: 0 to 4, then 8, 12 and so
            // on.
            if (FBuckets[Bucket].Items == null || FBuckets[Bucket].Count == FBuckets[Bucket].Items.Length)
                Array.Resize(ref FBuckets[Bucket].Items, FBuckets[Bucket].Count + 4);
            FBuckets[Bucket].Items[Index] = new TBucketItem { Item = AItem, Data = AData };
            FBuckets[Bucket].Count++;
            return AData;
        }

        public bool Exists(object AItem)
        {
            return FindItem(AItem, out _, out _);
        }

        public object Find(object AItem)
        {
            // Null both when the item is absent and when its data is null; Exists tells them
            // apart.
            return FindItem(AItem, out int Bucket, out int Index) ? FBuckets[Bucket].Items[Index].Data : null;
        }
    }

    [TUnitName("Borland.Vcl.Contnrs")]
    public class TBucketList : TCustomBucketList
    {
    }
}
