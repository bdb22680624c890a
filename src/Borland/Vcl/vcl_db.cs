/*
 * Keeps a dataset's runtime field objects and its field definitions, and tells the owning dataset
 * when either changes. TFields holds TField objects in a non-owning list, checks each field's kind
 * before adding it, finds fields by name without regard to case, and reports changes through
 * DataEvent and an OnChange handler. In sparse mode TFields reports a count larger than its list
 * and serves every index from its first field. TDefCollection and TFieldDefs hold named
 * definitions and rebuild them through UpdateDefs, using an Updated flag and an internal update
 * counter so that refilling does not report changes back to the dataset. TNamedItem rejects
 * duplicate names within a definition collection.
 */
namespace Borland.Vcl
{
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using Borland.Delphi;
    using Borland.Vcl.Units;

	/// <summary>
	/// Ordered set of TField objects for one dataset; the list does not own its items, and Clear
	/// and Dispose free them explicitly.
	/// </summary>
	[TUnitName("Borland.Vcl.Db")]
    public class TFields : IDisposable
    {
        /// <summary>
        /// Created non-owning in the constructor, so removing an entry does not free the field;
        /// only Clear frees fields.
        /// </summary>
        internal TObjectList FList;
        internal TDataSet FDataSet;
        /// <summary>
        /// When above zero and the list is not empty, this value becomes Count, and GetField serves
        /// every index from list entry 0.
        /// </summary>
        internal System.Int32 FSparseFields;
        /// <summary>
        /// Holds one handler; the OnChange add accessor replaces it rather than chaining a second
        /// one.
        /// </summary>
        internal TNotifyEvent FOnChange;
        /// <summary>
        /// Bit set tested by CheckFieldKind, with bit n standing for the field kind whose ordinal
        /// is n.
        /// </summary>
        internal TFieldKinds FValidFieldKinds;
        /// <summary>
        /// Set once Dispose has run, so a second Dispose call does nothing.
        /// </summary>
        protected internal System.Boolean Disposed_;
        /// <summary>
        /// Raw list access that skips sparse-mode handling; FindField, FieldByNumber and GetField
        /// use it.
        /// </summary>
        internal TField ListGet(System.Int32 Index)
        {
            TField Result;
            TField TempObj;

            TempObj = ((TField)(FList[Index]));
            Result = TempObj;
            return Result;
        }

        /// <summary>
        /// Run after every change to the list's membership or order.
        /// </summary>
        protected internal void Changed()
        {
            // Sends no deFieldListChange while the dataset is being destroyed, so a dataset in
            // teardown gets no field-list notification.
            if ((FDataSet != null) && ((TComponentHelper.get_ComponentState(FDataSet) & TComponentState.csDestroying) == 0)) FDataSet.DataEvent(TDataEvent.deFieldListChange, null);
            // Runs after the dataset has been notified.
            if ((get_OnChange() != null)) get_OnChange()(this);
        }

        /// <summary>
        /// Called by Add before the field joins the list, so a field of a kind this collection does
        /// not accept is never inserted.
        /// </summary>
        protected internal void CheckFieldKind(TFieldKind FieldKind, TField Field)
        {
            // Ordinals of 8 or more fail at once because the set fits in one byte; otherwise the
            // bit at the ordinal is tested, so ordinal 2 checks bit value 4.
            if (!((((byte)FieldKind) < 8) && (((((byte)(ValidFieldKinds))) & (1 << ((byte)FieldKind))) != 0)))
                Borland.Vcl.Units.Db.DatabaseError(Borland.Delphi.Units.System.LoadResString(typeof(Borland.Vcl.Units.DBConsts), "Borland.Vcl.DBConsts:SInvalidFieldKind"), Field);
        }

        /// <summary>
        /// Sparse count applies only while the list holds at least one field: sparse 100 with one
        /// field gives 100, and sparse 100 with no fields gives 0.
        /// </summary>
        protected internal System.Int32 GetCount()
        {
            System.Int32 Result;
            if ((FSparseFields > 0) && ((FList.Count > 0))) Result = FSparseFields;
            else Result = FList.Count;
            return Result;
        }

        /// <summary>
        /// In sparse mode each index returns the same field object with its FOffset set to that
        /// index, so a reference obtained earlier moves to the latest index requested.
        /// </summary>
        protected internal TField GetField(System.Int32 Index)
        {
            TField Result;
            if ((FSparseFields > 0))
            {
                // Only the upper bound is checked here in sparse mode; an index equal to or above
                // the sparse count is reported through TFieldsGetFieldError.
                if ((Index >= FSparseFields)) Borland.Vcl.Units.Db.TFieldsGetFieldError(Index, DataSet);
                Result = ListGet(0);
                Result.FOffset = Index;
            }
            else Result = ListGet(Index);
            return Result;
        }

        /// <summary>
        /// Copies Value into the field already at Index through Assign; the list entry itself is
        /// not replaced.
        /// </summary>
        protected internal void SetField(System.Int32 Index, TField Value)
        {
            this[Index].Assign(Value);
        }

        /// <summary>
        /// Moves a field to a new position and clamps out-of-range targets; a field not in the list
        /// is ignored.
        /// </summary>
        protected internal void SetFieldIndex(TField Field, System.Int32 Value)
        {
            System.Int32 Index;
            Index = FList.IndexOf(Field);
            if ((Index >= 0))
            {
                int Count;
                Count = FList.Count;
                // With 5 fields, a target of -2 becomes 0 and a target of 9 becomes 4.
                if ((Value < 0)) Value = 0;
                if ((Value >= Count)) Value = Count - 1;
                // Moving a field to its current index does nothing and raises no notification.
                if ((Value != Index))
                {
                    // Deletes before inserting, so Value is the final index among the same Count
                    // entries.
                    FList.Delete(Index);
                    FList.Insert(Value, Field);
                    Field.PropertyChanged(true);
                    Changed();
                }
            }
        }

        /// <summary>
        /// Writing this does not call Changed; callers must refresh anything that depends on Count
        /// themselves.
        /// </summary>
        protected internal System.Int32 SparseFields
        {
            get
            {
                System.Int32 Result;
                
                Result = FSparseFields;
                return Result;
                
            }
            set
            {
                FSparseFields = value;
            }
        }

        /// <summary>
        /// Synchronized locks on the instance, so the handler read and the handler write do not
        /// interleave across threads.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        protected internal TNotifyEvent get_OnChange()
        {
            TNotifyEvent Result;
            
            Result = FOnChange;
            return Result;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        protected internal void set_OnChange(TNotifyEvent Value)
        {
            FOnChange = Value;
        }

        /// <summary>
        /// Single-handler event: add overwrites any earlier handler, and remove clears it only if
        /// the same delegate is passed.
        /// </summary>
        [Browsable(false)]
        protected internal event TNotifyEvent OnChange
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                set_OnChange(value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                // Removing a delegate other than the current one leaves the handler unchanged.
                if ((object)get_OnChange() == (object)value) set_OnChange(null);
            }
        }
        protected internal TFieldKinds ValidFieldKinds
        {
            get
            {
                TFieldKinds Result;
                
                Result = FValidFieldKinds;
                return Result;
                
            }
            set
            {
                FValidFieldKinds = value;
            }
        }
        
        #region Delphi Constructors

        /// <summary>
        /// Accepts data, calculated, lookup and internal-calc fields by default; ValidFieldKinds
        /// can narrow this later.
        /// </summary>
        public TFields(TDataSet ADataSet)
            : base()
        {
            FList = new TObjectList(false);
            FDataSet = ADataSet;
            FValidFieldKinds = TFieldKinds.fkData | TFieldKinds.fkCalculated | TFieldKinds.fkLookup | TFieldKinds.fkInternalCalc;
        }

        /// <summary>
        /// Forces the Db unit's class constructor to run before any TFields is used.
        /// </summary>
        static TFields()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Db).TypeHandle);
        }

        #endregion

        /// <summary>
        /// Frees every field through Clear and then releases the list; the Disposed_ flag makes
        /// repeat calls harmless.
        /// </summary>
        public virtual void Dispose()
        {
            if (!(Disposed_))
            {
                if ((FList != null)) Clear();
                object TempObj;
                TempObj = FList;
                // FreeAndNil takes an object by reference, so the list goes through a temporary
                // and the nulled value is copied back into FList.
                SysUtils.FreeAndNil(ref TempObj);
                FList = ((TObjectList)(TempObj));
                Disposed_ = true;
            }
        }

        /// <summary>
        /// The kind check comes first, so a rejected field is neither listed nor attached to this
        /// collection.
        /// </summary>
        public void Add(TField Field)
        {
            CheckFieldKind(Field.FieldKind, Field);
            FList.Add(Field);
            // Back-reference from the field to the collection that now holds it; Remove clears it.
            Field.FFields = this;
            Changed();
        }

        /// <summary>
        /// Validates a name for a new field: it must not be empty and must not match any existing
        /// field, compared without regard to case.
        /// </summary>
        public void CheckFieldName([In] System.String FieldName)
        {
            if ((Borland.Delphi.Units.System.String_Compare(FieldName, "") == 0)) Borland.Vcl.Units.Db.DatabaseError(Borland.Delphi.Units.System.LoadResString(typeof(Borland.Vcl.Units.DBConsts), "Borland.Vcl.DBConsts:SFieldNameMissing"), DataSet);
            // Case-insensitive through FindField, so "Name" clashes with an existing "NAME".
            if ((FindField(FieldName) != null)) Borland.Vcl.Units.Db.DatabaseErrorFmt(Borland.Delphi.Units.System.LoadResString(typeof(Borland.Vcl.Units.DBConsts), "Borland.Vcl.DBConsts:SDuplicateFieldName"), new System.Object[] { FieldName }, DataSet);
        }

        /// <summary>
        /// Checks that every name in a list of field names exists, failing on the first missing one
        /// through FieldByName.
        /// </summary>
        public void CheckFieldNames([In] System.String FieldNames)
        {
            System.Int32 Pos;
            Pos = 1;
            // Pos is 1-based and advanced by ExtractFieldName; a null or empty string runs no
            // iterations.
            while ((Pos <= (((FieldNames == null) ? 0 : ((System.Int32)(FieldNames.Length))))))
            {
                FieldByName(Borland.Vcl.Units.Db.ExtractFieldName(FieldNames, ref Pos));
            }
        }

        /// <summary>
        /// Frees each field from last to first and fires Changed once at the end, even when the
        /// list was already empty.
        /// </summary>
        public void Clear()
        {
            while ((FList.Count > 0))
            {
                TField Field;
                Field = ((TField)(FList.Last()));
                // The field's dataset link is cleared before Free runs.
                Field.FDataSet = null;
                Field.Free();
                // Deleting the last slot after freeing keeps every index below it unchanged during
                // the loop.
                FList.Delete(FList.Count - 1);
            }
            Changed();
        }

        /// <summary>
        /// Linear scan that returns the first field whose name matches without regard to case, or
        /// null if none does.
        /// </summary>
        public TField FindField([In] System.String FieldName)
        {
            TField Result;
            System.Int32 I;
            for (I = 0; I <= (FList.Count - 1); I++)
            {
                Result = ListGet(I);
                if ((SysUtils.CompareText(Result.FFieldName, FieldName) == 0)) return Result;
            }
            Result = null;
            return Result;
        }

        /// <summary>
        /// Same lookup as FindField, but a missing name is reported through SFieldNotFound with the
        /// name filled in.
        /// </summary>
        public TField FieldByName([In] System.String FieldName)
        {
            TField Result;
            Result = FindField(FieldName);
            if ((Result == null)) Borland.Vcl.Units.Db.DatabaseErrorFmt(Borland.Delphi.Units.System.LoadResString(typeof(Borland.Vcl.Units.DBConsts), "Borland.Vcl.DBConsts:SFieldNotFound"), new System.Object[] { FieldName }, DataSet);
            return Result;
        }

        /// <summary>
        /// Matches on the field's FieldNo rather than its list position, returning the first match
        /// or null.
        /// </summary>
        public TField FieldByNumber(System.Int32 FieldNo)
        {
            TField Result;
            System.Int32 I;
            for (I = 0; I <= (FList.Count - 1); I++)
            {
                Result = ListGet(I);
                if ((Result.FieldNo == FieldNo)) return Result;
            }
            Result = null;
            return Result;
        }

        /// <summary>
        /// Each call returns a new enumerator positioned before the first field.
        /// </summary>
        public TFieldsEnumerator GetEnumerator()
        {
            TFieldsEnumerator Result;
            Result = new TFieldsEnumerator(this);
            return Result;
        }

        /// <summary>
        /// Replaces the whole contents of List with one name per field in list order.
        /// </summary>
        public void GetFieldNames(TStrings List)
        {
            List.BeginUpdate();
            // EndUpdate runs in finally, so List leaves update mode even if adding a name throws.
            try
            {
                List.Clear();
                System.Int32 I;
                // Walks FList directly, so sparse mode yields only the listed fields, not the
                // sparse count.
                for (I = 0; I <= (FList.Count - 1); I++) List.Add(((TField)(FList[I])).FieldName);
            }
            finally
            {
                List.EndUpdate();
            }
        }

        public System.Int32 IndexOf(TField Field)
        {
            System.Int32 Result;
            Result = FList.IndexOf(Field);
            return Result;
        }

        /// <summary>
        /// Detaches the field without freeing it; the back-reference is cleared and Changed fires
        /// even if the field was not in the list.
        /// </summary>
        public void Remove(TField Field)
        {
            FList.Remove(Field);
            Field.FFields = null;
            Changed();
        }
        
        [Browsable(false)]
        public System.Int32 Count
        {
            get
            {
                System.Int32 Result;
                Result = GetCount();
                return Result;
            }
        }
        
        [Browsable(false)]
        public TDataSet DataSet
        {
            get
            {
                TDataSet Result;
                Result = FDataSet;
                return Result;
            }
        }
        
        /// <summary>
        /// Reads go through GetField, so they respect sparse mode; writes copy into the existing
        /// field through Assign.
        /// </summary>
        [Browsable(false), IndexerName("Fields")]
        public TField this[System.Int32 Index]
        {
            get
            {
                TField Result;
                Result = GetField(Index);
                return Result;
            }
            set
            {
                SetField(Index, value);
            }
        }

		#region Object

		public void Free()
		{
			TObjectHelper.Free(this);
		}

		[return: TAliasType(typeof(Borland.Delphi.ClassReference))]
		public Borland.Delphi.ClassReference ClassType()
		{
			return TObjectHelper.ClassType(this);
		}

		[TMethod(4u)]
		static public System.String ClassName(FieldsMetaclass Self)
		{
			return TObjectHelper.ClassName(Self);
		}

		[TMethod(4u)]
		static public System.Boolean ClassNameIs(FieldsMetaclass Self, [In] System.String Name)
		{
			return TObjectHelper.ClassNameIs(Self, Name);
		}

		[TMethod(4u)]
		[return: TAliasType(typeof(Borland.Delphi.ClassReference))]
		static public Borland.Delphi.ClassReference ClassParent(FieldsMetaclass Self)
		{
			return TObjectHelper.ClassParent(Self);
		}

		[TMethod(4u)]
		static public System.Type ClassInfo(FieldsMetaclass Self)
		{
			return TObjectHelper.ClassInfo(Self);
		}

		[TMethod(4u)]
		static public System.Boolean InheritsFrom(FieldsMetaclass Self, Borland.Delphi.ClassReference AClass)
		{
			return TObjectHelper.InheritsFrom(Self, AClass);
		}

		[TMethod(4u)]
		static public System.Reflection.MemberInfo MethodAddress(FieldsMetaclass Self, [In] System.String AName)
		{
			return TObjectHelper.MethodAddress(Self, AName);
		}

		[TMethod(4u)]
		static public System.String MethodName(FieldsMetaclass Self, System.Reflection.MemberInfo ACode)
		{
			return TObjectHelper.MethodName(Self, ACode);
		}

		public System.Object FieldAddress([In] System.String AName)
		{
			return TObjectHelper.FieldAddress(this, AName);
		}

		public void Dispatch(ref System.Object Message)
		{
			TObjectHelper.Dispatch(this, ref Message);
		}

		#endregion

		#region Class

        /// <summary>
        /// Class-reference object for TFields; its CreateInstance builds a collection for a given
        /// dataset.
        /// </summary>
        [ComVisible(false), CLSCompliant(false)]
		public class FieldsMetaclass : ClassReference
        {
            public static FieldsMetaclass Instance = new FieldsMetaclass();
            public FieldsMetaclass()
				: base()
			{
				FInstanceTypeHandle = typeof(TFields).TypeHandle;
			}
            static FieldsMetaclass()
            {
                RuntimeHelpers.RunClassConstructor(typeof(TFields).TypeHandle);
            }

            public virtual System.Object  /*TFields*/ CreateInstance(TDataSet ADataSet)
            {
                return  (TFields)new TFields(ADataSet);
            }
        }

		#endregion
    }
    
    /// <summary>
    /// Forward-only enumerator over a TFields that reads through the collection's indexer.
    /// </summary>
    [TUnitName("Borland.Vcl.Db")]
    public class TFieldsEnumerator
    {
        /// <summary>
        /// Starts at -1, so Current is only valid after the first MoveNext that returns true.
        /// </summary>
        internal System.Int32 FIndex;
        internal TFields FFields;
        public TFieldsEnumerator(TFields AFields)
            : base()
        {
            FIndex = -1;
            FFields = AFields;
        }

        static TFieldsEnumerator()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Db).TypeHandle);
        }

        /// <summary>
        /// Uses the indexer, so in sparse mode every position yields the same field object with its
        /// offset moved.
        /// </summary>
        public TField GetCurrent()
        {
            TField Result;
            Result = FFields[FIndex];
            return Result;
        }

        /// <summary>
        /// Re-reads Count on every call, so fields added during enumeration are reached and removed
        /// ones end the loop early.
        /// </summary>
        public System.Boolean MoveNext()
        {
            System.Boolean Result;
            // With 3 fields, indices 0, 1 and 2 are visited; the call that finds FIndex at 2
            // returns false and leaves FIndex there.
            Result = FIndex < (FFields.Count - 1);
            if ((Result)) FIndex++;
            return Result;
        }
        
        [Browsable(false)]
        public TField Current
        {
            get
            {
                TField Result;
                Result = GetCurrent();
                return Result;
            }
        }

		#region Object

		public void Free()
		{
			TObjectHelper.Free(this);
		}

		[return: TAliasType(typeof(Borland.Delphi.ClassReference))]
		public Borland.Delphi.ClassReference ClassType()
		{
			return TObjectHelper.ClassType(this);
		}

		[TMethod(4u)]
		static public System.String ClassName(FieldsEnumeratorMetaclass Self)
		{
			return TObjectHelper.ClassName(Self);
		}

		[TMethod(4u)]
		static public System.Boolean ClassNameIs(FieldsEnumeratorMetaclass Self, [In] System.String Name)
		{
			return TObjectHelper.ClassNameIs(Self, Name);
		}

		[TMethod(4u)]
		[return: TAliasType(typeof(Borland.Delphi.ClassReference))]
		static public Borland.Delphi.ClassReference ClassParent(FieldsEnumeratorMetaclass Self)
		{
			return TObjectHelper.ClassParent(Self);
		}

		[TMethod(4u)]
		static public System.Type ClassInfo(FieldsEnumeratorMetaclass Self)
		{
			return TObjectHelper.ClassInfo(Self);
		}

		[TMethod(4u)]
		static public System.Boolean InheritsFrom(FieldsEnumeratorMetaclass Self, Borland.Delphi.ClassReference AClass)
		{
			return TObjectHelper.InheritsFrom(Self, AClass);
		}

		[TMethod(4u)]
		static public System.Reflection.MemberInfo MethodAddress(FieldsEnumeratorMetaclass Self, [In] System.String AName)
		{
			return TObjectHelper.MethodAddress(Self, AName);
		}

		[TMethod(4u)]
		static public System.String MethodName(FieldsEnumeratorMetaclass Self, System.Reflection.MemberInfo ACode)
		{
			return TObjectHelper.MethodName(Self, ACode);
		}

		public System.Object FieldAddress([In] System.String AName)
		{
			return TObjectHelper.FieldAddress(this, AName);
		}

		public void Dispatch(ref System.Object Message)
		{
			TObjectHelper.Dispatch(this, ref Message);
		}

		#endregion

		#region Class

        /// <summary>
        /// Class-reference object for TFieldsEnumerator; CreateInstance builds an enumerator over
        /// the given fields.
        /// </summary>
        [ComVisible(false), CLSCompliant(false)]
		public class FieldsEnumeratorMetaclass : ClassReference
        {
            public static FieldsEnumeratorMetaclass Instance = new FieldsEnumeratorMetaclass();
			public FieldsEnumeratorMetaclass()
				: base()
			{
				FInstanceTypeHandle = typeof(TFieldsEnumerator).TypeHandle;
			}
            static FieldsEnumeratorMetaclass()
            {
                RuntimeHelpers.RunClassConstructor(typeof(TFieldsEnumerator).TypeHandle);
            }

            public virtual System.Object  /*TFieldsEnumerator*/ CreateInstance(TFields AFields)
            {
                return  (TFieldsEnumerator)new TFieldsEnumerator(AFields);
            }
        }

		#endregion
    }

    [TUnitName("Borland.Vcl.Db")]
    public partial class TFieldDefs : TDefCollection
    {
        /// <summary>
        /// Definition that owns this nested collection; it is only read here.
        /// </summary>
        internal TFieldDef FParentDef;
        /// <summary>
        /// Changing this through SetHiddenFields clears Updated, so the next UpdateDefs call
        /// rebuilds.
        /// </summary>
        internal System.Boolean FHiddenFields;
        /// <summary>
        /// Returns null when the item at Index is not a TFieldDef, because of the as cast.
        /// </summary>
        internal TFieldDef GetFieldDef(System.Int32 Index)
        {
            TFieldDef Result;
            
            Result = ((TCollectionItem)(base[Index])) as TFieldDef;
            return Result;
        }

        internal void SetFieldDef(int Index, TFieldDef Value)
        {
            base[Index] = Value;
        }

        /// <summary>
        /// Clears Updated so that Update runs InitFieldDefs again on its next call.
        /// </summary>
        internal void SetHiddenFields(System.Boolean Value)
        {
            FHiddenFields = Value;
            Updated = false;
        }

        /// <summary>
        /// After the normal change handling, also marks the dataset's FieldDefList as stale so it
        /// is rebuilt from these definitions.
        /// </summary>
        protected internal void FieldDefUpdate(System.Object Sender)
        {
            DoUpdate(Sender);
            DataSet.FieldDefList.Updated = false;
        }

        /// <summary>
        /// Reports child changes only while the dataset's top-level FieldDefs has neither a
        /// caller's update nor an internal rebuild in progress.
        /// </summary>
        protected internal void ChildDefUpdate(System.Object Sender)
        {
            if (((DataSet.FieldDefs.UpdateCount == 0) && ((DataSet.FieldDefs.FInternalUpdateCount == 0)))) DoUpdate(Sender);
        }

        /// <summary>
        /// Top-level definitions take the base naming with the dataset's name as prefix; nested
        /// ones take the owning definition's name as prefix.
        /// </summary>
        protected internal override void SetItemName(TCollectionItem AItem)
        {
            if (object.Equals(GetOwner(), DataSet)) base.SetItemName(AItem);
            else
            {
                TNamedItem Item;
                Item = AItem as TNamedItem;
                // Only unnamed items are named: the prefix, five characters of the item's class
                // name from position 2, then ID + 1, so the item with ID 0 ends in 1.
                if ((Borland.Delphi.Units.System.String_Compare(Item.Name, "") == 0)) Item.Name = (GetOwner() as TFieldDef).Name + Borland.Delphi.Units.System.String_Copy(TCollectionItem.ClassName(Borland.Delphi.Units.System.MetaclassOf(Item) as TNamedItem.NamedItemMetaclass), 2, 5) + Convert.ToString(Item.ID + 1);
            }
        }

        public TFieldDef AddFieldDef()
        {
            TFieldDef Result;
            
            Result = Add() as TFieldDef;
            return Result;
        }

        /// <summary>
        /// Unlike the inherited Find, which returns null, this reports a missing definition through
        /// SFieldNotFound.
        /// </summary>
        public TFieldDef Find([In] System.String Name)
        {
            TFieldDef Result;
            Result = base.Find(Name) as TFieldDef;
            if ((Result == null)) Borland.Vcl.Units.Db.DatabaseErrorFmt(Borland.Delphi.Units.System.LoadResString(typeof(Borland.Vcl.Units.DBConsts), "Borland.Vcl.DBConsts:SFieldNotFound"), new System.Object[] { Name }, DataSet);
            return Result;
        }

        /// <summary>
        /// Marks FieldDefList stale first, then rebuilds through InitFieldDefs; the rebuild is
        /// skipped if the definitions are already marked Updated.
        /// </summary>
        public void Update()
        {
            DataSet.FieldDefList.Updated = false;
            UpdateDefs(DataSet.InitFieldDefs);
        }
        
        /// <summary>
        /// Size and Required default to 0 and false; an empty name is rejected before anything is
        /// added.
        /// </summary>
        public void Add([In] System.String Name, TFieldType DataType, [DefaultParameterValue(0)] System.Int32 Size, [DefaultParameterValue(false)] System.Boolean Required)
        {
            if ((Borland.Delphi.Units.System.String_Compare(Name, "") == 0)) Borland.Vcl.Units.Db.DatabaseError(Borland.Delphi.Units.System.LoadResString(typeof(Borland.Vcl.Units.DBConsts), "Borland.Vcl.DBConsts:SFieldNameMissing"), DataSet);
            // Batches the item addition and the property sets so the collection sees one update.
            BeginUpdate();
            try
            {
                TFieldDef NewDef;
                NewDef = AddFieldDef();
                try
                {
                    NewDef.Name = Name;
                    NewDef.DataType = DataType;
                    NewDef.Size = Size;
                    NewDef.Required = Required;
                }
                catch (Exception E)
                {
                    // Records the exception being handled, unwrapping a non-Exception object
                    // carried in RuntimeWrappedException, before cleanup runs.
                    Borland.Delphi.Units.System.CurrentException = ((E as RuntimeWrappedException) == null) ? (System.Object)E : ((RuntimeWrappedException)E).WrappedException;
                    // A definition whose properties could not be set is freed before the exception
                    // is re-thrown, so no half-set item stays in the collection.
                    NewDef.Free();
                    throw;
                }
            }
            finally
            {
                EndUpdate();
            }
        }
		
		[Browsable(false)]
        public System.Boolean HiddenFields
        {
            get
            {
                System.Boolean Result;
                Result = FHiddenFields;
                return Result;
            }
            set
            {
                SetHiddenFields(value);
            }
        }
        /// <summary>
        /// Typed view over the inherited items; reads yield null for items that are not TFieldDef.
        /// </summary>
        [Browsable(false), IndexerName("Items")]
        public new TFieldDef this[System.Int32 Index]
        {
            get
            {
                TFieldDef Result;
                Result = GetFieldDef(Index);
                return Result;
            }
            set
            {
                SetFieldDef(Index, value);
            }
        }
		[Browsable(false)]
        public TFieldDef ParentDef
        {
            get
            {
                TFieldDef Result;
                
                Result = FParentDef;
                return Result;
            }
        }

        /// <summary>
        /// Forces the Db unit's class constructor to run before TFieldDefs is used.
        /// </summary>
        static TFieldDefs()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Db).TypeHandle);
        }

        #region Class

        [ComVisible(false), CLSCompliant(false)]
        public class FieldDefsMetaclass : TDefCollection.DefCollectionMetaclass
        {
            public static FieldDefsMetaclass Instance = new FieldDefsMetaclass();
            public FieldDefsMetaclass()
                : base()
            {
                FInstanceTypeHandle = typeof(TFieldDefs).TypeHandle;
                FClassParent = TDefCollection.DefCollectionMetaclass.Instance;
            }
            static FieldDefsMetaclass()
            {
                RuntimeHelpers.RunClassConstructor(typeof(TFieldDefs).TypeHandle);
            }

            public virtual System.Object  /*TFieldDefs*/ CreateInstance(System.MarshalByRefObject AOwner)
            {
                return  (TFieldDefs)new TFieldDefs(AOwner);
            }
        }

		#endregion
    }

    /// <summary>
    /// Named-item collection bound to a dataset; changes are passed to the dataset unless an
    /// internal rebuild is running.
    /// </summary>
    [TUnitName("Borland.Vcl.Db")]
    public class TDefCollection : TOwnedCollection
    {
        internal TDataSet FDataSet;
        internal System.Boolean FUpdated;
        internal TNotifyEvent FOnUpdate;
        /// <summary>
        /// Above zero while UpdateDefs is running AMethod, which makes DoUpdate ignore the changes
        /// that rebuild causes.
        /// </summary>
        internal System.Int32 FInternalUpdateCount;
        /// <summary>
        /// Default OnUpdate handler: marks the collection stale and calls DefChanged on the
        /// dataset.
        /// </summary>
        protected internal void DoUpdate(System.Object Sender)
        {
            if ((FInternalUpdateCount == 0)) { Updated = false;  DataSet.DefChanged(this); }
        }

        /// <summary>
        /// Gives an unnamed item a default name built from the dataset's name; with no dataset the
        /// item stays unnamed.
        /// </summary>
        protected internal override void SetItemName(TCollectionItem AItem)
        {
            TNamedItem Item;
            Item = AItem as TNamedItem;
            // For a dataset named "Orders", the item with ID 0 gets "Orders", five characters of
            // its class name from position 2, and then "1".
            if (((Borland.Delphi.Units.System.String_Compare(Item.Name, "") == 0) && ((DataSet != null)))) Item.Name = DataSet.Name + Borland.Delphi.Units.System.String_Copy(TCollectionItem.ClassName(Borland.Delphi.Units.System.MetaclassOf(Item) as TNamedItem.NamedItemMetaclass), 2, 5) + Convert.ToString(Item.ID + 1);
        }

        /// <summary>
        /// Ignores item changes while the dataset is still loading; otherwise the current OnUpdate
        /// handler is called.
        /// </summary>
        protected internal override void Update(TCollectionItem AItem)
        {
            if ((DataSet != null) && ((TComponentHelper.get_ComponentState(DataSet) & TComponentState.csLoading) == 0)) get_OnUpdate()(AItem);
        }

        /// <summary>
        /// Rebuilds through AMethod only when not already Updated; if AMethod throws, the counter
        /// and update state are restored but Updated stays false.
        /// </summary>
        protected internal void UpdateDefs(TDefUpdateMethod AMethod)
        {
            if ((!(Updated)))
            {
                // Raised before BeginUpdate so that change notifications produced while filling
                // are suppressed by DoUpdate.
                FInternalUpdateCount++;
                BeginUpdate();
                try { AMethod(); }
                finally { EndUpdate();  FInternalUpdateCount--; }
                // Set only after AMethod returns normally, so later UpdateDefs calls skip until
                // something clears the flag.
                Updated = true;
            }
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        protected internal TNotifyEvent get_OnUpdate()
        {
            TNotifyEvent Result;
            
            Result = FOnUpdate;
            return Result;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        protected internal void set_OnUpdate(TNotifyEvent Value)
        {
            FOnUpdate = Value;
        }

        /// <summary>
        /// Single-handler event; add replaces the handler, including the DoUpdate default set by
        /// the constructor.
        /// </summary>
        [Browsable(false)]
        protected internal event TNotifyEvent OnUpdate
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                set_OnUpdate(value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                if ((object)get_OnUpdate() == (object)value) set_OnUpdate(null);
            }
        }
        
        #region Delphi Constructors

        public TDefCollection(TDataSet ADataSet, MarshalByRefObject AOwner, [TAliasType(typeof(TCollectionItem.CollectionItemClass))] TCollectionItem.CollectionItemClass AClass)
            : base(AOwner, AClass)
        {
            FDataSet = ADataSet;
            // Wires the default handler so that Update reaches DoUpdate unless another handler
            // replaces it.
            FOnUpdate = DoUpdate;
        }

        static TDefCollection()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Db).TypeHandle);
        }

        #endregion

        /// <summary>
        /// Returns the item whose name matches without regard to case, or null when none matches.
        /// </summary>
        public TNamedItem Find([In] System.String AName)
        {
            TNamedItem Result;
            System.Int32 I;
            I = IndexOf(AName);
            Result = I < 0 ? null : ((TCollectionItem)(this[I])) as TNamedItem;
            return Result;
        }

        /// <summary>
        /// Replaces the contents of List with the non-empty item names in collection order.
        /// </summary>
        public void GetItemNames(TStrings List)
        {
            List.BeginUpdate();
            try
            {
                List.Clear();
                for (System.Int32 I = 0; I <= (Count - 1); I++)
                {
                    TNamedItem Item;
                    Item = ((TCollectionItem)(this[I])) as TNamedItem;
                    // Unnamed items are left out, so the list may be shorter than Count.
                    if ((Borland.Delphi.Units.System.String_Compare(Item.Name, "") != 0)) List.Add(Item.Name);
                }
            }
            finally
            {
                List.EndUpdate();
            }
        }

        /// <summary>
        /// Linear scan returning the index of the first case-insensitive name match, or -1.
        /// </summary>
        public System.Int32 IndexOf([In] System.String AName)
        {
            System.Int32 Result;
            for (Result = 0; Result <= (Count - 1); Result++)
            {
                // Assumes every item is a TNamedItem; the as cast yields null for any other item
                // type.
                if ((SysUtils.CompareText((((TCollectionItem)(this[Result])) as TNamedItem).Name, AName) == 0)) return Result;
            }
            Result = -1;
            return Result;
        }
        
		[Browsable(false)]
        public TDataSet DataSet
        {
            get
            {
                TDataSet Result;
                
                Result = FDataSet;
                return Result;
            }
        }
		[Browsable(false)]
        public System.Boolean Updated
        {
            get
            {
                System.Boolean Result;
                
                Result = FUpdated;
                return Result;
            }
            set
            {
                FUpdated = value;
            }
        }
        
        #region Class

        [ComVisible(false), CLSCompliant(false)]
        public class DefCollectionMetaclass : TOwnedCollection.OwnedCollectionMetaclass
        {
            public static DefCollectionMetaclass Instance = new DefCollectionMetaclass();
			public DefCollectionMetaclass()
				: base()
			{
				FInstanceTypeHandle = typeof(TDefCollection).TypeHandle;
				FClassParent = TOwnedCollection.OwnedCollectionMetaclass.Instance;
			}
            static DefCollectionMetaclass()
            {
                RuntimeHelpers.RunClassConstructor(typeof(TDefCollection).TypeHandle);
            }

            public virtual System.Object  /*TDefCollection*/ CreateInstance(TDataSet ADataSet, MarshalByRefObject AOwner, [TAliasType(typeof(TCollectionItem.CollectionItemClass))] TCollectionItem.CollectionItemClass AClass)
            {
                return  (TDefCollection)new TDefCollection(ADataSet, AOwner, AClass);
            }
        }

		#endregion
    }

    /// <summary>
    /// Collection that remembers an owner object and returns it from GetOwner.
    /// </summary>
    [TUnitName("Borland.Vcl.Classes")]
    public class TOwnedCollection : TCollection
    {
        internal MarshalByRefObject FOwner;
        /// <summary>
        /// TFieldDefs.SetItemName relies on this to tell top-level definitions from nested ones.
        /// </summary>
        protected internal override MarshalByRefObject GetOwner()
        {
            MarshalByRefObject Result;
            
            Result = FOwner;
            return Result;
        }
        
        #region Delphi Constructors

        public TOwnedCollection(MarshalByRefObject AOwner, [TAliasType(typeof(TCollectionItem.CollectionItemClass))] TCollectionItem.CollectionItemClass ItemClass)
            : base(ItemClass)
        {
            FOwner = AOwner;
        }

        static TOwnedCollection()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Classes).TypeHandle);
        }

        #endregion

        #region Class

        [ComVisible(false), CLSCompliant(false)]
        public class OwnedCollectionMetaclass : TCollection.CollectionClass
        {
            public static OwnedCollectionMetaclass Instance = new OwnedCollectionMetaclass();
            public OwnedCollectionMetaclass()
                : base()
            {
                FInstanceTypeHandle = typeof(TOwnedCollection).TypeHandle;
                FClassParent = TCollection.CollectionClass.Instance;
            }
            static OwnedCollectionMetaclass()
            {
                RuntimeHelpers.RunClassConstructor(typeof(TOwnedCollection).TypeHandle);
            }

            public virtual System.Object  /*TOwnedCollection*/ CreateInstance(MarshalByRefObject AOwner, [TAliasType(typeof(TCollectionItem.CollectionItemClass))] TCollectionItem.CollectionItemClass ItemClass)
            {
                return  (TOwnedCollection)new TOwnedCollection(AOwner, ItemClass);
            }
        }

		#endregion
    }

    /// <summary>
    /// Collection item with a Name that is unique within a definition collection, ignoring case.
    /// </summary>
    [TUnitName("Borland.Vcl.Db")]
    public class TNamedItem : TCollectionItem
    {
        internal System.String FName;
        protected internal override System.String GetDisplayName()
        {
            System.String Result;
            
            Result = FName;
            return Result;
        }

        /// <summary>
        /// Rejects a name held by another item in the same TDefCollection; an empty name or a
        /// change of case only is always accepted.
        /// </summary>
        protected internal override void SetDisplayName([In] System.String Value)
        {
            // Renaming "ID" to "id" passes because CompareText matches the current name; renaming
            // to "Code" fails if another item is already named "code".
            if ((Borland.Delphi.Units.System.String_Compare(Value, "") != 0) && (SysUtils.CompareText(Value, FName) != 0) && (Collection is TDefCollection) && ((Collection as TDefCollection).IndexOf(Value) >= 0))
                Borland.Vcl.Units.Db.DatabaseErrorFmt(Borland.Delphi.Units.System.LoadResString(typeof(Borland.Vcl.Units.RTLConsts), "Borland.Vcl.RTLConsts:SDuplicateName"), new System.Object[] { Value, TCollection.ClassName(Borland.Delphi.Units.System.MetaclassOf(Collection) as TCollection.CollectionClass) }, null);
            // Stored before the inherited setter runs, so GetDisplayName already returns the new
            // name.
            FName = Value;
            base.SetDisplayName(Value);
        }
		[Browsable(true)]
        public System.String Name
        {
            get
            {
                System.String Result;
                
                Result = FName;
                return Result;
                
            }
            [param: In]
            set
            {
                SetDisplayName(value);
            }
        }
        
        #region Delphi Constructors

        public TNamedItem(TCollection Collection)
            : base(Collection)
        {
        }

        static TNamedItem()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Db).TypeHandle);
        }

        #endregion

        #region Class

        /// <summary>
        /// Class-reference object for TNamedItem, used to create items inside a given collection.
        /// </summary>
        [ComVisible(false), CLSCompliant(false)]
        public class NamedItemMetaclass : TCollectionItem.CollectionItemClass
        {
            public static NamedItemMetaclass Instance = new NamedItemMetaclass();
			public NamedItemMetaclass()
				: base()
			{
				FInstanceTypeHandle = typeof(TNamedItem).TypeHandle;
				FClassParent = TCollectionItem.CollectionItemClass.Instance;
			}
            static NamedItemMetaclass()
            {
                RuntimeHelpers.RunClassConstructor(typeof(TNamedItem).TypeHandle);
            }

            /// <summary>
            /// Creates a plain TNamedItem added to the given collection.
            /// </summary>
            public override System.Object  /*TNamedItem*/ NewFieldDefInCollection(TCollection Collection)
            {
                return  (TNamedItem)new TNamedItem(Collection);
            }
        }

		#endregion
    }
}
