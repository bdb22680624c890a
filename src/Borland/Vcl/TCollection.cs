/*
 * Keeps an ordered list of items that report their changes back to the collection. An item joins
 * or leaves through SetCollection, which calls InsertItem or RemoveItem on the collection. Those
 * methods update the list and the item's back reference, hand out IDs, and call the Notify and
 * Update hooks. Add builds an item through the item class reference (CreateItem, then
 * CreateInstance through Activator), and the new item's constructor inserts it. BeginUpdate and
 * EndUpdate nest through FUpdateCount, and Update runs only while that count is zero, so a batch
 * ends in a single Update(null).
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
    public enum TCollectionNotification : byte
    {
        cnAdded = 0,
        cnExtracting = 1,
        cnDeleting = 2
    }

    /// <summary>An item of a TCollection: it knows its collection, its index and its ID.</summary>
    [TUnitName("Borland.Vcl.Classes")]
    public class TCollectionItem : MarshalByRefObject, IPersistentOwner, IDisposable
    {
        internal TCollection FCollection;
        internal int FID;
        protected internal bool Disposed_;

        static TCollectionItem()
        {
            // Runs the Classes unit's static initialisation before this type is used.
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Classes).TypeHandle);
        }

        public TCollectionItem(TCollection Collection)
        {
            SetCollection(Collection);
        }

        protected internal virtual void SetCollection(TCollection Value)
        {
            // Setting the same collection again does nothing, so an item built with a null
            // collection stays outside any list.
            if (FCollection == Value)
                return;
            // Leaving the old collection first keeps an item in one list at most, and moving it to
            // another collection gives it a new ID from that collection.
            FCollection?.RemoveItem(this);
            Value?.InsertItem(this);
        }

        [Browsable(false)]
        public TCollection Collection
        {
            get { return FCollection; }
            set { SetCollection(value); }
        }

        [Browsable(false)]
        public int ID
        {
            get { return FID; }
        }

        protected internal virtual int GetIndex()
        {
            // A linear search of the list, giving -1 for an item that has no collection.
            return FCollection == null ? -1 : FCollection.FItems.IndexOf(this);
        }

        protected internal virtual void SetIndex(int Value)
        {
            int CurIndex = GetIndex();
            // An item without a collection, or one already at Value, is left alone.
            if (CurIndex >= 0 && CurIndex != Value)
            {
                // Value is checked against the count before removal. With 4 items, moving index 3
                // to 0 removes the item and reinserts it first, shifting the others up by one,
                // while 4 throws EListError.
                if (Value < 0 || Value >= FCollection.FItems.Count)
                    throw new EListError(SysUtils.Format(Borland.Delphi.Units.System.LoadResString(typeof(RTLConsts), RTLConsts.SListIndexError), Value));
                FCollection.FItems.RemoveAt(CurIndex);
                FCollection.FItems.Insert(Value, this);
                // Reports the whole collection as changed, since the other items' indexes shift
                // too.
                Changed(true);
            }
        }

        [Browsable(false)]
        public int Index
        {
            get { return GetIndex(); }
            set { SetIndex(value); }
        }

        protected internal virtual string GetDisplayName()
        {
            return TObjectHelper.ClassName(TObjectHelper.ClassType(this));
        }

        protected internal virtual void SetDisplayName([In] string Value)
        {
            // Reports only this item as changed, through Update(this).
            Changed(false);
        }

        public string DisplayName
        {
            get { return GetDisplayName(); }
            set { SetDisplayName(value); }
        }

        protected internal void Changed(bool AllItems)
        {
            // Inside BeginUpdate and EndUpdate nothing is sent, and EndUpdate later sends one
            // Update(null) for the whole batch.
            if (FCollection != null && FCollection.FUpdateCount == 0)
                FCollection.Update(AllItems ? null : this);
        }

        public virtual void Dispose()
        {
            // A second Dispose does nothing.
            if (Disposed_)
                return;
            // Leaving the collection takes the item out of its list before the item is marked
            // disposed.
            SetCollection(null);
            Disposed_ = true;
        }

        public void Free()
        {
            TObjectHelper.Free(this);
        }

        [TMethod(4u)]
        public static string ClassName(TCollectionItem.CollectionItemClass Self)
        {
            return TObjectHelper.ClassName(Self);
        }

        #region TPersistent

        public virtual void Assign(MarshalByRefObject Source) => TPersistentHelper.Assign(this, Source);
        protected internal virtual void AssignTo(MarshalByRefObject Dest) => TPersistentHelper.AssignTo(this, Dest);
        void IPersistentOwner.AssignTo(MarshalByRefObject Dest) => AssignTo(Dest);
        protected internal virtual void DefineProperties(TFiler Filer) => TPersistentHelper.DefineProperties(this, Filer);
        void IPersistentOwner.DefineProperties(TFiler Filer) => DefineProperties(Filer);

        protected internal virtual MarshalByRefObject GetOwner()
        {
            return FCollection;
        }

        MarshalByRefObject IPersistentOwner.GetOwner() => GetOwner();

        public virtual string GetNamePath()
        {
            if (FCollection == null)
                return TObjectHelper.ClassName(TObjectHelper.ClassType(this));
            // For example, an item at index 2 in a collection whose path is "Columns" gives
            // "Columns[2]".
            return SysUtils.Format("%s[%d]", FCollection.GetNamePath(), Index);
        }

        public virtual IDesignerNotify GetRootDesigner() => TPersistentHelper.GetRootDesigner(this);

        #endregion

        [ComVisible(false)]
        [CLSCompliant(false)]
        public class CollectionItemClass : ClassReference
        {
            public static TCollectionItem.CollectionItemClass Instance;

            public CollectionItemClass()
            {
                FInstanceTypeHandle = typeof(TCollectionItem).TypeHandle;
            }

            static CollectionItemClass()
            {
                Instance = new TCollectionItem.CollectionItemClass();
            }

            /// <summary>Makes an item of this class in a collection (the factory TCollection.Add calls).</summary>
            public virtual object CreateItem(TCollection Collection) => NewFieldDefInCollection(Collection);
            /// <summary>
            /// CreateItem and NewFieldDefInCollection both end in CreateInstance, so a subclass can
            /// override any of the three.
            /// </summary>
            public virtual object NewFieldDefInCollection(TCollection Collection) => CreateInstance(Collection);

            public virtual object CreateInstance(TCollection Collection)
            {
                // Calls the constructor of the class this reference stands for, with the
                // collection as its one argument; that constructor's SetCollection then inserts
                // the item.
                return Activator.CreateInstance(InstanceType(), Collection);
            }
        }

        [ComVisible(false)]
        [CLSCompliant(false)]
        public class TCollectionItemClass : TCollectionItem.CollectionItemClass
        {
            /// <summary>
            /// Uses the inherited parameterless constructor, so this Instance also creates
            /// TCollectionItem objects.
            /// </summary>
            public static TCollectionItem.TCollectionItemClass Instance;

            static TCollectionItemClass()
            {
                Instance = new TCollectionItem.TCollectionItemClass();
            }
        }
    }

    /// <summary>An ordered list of items of one class, with update batching and change notification.</summary>
    [TUnitName("Borland.Vcl.Classes")]
    public class TCollection : MarshalByRefObject, IPersistentOwner, IDisposable
    {
        internal TCollectionItem.CollectionItemClass FItemClass;
        /// <summary>
        /// Index order is list order, and new items are appended at the end.
        /// </summary>
        internal List<TCollectionItem> FItems = new List<TCollectionItem>();
        /// <summary>
        /// The nesting depth of BeginUpdate; Update is called only when it is 0.
        /// </summary>
        internal int FUpdateCount;
        /// <summary>
        /// Only ever grows, so IDs are unique within a collection and are not reused after a
        /// delete.
        /// </summary>
        internal int FNextID;
        protected internal bool Disposed_;

        static TCollection()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Classes).TypeHandle);
        }

        public TCollection([TAliasType(typeof(TCollectionItem.CollectionItemClass))] TCollectionItem.CollectionItemClass ItemClass)
        {
            FItemClass = ItemClass;
        }

        [Browsable(false)]
        public TCollectionItem.CollectionItemClass ItemClass
        {
            get { return FItemClass; }
        }

        [Browsable(false)]
        public int Count
        {
            get { return FItems.Count; }
        }

        protected internal int UpdateCount
        {
            get { return FUpdateCount; }
        }

        protected internal TCollectionItem GetItem(int Index)
        {
            // The valid range is 0 through Count-1, and any other index throws EListError.
            if (Index < 0 || Index >= FItems.Count)
                throw new EListError(SysUtils.Format(Borland.Delphi.Units.System.LoadResString(typeof(RTLConsts), RTLConsts.SListIndexError), Index));
            return FItems[Index];
        }

        protected internal void SetItem(int Index, TCollectionItem Value)
        {
            // Copies Value into the existing item, so the object at Index stays the same.
            GetItem(Index).Assign(Value);
        }

        [IndexerName("Items")]
        public TCollectionItem this[int Index]
        {
            get { return GetItem(Index); }
            set { SetItem(Index, value); }
        }

        internal void InsertItem(TCollectionItem Item)
        {
            // The item is fully in the list, with its collection, ID and name set, before Notify
            // and Changed run.
            FItems.Add(Item);
            Item.FCollection = this;
            Item.FID = FNextID++;
            SetItemName(Item);
            Notify(Item, TCollectionNotification.cnAdded);
            Changed();
        }

        internal void RemoveItem(TCollectionItem Item)
        {
            // cnExtracting is sent while the item is still in the list and still points here.
            Notify(Item, TCollectionNotification.cnExtracting);
            FItems.Remove(Item);
            Item.FCollection = null;
            Changed();
        }

        protected internal virtual void Notify(TCollectionItem Item, TCollectionNotification Action)
        {
        }

        protected internal virtual void SetItemName(TCollectionItem Item)
        {
        }

        protected internal virtual void Update(TCollectionItem Item)
        {
        }

        protected internal void Changed()
        {
            if (FUpdateCount == 0)
                Update(null);
        }

        public TCollectionItem Add()
        {
            return (TCollectionItem)FItemClass.CreateItem(this);
        }

        public TCollectionItem Insert(int Index)
        {
            // The new item is appended and then moved. With 3 items, Insert(0) moves it to the
            // front and Insert(3) leaves it last, while Insert(4) throws after the item has
            // already been appended.
            TCollectionItem Result = Add();
            Result.Index = Index;
            return Result;
        }

        public void Delete(int Index)
        {
            TCollectionItem Item = GetItem(Index);
            // Subclasses get cnDeleting while the item is still in the list, before it is freed.
            Notify(Item, TCollectionNotification.cnDeleting);
            TObjectHelper.Free(Item);
        }

        public virtual void BeginUpdate()
        {
            FUpdateCount++;
        }

        public virtual void EndUpdate()
        {
            // Calls must pair with BeginUpdate: the count is not clamped, and only a return to
            // exactly zero sends Update(null).
            FUpdateCount--;
            Changed();
        }

        public void Clear()
        {
            if (FItems.Count == 0)
                return;
            // Batching makes the whole clear end in one Update(null) rather than one per item.
            BeginUpdate();
            try
            {
                // The loop ends only because freeing each item takes it out of FItems, as Dispose
                // does through SetCollection(null).
                while (FItems.Count > 0)
                    TObjectHelper.Free(FItems[FItems.Count - 1]);
            }
            finally
            {
                EndUpdate();
            }
        }

        public TCollectionItem FindItemID(int ID)
        {
            // Returns null when no item has that ID.
            return FItems.Find(Item => Item.FID == ID);
        }

        public virtual void Dispose()
        {
            if (Disposed_)
                return;
            // Forcing the count to 1 keeps Clear's EndUpdate from reaching 0, since BeginUpdate
            // makes it 2 and EndUpdate 1. As a result, no Update runs while the collection is torn
            // down.
            FUpdateCount = 1;
            Clear();
            Disposed_ = true;
        }

        public void Free()
        {
            TObjectHelper.Free(this);
        }

        [TMethod(4u)]
        public static string ClassName(TCollection.CollectionClass Self)
        {
            return TObjectHelper.ClassName(Self);
        }

        #region TPersistent

        public virtual void Assign(MarshalByRefObject Source)
        {
            // A collection source is copied inside one batch that sends a single Update(null); any
            // other source goes to TPersistentHelper.Assign.
            if (Source is TCollection Other)
            {
                BeginUpdate();
                try
                {
                    Clear();
                    // Each source item is copied into a new item of this collection's own item
                    // class.
                    for (int I = 0; I < Other.Count; I++)
                        Add().Assign(Other[I]);
                }
                finally
                {
                    EndUpdate();
                }
            }
            else
                TPersistentHelper.Assign(this, Source);
        }

        protected internal virtual void AssignTo(MarshalByRefObject Dest) => TPersistentHelper.AssignTo(this, Dest);
        void IPersistentOwner.AssignTo(MarshalByRefObject Dest) => AssignTo(Dest);
        protected internal virtual void DefineProperties(TFiler Filer) => TPersistentHelper.DefineProperties(this, Filer);
        void IPersistentOwner.DefineProperties(TFiler Filer) => DefineProperties(Filer);
        protected internal virtual MarshalByRefObject GetOwner() => TPersistentHelper.GetOwner(this);
        MarshalByRefObject IPersistentOwner.GetOwner() => GetOwner();
        public virtual string GetNamePath() => TPersistentHelper.GetNamePath(this);
        public virtual IDesignerNotify GetRootDesigner() => TPersistentHelper.GetRootDesigner(this);

        #endregion

        [ComVisible(false)]
        [CLSCompliant(false)]
        public class CollectionClass : ClassReference
        {
            public static TCollection.CollectionClass Instance;

            public CollectionClass()
            {
                FInstanceTypeHandle = typeof(TCollection).TypeHandle;
            }

            static CollectionClass()
            {
                Instance = new TCollection.CollectionClass();
            }
        }
    }
}
