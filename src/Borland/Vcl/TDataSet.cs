using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Vcl.Units;

namespace Borland.Vcl
{
    /// <summary>
    /// A dataset that keeps its records in memory. Each record is an unmanaged buffer holding, for every data field,
    /// a null flag byte followed by the field's DataSize bytes; the fields read and write the active record's buffer.
    /// The fields are those made from FieldDefs when the dataset opens without fields of its own. The records stay
    /// while the dataset is closed and reopened with the same field layout.
    /// Data links see a window of BufferCount records over the records: FActiveRecord is the active record's place in
    /// it and FRecordCount the number of records it holds, as in the VCL.
    /// </summary>
    [TUnitName("Borland.Vcl.Db")]
    public partial class TDataSet : DelphiComponent, IDisposable
    {
        /// <summary>Days from 1/1/0001 to the TDateTime epoch, and milliseconds of a day: ftDate and ftTime keep these units.</summary>
        const int DateDelta = 693594;
        const double MSecsPerDay = 86400000.0;

        internal TFields FFields;
        internal TFieldDefs FFieldDefs;
        internal TFieldDefList FFieldDefList;
        internal TIndexDefs FIndexDefs;
        internal TList FDataSources;
        internal TList FNestedDataSets;
        internal TDataSetDesigner FDesigner;
        internal TDataSetField FDataSetField;
        internal TDataSetState FState;
        internal bool FCursorOpen;
        internal bool FDefaultFields;
        internal bool FBOF;
        internal bool FEOF;
        internal bool FModified;
        internal bool FObjectView;
        internal bool FSparseArrays;
        internal int FBufferCount;
        internal int FRecordCount;
        internal int FActiveRecord;
        /// <summary>The place in FRecords of the window's first record.</summary>
        internal int FFirstBuffer;
        internal List<IntPtr> FRecords = new List<IntPtr>();
        /// <summary>The values of the blob fields, by the number a record keeps for each.</summary>
        internal List<byte[]> FBlobs = new List<byte[]>();
        internal int FRecordSize;
        internal string FLayout;
        /// <summary>The active record as it was before Edit, put back by Cancel.</summary>
        internal IntPtr FOldBuffer;
        protected internal bool Disposed_;

        public TDataSet(Component AOwner) : base(AOwner)
        {
            FFieldDefs = new TFieldDefs(this);
            FFieldDefList = new TFieldDefList(this);
            FFields = new TFields(this);
            FIndexDefs = new TIndexDefs(this);
            FDataSources = new TList();
        }

        public new virtual void Dispose()
        {
            if (!Disposed_)
            {
                Destroying();
                // Closing first cancels a pending edit or insert and frees its buffers while the
                // fields and links are still there.
                Close();
                if (FDesigner != null)
                    FDesigner.Free();
                // Each RemoveDataSource takes the last source out of the list, so the loop ends.
                while (FDataSources.Count > 0)
                    RemoveDataSource((TDataSource)FDataSources.Last());
                FFields.Clear();
                // Records outlive Close and are freed only here or when the layout changes.
                FreeRecords();
                // This makes a second Dispose do nothing.
                Disposed_ = true;
                base.Dispose();
            }
        }

        [Browsable(false)]
        public TDataSetState State { get { return FState; } }
        [Browsable(false)]
        public TFields Fields { get { return FFields; } }
        [Browsable(false)]
        public int FieldCount { get { return FFields.Count; } }
        [Browsable(false)]
        public TFieldDefs FieldDefs { get { return FFieldDefs; } }
        [Browsable(false)]
        public TFieldDefList FieldDefList { get { return FFieldDefList; } }
        [Browsable(false)]
        public TIndexDefs IndexDefs { get { return FIndexDefs; } }
        [Browsable(false)]
        public TDataSetDesigner Designer { get { return FDesigner; } }
        [Browsable(false)]
        public TDataSetField DataSetField { get { return FDataSetField; } }
        [Browsable(false)]
        public bool Bof { get { return FBOF; } }
        [Browsable(false)]
        public bool Eof { get { return FEOF; } }
        [Browsable(false)]
        public bool Modified { get { return FModified; } }
        [Browsable(false)]
        public bool ObjectView { get { return FObjectView; } set { FObjectView = value; } }
        [Browsable(false)]
        public bool SparseArrays { get { return FSparseArrays; } set { FSparseArrays = value; } }

        protected internal TList NestedDataSets
        {
            get { return FNestedDataSets ?? (FNestedDataSets = new TList()); }
        }

        [Browsable(false)]
        public bool Active
        {
            // A dataset that is still opening does not count as active.
            get { return FState != TDataSetState.dsInactive && FState != TDataSetState.dsOpening; }
            set { SetActive(value); }
        }

        [Browsable(false)]
        public int RecordCount
        {
            // This counts every record, not only those in the window.
            get { CheckActive(); return FRecords.Count; }
        }

        /// <summary>The number of the active record, from 1.</summary>
        [Browsable(false)]
        public int RecNo
        {
            // FRecordCount is the window's size, so 0 here means there are no records. A window
            // starting at record 5 with active row 2 gives RecNo 8.
            get { CheckActive(); return FRecordCount == 0 ? 0 : FFirstBuffer + FActiveRecord + 1; }
            // This goes through MoveBy, so the move stops at Bof or Eof.
            set { MoveBy(value - RecNo); }
        }

        protected internal virtual void SetActive(bool Value)
        {
            if (Value != Active)
            {
                if (Value)
                {
                    OpenCursor(false);
                    SetState(TDataSetState.dsBrowse);
                }
                else
                {
                    // InternalCancel reads FState to choose between restoring and dropping the
                    // record, so it must run before the state changes.
                    if (FState == TDataSetState.dsEdit || FState == TDataSetState.dsInsert)
                        InternalCancel();
                    // The data sources learn of the inactive state while the fields are still
                    // bound.
                    SetState(TDataSetState.dsInactive);
                    CloseCursor();
                }
            }
        }

        public void Open() { Active = true; }
        public void Close() { Active = false; }

        /// <summary>Makes the fields when the dataset has none of its own, gives each data field its place in the record buffer and shows the first records.</summary>
        protected internal virtual void OpenCursor(bool InfoQuery)
        {
            if (InfoQuery)
                return;
            // Fields the dataset already has are kept, and are neither made nor freed here.
            FDefaultFields = FFields.Count == 0;
            if (FDefaultFields)
                CreateFields();
            BindFields(true);
            FCursorOpen = true;
            // FBufferCount is zeroed so that UpdateBufferCount, which asks for at least 1, always
            // finds a change and SetBufferCount lays out the window.
            FBufferCount = 0;
            FFirstBuffer = 0;
            FActiveRecord = 0;
            UpdateBufferCount();
            // Bof is set on open even when there are records; Eof is set only when there are none.
            FBOF = true;
            FEOF = FRecords.Count == 0;
        }

        protected internal virtual void CloseCursor()
        {
            FCursorOpen = false;
            BindFields(false);
            // Only the fields made from FieldDefs are removed, and the next open makes them again
            // from the current definitions. Records are not freed here.
            if (FDefaultFields)
                FFields.Clear();
            FDefaultFields = false;
            FBufferCount = 0;
            FRecordCount = 0;
            FActiveRecord = 0;
            FFirstBuffer = 0;
        }

        protected internal virtual void CreateFields()
        {
            for (int I = 0; I < FFieldDefs.Count; I++)
                if (FFieldDefs[I].DataType != TFieldType.ftUnknown)
                    FFieldDefs[I].CreateField(this, null, "", true);
        }

        /// <summary>Lays the data fields out in the record buffer; the records go when the layout is no longer the one they were written in.</summary>
        protected internal virtual void BindFields(bool Binding)
        {
            // Each data field takes a null flag byte and then its DataSize bytes. Fields with
            // DataSize 4 and 8 get offsets 0 and 5, and the record size is 14.
            string Layout = "";
            FRecordSize = 0;
            for (int I = 0; I < FFields.Count; I++)
            {
                TField Field = FFields[I];
                // A field that gets no place keeps -1, which GetFieldData and SetFieldData treat
                // as having no value.
                Field.FOffset = -1;
                if (Binding && (Field.FieldKind == TFieldKind.fkData || Field.FieldKind == TFieldKind.fkInternalCalc))
                {
                    Field.FOffset = FRecordSize;
                    FRecordSize += 1 + Field.DataSize;
                    Layout += Field.DataType + ":" + Field.DataSize + ";";
                }
                Field.Bind(Binding);
            }
            // Unbinding leaves FLayout as it is, so records kept while closed survive a reopen
            // with the same types and sizes. Any other layout frees them, since their bytes would
            // be read at the wrong offsets.
            if (Binding && Layout != FLayout)
            {
                FreeRecords();
                FLayout = Layout;
            }
        }

        /// <summary>The definitions are the dataset's own: there is nothing to read them from.</summary>
        public virtual void InitFieldDefs()
        {
        }

        public virtual void UpdateIndexDefs()
        {
        }

        protected internal virtual void DefChanged(object Sender)
        {
            FFieldDefList.Updated = false;
        }

        [return: TAliasType(typeof(TField.FieldClass))]
        protected internal virtual TField.FieldClass GetFieldClass(TFieldType FieldType)
        {
            return Db.DefaultFieldClasses[(int)FieldType];
        }

        public TField FindField([In] string FieldName)
        {
            return FFields.FindField(FieldName);
        }

        public TField FieldByName([In] string FieldName)
        {
            TField Result = FindField(FieldName);
            if (Result == null)
                Db.DatabaseErrorFmt(Borland.Delphi.Units.System.LoadResString(typeof(DBConsts), DBConsts.SFieldNotFound), new object[] { FieldName }, this);
            return Result;
        }

        protected internal virtual TDataSource GetDataSource()
        {
            return null;
        }

        protected internal virtual TDataSet CreateNestedDataSet(TDataSetField DataSetField)
        {
            // The nested dataset is of the same class as this one and owned by it.
            TDataSet Result = (TDataSet)TObjectHelper.ClassType(this).CreateInstance(this);
            Result.ObjectView = true;
            Result.FDataSetField = DataSetField;
            DataSetField.AssignNestedDataSet(Result);
            return Result;
        }

        /// <summary>Converts text between the dataset's character set and the program's; here both are the same.</summary>
        public virtual int Translate([In] string Src, ref string Dest, bool ToOem)
        {
            Dest = Src;
            return Src == null ? 0 : Src.Length;
        }

        public void CheckActive()
        {
            if (FState == TDataSetState.dsInactive)
                Db.DatabaseError(Borland.Delphi.Units.System.LoadResString(typeof(DBConsts), DBConsts.SDataSetClosed), this);
        }

        public void CheckInactive()
        {
            if (Active)
                Db.DatabaseError(Borland.Delphi.Units.System.LoadResString(typeof(DBConsts), DBConsts.SDataSetOpen), this);
        }

        protected internal void SetState(TDataSetState Value)
        {
            if (FState != Value)
            {
                FState = Value;
                // Every state change starts with no modification.
                FModified = false;
                DataEvent(TDataEvent.deUpdateState, 0);
            }
        }

        /// <summary>Hands an event to the data sources and the designer. Info is the field for deFieldChange, a number of records for the change and scroll events.</summary>
        protected internal virtual void DataEvent(TDataEvent Event, object Info)
        {
            // FModified is set before the sources hear of the change.
            if (Event == TDataEvent.deFieldChange)
                FModified = true;
            for (int I = 0; I < FDataSources.Count; I++)
                ((TDataSource)FDataSources[I]).DataEvent(Event, Info);
            if (FDesigner != null)
                FDesigner.DataEvent(Event, Info);
        }

        protected internal void AddDataSource(TDataSource DataSource)
        {
            // The source is added, and FDataSet set, before the window is sized, so its links
            // count.
            FDataSources.Add(DataSource);
            DataSource.FDataSet = this;
            UpdateBufferCount();
            DataSource.UpdateState();
        }

        protected internal void RemoveDataSource(TDataSource DataSource)
        {
            DataSource.FDataSet = null;
            // The source is removed before resizing, so its links no longer count.
            FDataSources.Remove(DataSource);
            DataSource.UpdateState();
            UpdateBufferCount();
        }

        /// <summary>Makes the window as large as the largest BufferCount of the data links.</summary>
        protected internal void UpdateBufferCount()
        {
            if (FCursorOpen)
            {
                // The window has at least one row even with no data links, so the active record
                // always has a place in it.
                int MaxBufCount = 1;
                foreach (TDataLink DataLink in DataLinks())
                    if (DataLink.FBufferCount > MaxBufCount)
                        MaxBufCount = DataLink.FBufferCount;
                SetBufferCount(MaxBufCount);
            }
        }

        private IEnumerable<TDataLink> DataLinks()
        {
            for (int I = 0; I < FDataSources.Count; I++)
            {
                TObjectList Links = ((TDataSource)FDataSources[I]).FDataLinks;
                for (int J = 0; J < Links.Count; J++)
                    yield return (TDataLink)Links[J];
            }
        }

        internal void SetBufferCount(int Value)
        {
            if (Value != FBufferCount)
            {
                int OldFirst = FFirstBuffer;
                FBufferCount = Value;
                SetWindow(FFirstBuffer + FActiveRecord, FActiveRecord);
                // When the window's start moves, each active link's FFirstRecord shifts the other
                // way by the same amount, so the link keeps showing the same records. A start
                // moved back by 2 puts them 2 rows further in.
                if (FFirstBuffer != OldFirst)
                    foreach (TDataLink DataLink in DataLinks())
                        if (DataLink.Active)
                            DataLink.FFirstRecord += OldFirst - FFirstBuffer;
            }
        }

        /// <summary>Puts record Current at row Row of the window as far as the records allow and fills the window.</summary>
        private void SetWindow(int Current, int Row)
        {
            int Count = FRecords.Count;
            // Current is clamped into the records and Row into both the window and Current, so the
            // window never starts before record 0. With no records both become 0 and the window is
            // empty.
            Current = global::System.Math.Max(0, global::System.Math.Min(Current, Count - 1));
            Row = global::System.Math.Max(0, global::System.Math.Min(Row, global::System.Math.Min(FBufferCount - 1, Current)));
            FFirstBuffer = Current - Row;
            FRecordCount = global::System.Math.Min(FBufferCount, Count - FFirstBuffer);
            // A window that would run past the last record is pulled back to end there, so it
            // stays full when there are enough records. With 10 records, BufferCount 4, Current 8
            // and Row 0, FFirstBuffer first becomes 8 with 2 rows, then 6 with 4 rows, and the
            // active row is 2.
            if (FRecordCount < FBufferCount)
            {
                FFirstBuffer = global::System.Math.Max(0, Count - FBufferCount);
                FRecordCount = Count - FFirstBuffer;
            }
            FActiveRecord = Count == 0 ? 0 : Current - FFirstBuffer;
        }

        /// <summary>Shows the records again around record Current after a change and tells the data sources.</summary>
        private void Resync(int Current)
        {
            SetWindow(Current, FActiveRecord);
            // Both flags are set only when there are no records.
            FBOF = FEOF = FRecords.Count == 0;
            DataEvent(TDataEvent.deDataSetChange, 0);
        }

        private int CurrentRecord() { return FFirstBuffer + FActiveRecord; }

        /// <summary>The buffer of the active record, or zero when there is none.</summary>
        internal IntPtr ActiveBuffer()
        {
            return FCursorOpen && FActiveRecord < FRecordCount ? FRecords[CurrentRecord()] : IntPtr.Zero;
        }

        public void First()
        {
            CheckBrowseMode();
            SetWindow(0, 0);
            FBOF = true;
            FEOF = FRecords.Count == 0;
            DataEvent(TDataEvent.deDataSetChange, 0);
        }

        public void Last()
        {
            CheckBrowseMode();
            SetWindow(FRecords.Count - 1, FBufferCount - 1);
            FEOF = true;
            FBOF = FRecords.Count == 0;
            DataEvent(TDataEvent.deDataSetChange, 0);
        }

        public void Next() { MoveBy(1); }
        public void Prior() { MoveBy(-1); }

        /// <summary>Moves Distance records forward (or back) and returns how far it got; Eof or Bof is set when it hits the end.</summary>
        public int MoveBy(int Distance)
        {
            CheckBrowseMode();
            int Result = 0;
            // When Distance is 0, or the dataset already stands at the end it points to, nothing
            // moves, no event goes out and 0 is returned.
            if ((Distance > 0 && !FEOF) || (Distance < 0 && !FBOF))
            {
                FBOF = false;
                FEOF = false;
                int OldRecordCount = FRecordCount, ScrollCount = 0;
                // Going forward, the active row moves down inside the window. At its last row the
                // window grows while it is smaller than FBufferCount; otherwise it slides by one,
                // which counts as a negative ScrollCount. A step that finds no record sets Eof and
                // is not counted in Result.
                for (; Distance > 0; Distance--, Result++)
                {
                    if (FActiveRecord < FRecordCount - 1)
                        FActiveRecord++;
                    else if (FFirstBuffer + FRecordCount < FRecords.Count)
                    {
                        if (FRecordCount < FBufferCount)
                            FRecordCount++;
                        else
                        {
                            FFirstBuffer++;
                            ScrollCount--;
                        }
                        FActiveRecord = FRecordCount - 1;
                    }
                    else
                    {
                        FEOF = true;
                        break;
                    }
                }
                // Going back works the same way: at row 0 the window's start moves back, and a
                // slide counts as a positive ScrollCount.
                for (; Distance < 0; Distance++, Result--)
                {
                    if (FActiveRecord > 0)
                        FActiveRecord--;
                    else if (FFirstBuffer > 0)
                    {
                        FFirstBuffer--;
                        if (FRecordCount < FBufferCount)
                            FRecordCount++;
                        else
                            ScrollCount++;
                    }
                    else
                    {
                        FBOF = true;
                        break;
                    }
                }
                // A window that changed size needs a full redraw; otherwise the links are told how
                // many rows it slid.
                if (FRecordCount != OldRecordCount)
                    DataEvent(TDataEvent.deDataSetChange, 0);
                else
                    DataEvent(TDataEvent.deDataSetScroll, ScrollCount);
            }
            return Result;
        }

        /// <summary>Ends an edit or insert (posting it when a field changed) so that the dataset browses.</summary>
        public void CheckBrowseMode()
        {
            CheckActive();
            // This lets the data links finish their own editing before the record is read.
            DataEvent(TDataEvent.deCheckBrowseMode, 0);
            if (FState == TDataSetState.dsEdit || FState == TDataSetState.dsInsert)
            {
                UpdateRecord();
                // FModified is set by a field change and cleared by every state change. An edit or
                // insert in which no field changed is therefore cancelled, which drops an
                // untouched inserted record.
                if (FModified)
                    Post();
                else
                    Cancel();
            }
        }

        public void Edit()
        {
            if (FState != TDataSetState.dsEdit && FState != TDataSetState.dsInsert)
            {
                // With no record to edit, an insert starts instead.
                if (FRecordCount == 0)
                    Insert();
                else
                {
                    CheckBrowseMode();
                    // The snapshot is taken before the state changes; Cancel copies it back and
                    // Post frees it.
                    FOldBuffer = NewRecord();
                    CopyRecord(ActiveBuffer(), FOldBuffer);
                    SetState(TDataSetState.dsEdit);
                    DataEvent(TDataEvent.deRecordChange, null);
                }
            }
        }

        /// <summary>Puts a new empty record before the active one.</summary>
        public void Insert()
        {
            CheckBrowseMode();
            // The new record takes the active record's index, so the active row now points to it
            // and the records after it move down. The window grows by one only while it has room.
            FRecords.Insert(FRecordCount == 0 ? 0 : CurrentRecord(), NewRecord());
            if (FRecordCount < FBufferCount)
                FRecordCount++;
            EndInsertAppend();
        }

        /// <summary>Puts a new empty record after the last one.</summary>
        public void Append()
        {
            CheckBrowseMode();
            FRecords.Add(NewRecord());
            // This puts the new last record on the window's bottom row.
            SetWindow(FRecords.Count - 1, FBufferCount - 1);
            EndInsertAppend();
        }

        private void EndInsertAppend()
        {
            FBOF = false;
            FEOF = false;
            SetState(TDataSetState.dsInsert);
            DataEvent(TDataEvent.deDataSetChange, 0);
        }

        /// <summary>Asks the data links to write their pending values into the fields.</summary>
        public void UpdateRecord()
        {
            // The mode sets hold one bit per state, keyed by the state's ordinal.
            if (((int)Db.dsEditModes & (1 << (int)FState)) == 0)
                Db.DatabaseError(Borland.Delphi.Units.System.LoadResString(typeof(DBConsts), DBConsts.SNotEditing), this);
            DataEvent(TDataEvent.deUpdateRecord, 0);
        }

        public void Post()
        {
            UpdateRecord();
            if (FState == TDataSetState.dsEdit || FState == TDataSetState.dsInsert)
            {
                DataEvent(TDataEvent.deCheckBrowseMode, 0);
                CheckRequiredFields();
                // The edit snapshot is no longer needed. FreeRecord zeroes the field, so the
                // snapshot is never freed twice.
                FreeRecord(ref FOldBuffer);
                SetState(TDataSetState.dsBrowse);
                // The dataset stays on the same record, which keeps its row in the window.
                Resync(CurrentRecord());
            }
        }

        public void Cancel()
        {
            if (FState == TDataSetState.dsEdit || FState == TDataSetState.dsInsert)
            {
                DataEvent(TDataEvent.deCheckBrowseMode, 0);
                // This must come before SetState, because InternalCancel tells an edit from an
                // insert by FState.
                InternalCancel();
                SetState(TDataSetState.dsBrowse);
                Resync(CurrentRecord());
            }
        }

        /// <summary>Puts the edited record back as it was, or drops the inserted one.</summary>
        private void InternalCancel()
        {
            int Current = CurrentRecord();
            if (FState == TDataSetState.dsEdit)
                CopyRecord(FOldBuffer, FRecords[Current]);
            else
                DeleteRecord(Current);
            FreeRecord(ref FOldBuffer);
        }

        public void Delete()
        {
            CheckActive();
            // Deleting a record that is being inserted is the same as cancelling it.
            if (FState == TDataSetState.dsInsert)
                Cancel();
            else
            {
                if (FRecordCount == 0)
                    Db.DatabaseError(Borland.Delphi.Units.System.LoadResString(typeof(DBConsts), DBConsts.SDataSetEmpty), this);
                DataEvent(TDataEvent.deCheckBrowseMode, 0);
                int Current = CurrentRecord();
                DeleteRecord(Current);
                // This drops any snapshot left by Edit when the edited record is deleted.
                FreeRecord(ref FOldBuffer);
                SetState(TDataSetState.dsBrowse);
                // The record that followed takes the deleted one's index and so becomes active.
                // After the last record is deleted, SetWindow clamps to the new last one.
                Resync(Current);
            }
        }

        private void CheckRequiredFields()
        {
            for (int I = 0; I < FFields.Count; I++)
            {
                TField Field = FFields[I];
                if (Field.Required && !Field.ReadOnly && Field.FieldKind == TFieldKind.fkData && Field.IsNull)
                {
                    // The controls are asked to focus the field before the error is raised for the
                    // first required field that is null.
                    DataEvent(TDataEvent.deFocusControl, Field);
                    Db.DatabaseErrorFmt(Borland.Delphi.Units.System.LoadResString(typeof(DBConsts), DBConsts.SFieldRequired), new object[] { Field.DisplayName }, null);
                }
            }
        }

        /// <summary>Reads Field's value in the active record into Buffer (when not zero); false when the value is null or there is no record.</summary>
        protected internal virtual bool GetFieldData(TField Field, IntPtr Buffer, bool NativeFormat)
        {
            IntPtr RecBuf = ActiveBuffer();
            // A flag byte of 0 means null. A zero Buffer only asks whether there is a value.
            if (RecBuf == IntPtr.Zero || Field.FOffset < 0 || Marshal.ReadByte(RecBuf, Field.FOffset) == 0)
                return false;
            if (Buffer != IntPtr.Zero)
                DataConvert(Field, RecBuf + Field.FOffset + 1, Buffer, false, NativeFormat);
            return true;
        }

        /// <summary>Writes Buffer as Field's value into the active record (zero: null) while editing or inserting, then tells the data sources.</summary>
        protected internal virtual void SetFieldData(TField Field, IntPtr Buffer, bool NativeFormat)
        {
            if (((int)Db.dsWriteModes & (1 << (int)FState)) == 0)
                Db.DatabaseError(Borland.Delphi.Units.System.LoadResString(typeof(DBConsts), DBConsts.SNotEditing), this);
            if (Field.ReadOnly)
                Db.DatabaseErrorFmt(Borland.Delphi.Units.System.LoadResString(typeof(DBConsts), DBConsts.SFieldReadOnly), new object[] { Field.DisplayName }, null);
            IntPtr RecBuf = ActiveBuffer();
            if (RecBuf != IntPtr.Zero && Field.FOffset >= 0)
            {
                // A zero Buffer only clears the flag. The old value bytes stay, but they are not
                // read while the flag is 0.
                Marshal.WriteByte(RecBuf, Field.FOffset, (byte)(Buffer == IntPtr.Zero ? 0 : 1));
                if (Buffer != IntPtr.Zero)
                    DataConvert(Field, Buffer, RecBuf + Field.FOffset + 1, true, NativeFormat);
            }
            // The data sources are told even when there is no active record; this sets FModified.
            DataEvent(TDataEvent.deFieldChange, Field);
        }

        /// <summary>
        /// Copies a value between a field's buffer and the record. Dates and times keep in the record as whole days and
        /// milliseconds (4 bytes) and travel as TDateTime when not NativeFormat; a BCD field hands over its Currency (8 bytes).
        /// </summary>
        private static void DataConvert(TField Field, IntPtr Source, IntPtr Dest, bool ToNative, bool NativeFormat)
        {
            bool IsDate = Field.DataType == TFieldType.ftDate;
            if (!NativeFormat && (IsDate || Field.DataType == TFieldType.ftTime))
            {
                if (ToNative)
                {
                    // A TDateTime counts whole days from its epoch, with the time of day as the
                    // fraction. 1.75 is kept as date 693595 or time 64800000 ms. Abs makes the
                    // fraction of a negative value count forward: -1.25 gives 21600000.
                    double DateTime = BitConverter.Int64BitsToDouble(Marshal.ReadInt64(Source));
                    double Days = global::System.Math.Truncate(DateTime);
                    Marshal.WriteInt32(Dest, IsDate ? (int)Days + DateDelta : (int)global::System.Math.Round(global::System.Math.Abs(DateTime - Days) * MSecsPerDay));
                }
                else
                {
                    int Native = Marshal.ReadInt32(Source);
                    // This is the way back: date 693595 becomes 1.0, and time 64800000 becomes
                    // 0.75.
                    Marshal.WriteInt64(Dest, BitConverter.DoubleToInt64Bits(IsDate ? Native - DateDelta : Native / MSecsPerDay));
                }
                return;
            }
            // Outside native format a BCD value travels as an 8-byte Currency, whatever its
            // DataSize.
            int Size = !NativeFormat && Field.DataType == TFieldType.ftBCD ? 8 : Field.DataSize;
            for (int I = 0; I < Size; I++)
                Marshal.WriteByte(Dest, I, Marshal.ReadByte(Source, I));
        }

        private IntPtr NewRecord()
        {
            // The buffer is at least one byte, so AllocHGlobal is never asked for zero. It is
            // zero-filled, so every field of a new record starts null.
            byte[] Empty = new byte[global::System.Math.Max(FRecordSize, 1)];
            IntPtr Result = Marshal.AllocHGlobal(Empty.Length);
            Marshal.Copy(Empty, 0, Result, Empty.Length);
            return Result;
        }

        private void CopyRecord(IntPtr Source, IntPtr Dest)
        {
            for (int I = 0; I < FRecordSize; I++)
                Marshal.WriteByte(Dest, I, Marshal.ReadByte(Source, I));
        }

        private static void FreeRecord(ref IntPtr Buffer)
        {
            if (Buffer != IntPtr.Zero)
                Marshal.FreeHGlobal(Buffer);
            // The handle is zeroed so that a second call, as made on FOldBuffer, frees nothing.
            Buffer = IntPtr.Zero;
        }

        private void DeleteRecord(int Index)
        {
            IntPtr Buffer = FRecords[Index];
            FRecords.RemoveAt(Index);
            FreeRecord(ref Buffer);
        }

        private void FreeRecords()
        {
            // Records are taken from the end, so no index shifts.
            while (FRecords.Count > 0)
                DeleteRecord(FRecords.Count - 1);
        }
    }
}
