/*
 * Defines the data-access foundation of the Db unit: dataset states and events, field kinds with
 * their set enums, host interfaces, callback delegates, and TField with an integer and a blob
 * descendant. A TField reads and writes its value by passing an unmanaged buffer to its dataset's
 * GetFieldData and SetFieldData. The typed As properties route through virtual getters and setters
 * that raise an access error unless a descendant overrides them. TIntegerField marshals four
 * bytes, and TBlobField stores an index into the dataset's blob list instead of the bytes. Moving
 * a field between datasets or parent fields keeps the field lists in step and requires closed
 * datasets. TFieldDefList flattens nested field definitions into dotted names.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Vcl.Units;

namespace Borland.Vcl
{
    [TUnitName("Borland.Vcl.Db")]
    public enum TDataSetState : byte
    {
        dsInactive, dsBrowse, dsEdit, dsInsert, dsSetKey, dsCalcFields, dsFilter, dsNewValue, dsOldValue, dsCurValue, dsBlockRead, dsInternalCalc, dsOpening
    }

    [TUnitName("Borland.Vcl.Db")]
    public enum TDataEvent : byte
    {
        deFieldChange, deRecordChange, deDataSetChange, deDataSetScroll, deLayoutChange, deUpdateRecord, deUpdateState,
        deCheckBrowseMode, dePropertyChange, deFieldListChange, deFocusControl, deParentScroll, deConnectChange,
        deReconcileError, deDisabledStateChange
    }

    [TUnitName("Borland.Vcl.Db")]
    public enum TFieldKind : byte
    {
        fkData, fkCalculated, fkLookup, fkInternalCalc, fkAggregate
    }

    /// <summary>
    /// Set form of TFieldKind: the member with ordinal n is bit 1 &lt;&lt; n. For example,
    /// fkLookup, ordinal 2, is 0x4, so fkData | fkLookup is 0x5.
    /// </summary>
    [Flags]
    [TSetElementType(typeof(TFieldKind))]
    [TUnitName("Borland.Vcl.Db")]
    public enum TFieldKinds : byte
    {
        fkData = 0x1, fkCalculated = 0x2, fkLookup = 0x4, fkInternalCalc = 0x8, fkAggregate = 0x10
    }

    [Flags]
    [TUnitName("Borland.Vcl.Db")]
    public enum TFieldAttributes : byte
    {
        faHiddenCol = 0x1, faReadonly = 0x2, faRequired = 0x4, faLink = 0x8, faUnNamed = 0x10, faFixed = 0x20
    }

    /// <summary>
    /// Bit n holds the field type of the same name. There are 42 members, and ftVariant at bit 32
    /// already needs more than 32 bits, which is why the base type is ulong.
    /// </summary>
    [Flags]
    [TSetElementType(typeof(TFieldType))]
    [TUnitName("Borland.Vcl.Db")]
    public enum FieldTypeSet : ulong
    {
        ftUnknown = 1UL << 0,
        ftString = 1UL << 1,
        ftSmallint = 1UL << 2,
        ftInteger = 1UL << 3,
        ftWord = 1UL << 4,
        ftBoolean = 1UL << 5,
        ftFloat = 1UL << 6,
        ftCurrency = 1UL << 7,
        ftBCD = 1UL << 8,
        ftDate = 1UL << 9,
        ftTime = 1UL << 10,
        ftDateTime = 1UL << 11,
        ftBytes = 1UL << 12,
        ftVarBytes = 1UL << 13,
        ftAutoInc = 1UL << 14,
        ftBlob = 1UL << 15,
        ftMemo = 1UL << 16,
        ftGraphic = 1UL << 17,
        ftFmtMemo = 1UL << 18,
        ftParadoxOle = 1UL << 19,
        ftDBaseOle = 1UL << 20,
        ftTypedBinary = 1UL << 21,
        ftCursor = 1UL << 22,
        ftFixedChar = 1UL << 23,
        ftWideString = 1UL << 24,
        ftLargeint = 1UL << 25,
        ftADT = 1UL << 26,
        ftArray = 1UL << 27,
        ftReference = 1UL << 28,
        ftDataSet = 1UL << 29,
        ftOraBlob = 1UL << 30,
        ftOraClob = 1UL << 31,
        ftVariant = 1UL << 32,
        ftInterface = 1UL << 33,
        ftIDispatch = 1UL << 34,
        ftGuid = 1UL << 35,
        ftTimeStamp = 1UL << 36,
        ftFMTBcd = 1UL << 37,
        ftFixedWideChar = 1UL << 38,
        ftWideMemo = 1UL << 39,
        ftOraTimeStamp = 1UL << 40,
        ftOraInterval = 1UL << 41
    }

    /// <summary>
    /// Set form of TDataSetState built on the same rule: dsEdit, ordinal 2, is 1 &lt;&lt; 2.
    /// Thirteen states, so bits 0 to 12, fit in an int.
    /// </summary>
    [Flags]
    [TSetElementType(typeof(TDataSetState))]
    [TUnitName("Borland.Vcl.Db")]
    public enum DataSetStateFlags : int
    {
        dsInactive = 1 << 0,
        dsBrowse = 1 << 1,
        dsEdit = 1 << 2,
        dsInsert = 1 << 3,
        dsSetKey = 1 << 4,
        dsCalcFields = 1 << 5,
        dsFilter = 1 << 6,
        dsNewValue = 1 << 7,
        dsOldValue = 1 << 8,
        dsCurValue = 1 << 9,
        dsBlockRead = 1 << 10,
        dsInternalCalc = 1 << 11,
        dsOpening = 1 << 12
    }

    [TUnitName("Borland.Vcl.Db")]
    public enum TDBScreenCursor : byte
    {
        dcrDefault, dcrHourGlass, dcrSQLWait, dcrOther
    }

    [TUnitName("Borland.Vcl.Db")]
    public interface IDBScreen
    {
        TDBScreenCursor GetCursor();
        void SetCursor(TDBScreenCursor Cursor);
    }

    [TUnitName("Borland.Vcl.Db")]
    public interface IDBApplication
    {
        string GetTitle();
        void SetTitle([In] string Value);
        void ProcessMessages();
    }

    public delegate void TDataChangeEvent(object Sender, TField Field);
    public delegate void TDefUpdateMethod();
    public delegate void FieldClassesProc([In] TField.FieldClass[] FieldClasses);
    public delegate bool DatabaseLoginProc([In] string ADatabaseName, ref string AUserName, ref string APassword);
    public delegate bool DatabaseLoginExProc([In] string ADatabaseName, ref string AUserName, ref string APassword, bool NameReadOnly);
    public delegate bool LoginCredentialsProc(ref string AUserName, ref string APassword);
    public delegate void CurrentIndexProc(int CurIndex);
    public delegate bool SessionFilterProc(Component ASession);

    /// <summary>A column of a dataset: reads and writes its value in the dataset's active record buffer.</summary>
    [TUnitName("Borland.Vcl.Db")]
    public partial class TField : DelphiComponent, IDisposable
    {
        /// <summary>
        /// The dataset whose active record holds the value. Null until the field is attached, and
        /// GetData and SetData report an error while it is null.
        /// </summary>
        internal TDataSet FDataSet;
        /// <summary>
        /// The field list the field sits in; Index, FieldName checks and Changed notifications go
        /// through it.
        /// </summary>
        internal TFields FFields;
        /// <summary>
        /// Set for a child of an object field. Such a field sits in the parent's list instead of
        /// the dataset's top-level list.
        /// </summary>
        internal TObjectField FParentField;
        internal string FFieldName;
        internal int FFieldNo;
        internal TFieldKind FFieldKind;
        internal TFieldType FDataType;
        /// <summary>Where the field's null flag and data start in a record buffer; -1 while the field has no place there.</summary>
        internal int FOffset = -1;
        internal int FSize;
        /// <summary>
        /// Empty or null means the label follows FFieldName; see DisplayName.
        /// </summary>
        internal string FDisplayLabel;
        /// <summary>
        /// Zero or negative means GetDefaultWidth is used.
        /// </summary>
        internal int FDisplayWidth;
        internal TAlignment FAlignment;
        internal bool FReadOnly;
        internal bool FRequired;
        internal string FEditMask;
        /// <summary>The characters a user may type into the field; null allows every single-byte character.</summary>
        internal string FValidChars;
        /// <summary>
        /// Makes Dispose run its work only once.
        /// </summary>
        protected internal bool Disposed_;

        public TField(Component AOwner) : base(AOwner)
        {
        }

        /// <summary>
        /// Declared with new, so a call through a base-class reference runs the base Dispose, not
        /// this one.
        /// </summary>
        public new virtual void Dispose()
        {
            if (!Disposed_)
            {
                Disposed_ = true;
                if (FDataSet != null)
                {
                    // Closes the dataset before taking the field out of its list, because the list
                    // changes elsewhere in this class require an inactive dataset.
                    FDataSet.Close();
                    if (FParentField != null)
                        FParentField.Fields.Remove(this);
                    else
                        FDataSet.Fields.Remove(this);
                }
                base.Dispose();
            }
        }

        /// <summary>The error for reading or writing the field as a type it does not convert to.</summary>
        protected internal Exception AccessError([In] string TypeName)
        {
            // Builds the error but does not throw it; each accessor below throws the result. The
            // SFieldAccessError text is looked up by key, and the key itself is used if no text is
            // found. It is then formatted with DisplayName and the type asked for, for example
            // "Integer".
            return new EDatabaseError(SysUtils.Format(Borland.Delphi.Units.System.LoadResString(typeof(DBConsts), DBConsts.SFieldAccessError), DisplayName, TypeName));
        }

        protected internal virtual bool GetAsBoolean() { throw AccessError("Boolean"); }
        protected internal virtual void SetAsBoolean(bool Value) { throw AccessError("Boolean"); }
        /// <summary>
        /// Currency goes through GetAsFloat, so a descendant that overrides only the float
        /// accessors gets currency too. Without such an override, the error names "Float", not
        /// "Currency".
        /// </summary>
        protected internal virtual Currency GetAsCurrency() { return (Currency)GetAsFloat(); }
        protected internal virtual void SetAsCurrency(Currency Value) => SetAsFloat((double)Value);
        protected internal virtual TDateTime GetAsDateTime() { throw AccessError("DateTime"); }
        protected internal virtual void SetAsDateTime(TDateTime Value) { throw AccessError("DateTime"); }
        protected internal virtual double GetAsFloat() { throw AccessError("Float"); }
        protected internal virtual void SetAsFloat(double Value) { throw AccessError("Float"); }
        protected internal virtual int GetAsInteger() { throw AccessError("Integer"); }
        protected internal virtual void SetAsInteger(int Value) { throw AccessError("Integer"); }
        /// <summary>
        /// With no override, the string form is the bracketed class description, for example
        /// "(Integer)".
        /// </summary>
        protected internal virtual string GetAsString() { return GetClassDesc(); }
        protected internal virtual void SetAsString([In] string Value) { throw AccessError("String"); }
        protected internal virtual object GetAsVariant() { throw AccessError("Variant"); }
        protected internal virtual void SetVarValue([In] [Variant] object Value) { throw AccessError("Variant"); }
        protected internal virtual TBcd GetAsBCD() { throw AccessError("BCD"); }
        protected internal virtual void SetAsBCD([In] TBcd Value) { throw AccessError("BCD"); }
        protected internal virtual TSQLTimeStamp GetAsSqlTimeStamp() { throw AccessError("SQLTimeStamp"); }
        protected internal virtual void SetAsSQLTimeStamp([In] TSQLTimeStamp Value) { throw AccessError("SQLTimeStamp"); }

        /// <summary>The field's DataSize bytes in the active record; none when the value is null.</summary>
        protected internal virtual byte[] GetAsByteArray()
        {
            // The buffer is DataSize bytes; the finally block frees it even when GetData raises.
            IntPtr Buffer = Marshal.AllocHGlobal(DataSize);
            try
            {
                // A null value gives a zero-length array, so nothing is copied.
                byte[] Result = new byte[GetData(Buffer, true) ? DataSize : 0];
                Marshal.Copy(Buffer, Result, 0, Result.Length);
                return Result;
            }
            finally
            {
                Marshal.FreeHGlobal(Buffer);
            }
        }

        /// <summary>Writes Value into the active record, cut or padded with zeros to DataSize bytes.</summary>
        protected internal virtual void SetAsByteArray([In] byte[] Value)
        {
            // Clones the array before resizing it, so the caller's array keeps its length.
            // Array.Resize cuts or pads with zeros: with DataSize 4, {1, 2} becomes {1, 2, 0, 0}.
            // A null Value fails at Clone.
            byte[] Data = (byte[])Value.Clone();
            Array.Resize(ref Data, DataSize);
            IntPtr Buffer = Marshal.AllocHGlobal(DataSize);
            try
            {
                Marshal.Copy(Data, 0, Buffer, DataSize);
                SetData(Buffer, true);
            }
            finally
            {
                Marshal.FreeHGlobal(Buffer);
            }
        }

        /// <summary>
        /// The base ignores DisplayText, so display and edit text are the same string.
        /// </summary>
        protected internal virtual void GetText(ref string Text, bool DisplayText) { Text = GetAsString(); }
        protected internal virtual void SetText([In] string Value) => SetAsString(Value);
        /// <summary>
        /// Zero for the base class; descendants give their record-buffer width, for example 4 for
        /// integers.
        /// </summary>
        protected internal virtual int GetDataSize() { return 0; }
        protected internal virtual int GetDefaultWidth() { return 10; }
        protected internal virtual int GetSize() { return FSize; }

        /// <summary>Sets the size after the field's class has accepted it; only while the dataset is closed.</summary>
        protected internal virtual void SetSize(int Value)
        {
            // The dataset must be closed first.
            CheckInactive();
            Type AType = GetType();
            // Walks from the runtime type towards its base types until one maps to a FieldClass
            // metaclass. That metaclass's CheckTypeSize may reject the size, and FSize changes
            // only if the check passes. For example, TBlobField accepts 100 while the base
            // FieldClass accepts only 0.
            while (!(TObjectHelper.ClassOf(AType) is FieldClass))
                AType = AType.BaseType;
            ((FieldClass)TObjectHelper.ClassOf(AType)).CheckTypeSize(Value);
            FSize = Value;
        }

        protected internal virtual void CopyData(IntPtr Source, IntPtr Dest)
        {
            // Copies DataSize bytes one at a time between two record buffers; both pointers must
            // cover that many bytes.
            for (int I = 0; I < DataSize; I++)
                Marshal.WriteByte(Dest, I, Marshal.ReadByte(Source, I));
        }

        public virtual bool IsValidChar(char InputChar)
        {
            // TIntegerField sets "+-0123456789", so '7' and '-' pass and 'a' is refused. With
            // null, any character up to U+00FF passes.
            return FValidChars == null ? InputChar <= '\u00FF' : FValidChars.IndexOf(InputChar) >= 0;
        }

        /// <summary>
        /// A field with no dataset can never be modified, whatever ReadOnly says.
        /// </summary>
        protected internal virtual bool GetCanModify() { return !FReadOnly && FDataSet != null; }
        protected internal virtual bool GetHasConstraints() { return false; }

        /// <summary>The class name without T and Field in brackets, in capitals when the field holds a value: "(MEMO)".</summary>
        protected internal virtual string GetClassDesc()
        {
            // Trace for TIntegerField: "TIntegerField" loses the T to give "IntegerField", loses
            // "Field" to give "Integer", and becomes "(Integer)" when null or "(INTEGER)"
            // otherwise. IsNull reads the active record, so the field needs a dataset.
            string Name = GetType().Name;
            if (Name.StartsWith("T"))
                Name = Name.Substring(1);
            if (Name.EndsWith("Field", StringComparison.OrdinalIgnoreCase))
                Name = Name.Substring(0, Name.Length - 5);
            string Result = "(" + Name + ")";
            return IsNull ? Result : Result.ToUpper();
        }

        protected internal virtual void Bind(bool Binding) { }
        protected internal virtual void FreeBuffers() { }
        /// <summary>
        /// The base ignores the type it is given; TBlobField overrides this to adopt the
        /// definition's blob type.
        /// </summary>
        protected internal virtual void SetFieldType(TFieldType Value) { }
        protected internal void SetDataType(TFieldType Value) { FDataType = Value; }

        protected internal virtual void SetDataSet(TDataSet ADataSet)
        {
            // Every check runs before any list changes. Both the old and the new dataset must be
            // closed, and a name clash in the new dataset's list leaves the field where it was.
            if (ADataSet != FDataSet)
            {
                if (FDataSet != null)
                    FDataSet.CheckInactive();
                if (ADataSet != null)
                {
                    ADataSet.CheckInactive();
                    if (FParentField == null)
                        ADataSet.Fields.CheckFieldName(FFieldName);
                }
                // A child of an object field stays in its parent's list; only its FDataSet
                // changes.
                if (FParentField == null)
                {
                    if (FDataSet != null)
                        FDataSet.Fields.Remove(this);
                    if (ADataSet != null)
                        ADataSet.Fields.Add(this);
                }
                FDataSet = ADataSet;
            }
        }

        protected internal virtual void SetParentField(TObjectField AField)
        {
            if (AField != FParentField)
            {
                // Order matters. Checks run first, then the field leaves its old list, whether the
                // parent's or the dataset's. It then joins the new parent's list and takes that
                // parent's dataset. Clearing the parent puts it back in the dataset's top-level
                // list.
                CheckInactive();
                if (AField != null)
                {
                    if (AField.DataSet != null)
                        AField.DataSet.CheckInactive();
                    AField.Fields.CheckFieldName(FFieldName);
                }
                if (FParentField != null)
                    FParentField.Fields.Remove(this);
                else if (FDataSet != null)
                    FDataSet.Fields.Remove(this);
                FParentField = AField;
                if (AField != null)
                {
                    AField.Fields.Add(this);
                    FDataSet = AField.DataSet;
                }
                else if (FDataSet != null)
                    FDataSet.Fields.Add(this);
            }
        }

        protected internal virtual void SetFieldKind(TFieldKind Value)
        {
            if (FFieldKind != Value)
            {
                // With a designer attached, the change is wrapped in BeginDesign and EndDesign,
                // and the finally block ends design even if something throws. Without a designer,
                // the dataset must be closed.
                if (FDataSet != null && FDataSet.FDesigner != null)
                {
                    TDataSetDesigner Designer = FDataSet.Designer;
                    Designer.BeginDesign();
                    try
                    {
                        FFieldKind = Value;
                    }
                    finally
                    {
                        Designer.EndDesign();
                    }
                }
                else
                {
                    CheckInactive();
                    FFieldKind = Value;
                }
            }
        }

        public override void Assign(MarshalByRefObject Source)
        {
            // A null source clears the value. Another field's value is copied as a variant, so
            // this field's SetVarValue does the conversion. Any other source goes to the base
            // Assign.
            if (Source == null)
                Clear();
            else if (Source is TField)
                Value = ((TField)Source).Value;
            else
                base.Assign(Source);
        }

        /// <summary>Copies the field's value from the active record into Buffer (when it is not zero); false when the value is null.</summary>
        public bool GetData(IntPtr Buffer, bool NativeFormat = true)
        {
            // Without a dataset, the SDataSetMissing error is reported with the field's
            // DisplayName. With one, the dataset's GetFieldData decides both the bytes and the
            // null result.
            if (FDataSet == null)
                Db.DatabaseErrorFmt(Borland.Delphi.Units.System.LoadResString(typeof(DBConsts), DBConsts.SDataSetMissing), new object[] { DisplayName }, null);
            return FDataSet.GetFieldData(this, Buffer, NativeFormat);
        }

        /// <summary>Writes Buffer into the active record as the field's value; a zero Buffer makes the value null.</summary>
        public void SetData(IntPtr Buffer, bool NativeFormat = true)
        {
            // Same missing-dataset check as GetData; the dataset's SetFieldData does the write.
            if (FDataSet == null)
                Db.DatabaseErrorFmt(Borland.Delphi.Units.System.LoadResString(typeof(DBConsts), DBConsts.SDataSetMissing), new object[] { DisplayName }, null);
            FDataSet.SetFieldData(this, Buffer, NativeFormat);
        }

        public virtual void Clear()
        {
            // Only data and internal-calc fields are cleared. Calculated, lookup and aggregate
            // fields are left as they are, with no error.
            if (FFieldKind == TFieldKind.fkData || FFieldKind == TFieldKind.fkInternalCalc)
                SetData(IntPtr.Zero, true);
        }

        /// <summary>Tells the open dataset's data sources that a display property changed.</summary>
        protected internal void PropertyChanged(bool LayoutAffected)
        {
            // Nothing is sent while the dataset is closed or absent. Layout changes pick entry 1
            // of Db.DataEvents and other changes pick entry 0.
            if (FDataSet != null && FDataSet.Active)
                FDataSet.DataEvent(Db.DataEvents[LayoutAffected ? 1 : 0], 0);
        }

        public void CheckInactive()
        {
            if (FDataSet != null)
                FDataSet.CheckInactive();
        }

        [Browsable(false)]
        public TDataSet DataSet { get { return FDataSet; } set { SetDataSet(value); } }
        [Browsable(false)]
        public TObjectField ParentField { get { return FParentField; } set { SetParentField(value); } }
        [Browsable(false)]
        public TFieldType DataType { get { return FDataType; } }
        [Browsable(false)]
        public int DataSize { get { return GetDataSize(); } }
        [Browsable(false)]
        public int FieldNo { get { return FFieldNo; } }
        /// <summary>
        /// A zero buffer asks only whether a value exists; no bytes are copied.
        /// </summary>
        [Browsable(false)]
        public bool IsNull { get { return !GetData(IntPtr.Zero, true); } }
        [Browsable(false)]
        public bool CanModify { get { return GetCanModify(); } }
        [Browsable(false)]
        public bool HasConstraints { get { return GetHasConstraints(); } }
        [Browsable(false)]
        public string EditMaskPtr { get { return FEditMask; } }

        [Browsable(true)]
        public string FieldName
        {
            get { return FFieldName; }
            set
            {
                // The uniqueness check runs only when the new name differs ignoring case. Renaming
                // "id" to "ID" skips the check, but the list is still told it changed.
                if (FFields != null && SysUtils.CompareText(value, FFieldName) != 0)
                    FFields.CheckFieldName(value);
                FFieldName = value;
                if (FFields != null)
                    FFields.Changed();
            }
        }

        [Browsable(true)]
        public TFieldKind FieldKind { get { return FFieldKind; } set { SetFieldKind(value); } }
        [Browsable(true)]
        public int Size { get { return GetSize(); } set { SetSize(value); } }
        [Browsable(false)]
        public string DisplayName { get { return Borland.Delphi.Units.System.String_Compare(FDisplayLabel, "") != 0 ? FDisplayLabel : FFieldName; } }

        [Browsable(true)]
        public string DisplayLabel
        {
            get { return DisplayName; }
            set
            {
                // Setting the label to the exact field name (case-sensitive) stores "", so the
                // label keeps following later renames. For example, with FieldName "Price",
                // setting "Price" stores "", and a later rename to "Cost" shows "Cost". Listeners
                // hear only of real changes.
                if (value == FFieldName)
                    value = "";
                if (Borland.Delphi.Units.System.String_Compare(FDisplayLabel, value) != 0)
                {
                    FDisplayLabel = value;
                    PropertyChanged(true);
                }
            }
        }

        [Browsable(true)]
        public int DisplayWidth
        {
            // The setter notifies even when the value is unchanged.
            get { return FDisplayWidth > 0 ? FDisplayWidth : GetDefaultWidth(); }
            set { FDisplayWidth = value; PropertyChanged(true); }
        }

        [Browsable(true)]
        public TAlignment Alignment { get { return FAlignment; } set { if (FAlignment != value) { FAlignment = value; PropertyChanged(false); } } }
        [Browsable(true)]
        public bool ReadOnly { get { return FReadOnly; } set { if (FReadOnly != value) { FReadOnly = value; PropertyChanged(true); } } }
        [Browsable(true)]
        public bool Required { get { return FRequired; } set { FRequired = value; } }
        [Browsable(true)]
        public string EditMask { get { return FEditMask; } set { FEditMask = value; PropertyChanged(false); } }

        /// <summary>The field's place in its field list.</summary>
        [Browsable(false)]
        public int Index
        {
            // -1 while the field belongs to no list; setting the index then does nothing.
            get { return FFields == null ? -1 : FFields.IndexOf(this); }
            set { if (FFields != null) FFields.SetFieldIndex(this, value); }
        }

        [Browsable(false)]
        public string DisplayText { get { string Result = ""; GetText(ref Result, true); return Result; } }
        [Browsable(false)]
        public string Text { get { string Result = ""; GetText(ref Result, false); return Result; } set { SetText(value); } }

        /// <summary>The value as a variant; assigning null or Null clears the field.</summary>
        [Browsable(false)]
        public object Value
        {
            get { return GetAsVariant(); }
            set
            {
                if (value == null || Variants.VarIsNull(value))
                    Clear();
                else
                    SetVarValue(value);
            }
        }

        [Browsable(false)]
        public string AsString { get { return GetAsString(); } set { SetAsString(value); } }
        [Browsable(false)]
        public int AsInteger { get { return GetAsInteger(); } set { SetAsInteger(value); } }
        [Browsable(false)]
        public double AsFloat { get { return GetAsFloat(); } set { SetAsFloat(value); } }
        [Browsable(false)]
        public bool AsBoolean { get { return GetAsBoolean(); } set { SetAsBoolean(value); } }
        [Browsable(false)]
        public TDateTime AsDateTime { get { return GetAsDateTime(); } set { SetAsDateTime(value); } }
        [Browsable(false)]
        public Currency AsCurrency { get { return GetAsCurrency(); } set { SetAsCurrency(value); } }
        [Browsable(false)]
        public TBcd AsBCD { get { return GetAsBCD(); } set { SetAsBCD(value); } }
        [Browsable(false)]
        public TSQLTimeStamp AsSQLTimeStamp { get { return GetAsSqlTimeStamp(); } set { SetAsSQLTimeStamp(value); } }
        [Browsable(false)]
        public byte[] AsBytes { get { return GetAsByteArray(); } set { SetAsByteArray(value); } }

        [ComVisible(false)]
        [CLSCompliant(false)]
        public class FieldClass : ClassReference
        {
            public static TField.FieldClass Instance;

            /// <summary>
            /// The metaclass for TField itself; descendants build their own with their own type
            /// handle.
            /// </summary>
            public FieldClass()
            {
                FInstanceTypeHandle = typeof(TField).TypeHandle;
            }

            static FieldClass()
            {
                Instance = new TField.FieldClass();
            }

            /// <summary>Makes a field of this class owned by AOwner (the names the field classes override).</summary>
            public virtual object CreateField(Component AOwner) => CreateInstance(AOwner);
            public virtual object NewObjectField(Component AOwner) => CreateField(AOwner);

            /// <summary>Refuses a size the field class does not take: fields of a fixed size take none.</summary>
            protected internal virtual void CheckTypeSize(int Value)
            {
                // The base accepts only a size of 0; any other value is reported as an invalid
                // field size.
                if (Value != 0)
                    Db.DatabaseError(Borland.Delphi.Units.System.LoadResString(typeof(DBConsts), DBConsts.SInvalidFieldSize), null);
            }
        }
    }

    [TUnitName("Borland.Vcl.Db")]
    public partial class TIntegerField : TNumericField
    {
        internal int FMinValue;
        internal int FMaxValue;
        internal int FMinRange;
        internal int FMaxRange;

        public TIntegerField(Component AOwner) : base(AOwner)
        {
            SetDataType(TFieldType.ftInteger);
            // With MinValue and MaxValue both 0, writes are checked against the full int range.
            FMinRange = int.MinValue;
            FMaxRange = int.MaxValue;
            FValidChars = "+-0123456789";
        }

        protected internal void CheckRange(int Value, int Min, int Max)
        {
            // Both bounds are inclusive: with Min 1 and Max 10, both 1 and 10 pass and 11 fails.
            if (Value < Min || Value > Max)
                RangeError(Value, Min, Max);
        }

        /// <summary>Reads the value of the active record; false when it is null.</summary>
        protected internal virtual bool GetValue(ref int Value)
        {
            // Value is left untouched when the field is null, so callers start it at 0.
            IntPtr Buffer = Marshal.AllocHGlobal(4);
            try
            {
                bool Result = GetData(Buffer, true);
                if (Result)
                    Value = Marshal.ReadInt32(Buffer);
                return Result;
            }
            finally
            {
                Marshal.FreeHGlobal(Buffer);
            }
        }

        protected internal override int GetDataSize() { return 4; }
        /// <summary>
        /// A null field reads as 0; use IsNull to tell it from a stored 0.
        /// </summary>
        protected internal override int GetAsInteger() { int Value = 0; return GetValue(ref Value) ? Value : 0; }
        protected internal override double GetAsFloat() { return GetAsInteger(); }
        /// <summary>
        /// Math.Round rounds halves to even, so 2.5 stores 2 and 3.5 stores 4. The checked cast
        /// throws OverflowException for values outside int, for example 3e9, and also for NaN.
        /// </summary>
        protected internal override void SetAsFloat(double Value) => SetAsInteger(checked((int)global::System.Math.Round(Value)));
        /// <summary>
        /// Convert.ToInt32 parses strings with the current culture and rounds doubles to even
        /// before the range check in SetAsInteger.
        /// </summary>
        protected internal override void SetVarValue([In] [Variant] object Value) => SetAsInteger(Convert.ToInt32(Value));

        protected internal override string GetAsString()
        {
            int Value = 0;
            // Invariant digits; a null field gives "".
            return GetValue(ref Value) ? Value.ToString(CultureInfo.InvariantCulture) : "";
        }

        protected internal override object GetAsVariant()
        {
            int Value = 0;
            return GetValue(ref Value) ? (object)Value : Variants.Null();
        }

        protected internal override void GetText(ref string Text, bool DisplayText)
        {
            int Value = 0;
            if (GetValue(ref Value))
            {
                // Display text always uses DisplayFormat. Edit text uses EditFormat, or
                // DisplayFormat when EditFormat is empty. If the chosen format is also empty,
                // plain invariant digits are written.
                string Format = DisplayText || Borland.Delphi.Units.System.String_Compare(FEditFormat, "") == 0 ? FDisplayFormat : FEditFormat;
                Text = Borland.Delphi.Units.System.String_Compare(Format, "") == 0 ? Value.ToString(CultureInfo.InvariantCulture) : SysUtils.FormatFloat(Format, Value);
            }
            else
                Text = "";
        }

        /// <summary>Checks the value against MinValue..MaxValue (when either is set) or the type's range, then writes it.</summary>
        protected internal override void SetAsInteger(int Value)
        {
            // A MinValue and MaxValue of 0 and 0 count as unset, so only the type's range applies.
            // Setting just MaxValue to 100 checks 0..100, which refuses -5. As a result, a range
            // of exactly 0..0 cannot be enforced.
            if (FMinValue != 0 || FMaxValue != 0)
                CheckRange(Value, FMinValue, FMaxValue);
            else
                CheckRange(Value, FMinRange, FMaxRange);
            IntPtr Buffer = Marshal.AllocHGlobal(4);
            try
            {
                Marshal.WriteInt32(Buffer, Value);
                SetData(Buffer, true);
            }
            finally
            {
                Marshal.FreeHGlobal(Buffer);
            }
        }

        protected internal override void SetAsString([In] string Value)
        {
            // Null or empty text clears the field instead of storing 0.
            if (Borland.Delphi.Units.System.String_Compare(Value, "") == 0)
                Clear();
            else
            {
                int Number;
                // Leading white space and a sign are accepted, but trailing spaces and group
                // separators are not: " -42" parses, "42 " and "1,000" do not.
                if (!int.TryParse(Value, NumberStyles.AllowLeadingWhite | NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out Number))
                    Db.DatabaseErrorFmt(Borland.Delphi.Units.System.LoadResString(typeof(DBConsts), DBConsts.SInvalidIntegerValue), new object[] { Value, DisplayName }, null);
                SetAsInteger(Number);
            }
        }

        [Browsable(false)]
        public int Value { get { return GetAsInteger(); } set { SetAsInteger(value); } }
        /// <summary>
        /// The bounds are only stored here; the value already in the record is not rechecked.
        /// </summary>
        [Browsable(true)]
        public int MaxValue { get { return FMaxValue; } set { FMaxValue = value; } }
        [Browsable(true)]
        public int MinValue { get { return FMinValue; } set { FMinValue = value; } }

        [ComVisible(false)]
        [CLSCompliant(false)]
        public class IntegerFieldMetaclass : TNumericField.NumericFieldFactory
        {
            /// <summary>
            /// Hides the base metaclass's Instance so this name gives the integer metaclass.
            /// </summary>
            public static new TIntegerField.IntegerFieldMetaclass Instance;

            public IntegerFieldMetaclass()
            {
                FInstanceTypeHandle = typeof(TIntegerField).TypeHandle;
            }

            /// <summary>
            /// Used by CreateField and NewObjectField to build a TIntegerField owned by AOwner.
            /// </summary>
            public override object CreateInstance(Component AOwner) => new TIntegerField(AOwner);

            static IntegerFieldMetaclass()
            {
                Instance = new TIntegerField.IntegerFieldMetaclass();
            }
        }
    }

    [TUnitName("Borland.Vcl.Db")]
    public partial class TBlobField : TField
    {
        /// <summary>
        /// Stored and returned only; nothing in this class reads it.
        /// </summary>
        internal bool FTransliterate;

        public TBlobField(Component AOwner) : base(AOwner)
        {
            SetDataType(TFieldType.ftBlob);
        }

        /// <summary>A blob field takes the blob type of its definition (memo, graphic...).</summary>
        protected internal override void SetFieldType(TFieldType Value) => SetDataType(Value);

        /// <summary>The record keeps the number of the value in the dataset's blobs; each write adds one, so a cancelled edit finds its old value.</summary>
        protected internal override int GetDataSize() { return 4; }
        /// <summary>
        /// The base read gives the four bytes of the index, or none when null. The stored blob is
        /// cloned, so changing the result leaves the dataset's copy as it was. For example, index
        /// bytes for 3 return a copy of FBlobs[3].
        /// </summary>
        protected internal override byte[] GetAsByteArray() { byte[] Value = base.GetAsByteArray(); return Value.Length == 0 ? Value : (byte[])FDataSet.FBlobs[BitConverter.ToInt32(Value, 0)].Clone(); }
        /// <summary>
        /// If FBlobs already holds 2 entries, the clone is added at index 2 and the record's four
        /// bytes are set to 2. Nothing here removes older entries.
        /// </summary>
        protected internal override void SetAsByteArray([In] byte[] Value) { FDataSet.FBlobs.Add((byte[])Value.Clone()); base.SetAsByteArray(BitConverter.GetBytes(FDataSet.FBlobs.Count - 1)); }
        /// <summary>
        /// Bytes are decoded with Encoding.Default through StringOf; a null field gives "".
        /// </summary>
        protected internal override string GetAsString() { return Borland.Delphi.Units.System.StringOf(GetAsByteArray()); }
        protected internal override void SetAsString([In] string Value) => SetAsByteArray(Borland.Delphi.Units.System.BytesOf(Value));
        /// <summary>
        /// base.GetAsString is TField's class description, so the text shows "(Blob)" when null and
        /// "(BLOB)" when set, never the content.
        /// </summary>
        protected internal override void GetText(ref string Text, bool DisplayText) { Text = base.GetAsString(); }
        /// <summary>
        /// Null becomes the Null variant, a memo field gives its text, and other blobs give a copy
        /// of their bytes.
        /// </summary>
        protected internal override object GetAsVariant() { return IsNull ? Variants.Null() : this is TMemoField ? (object)GetAsString() : GetAsByteArray(); }

        [Browsable(true)]
        public bool Transliterate { get { return FTransliterate; } set { FTransliterate = value; } }

        [ComVisible(false)]
        [CLSCompliant(false)]
        public class BlobFieldMetaclass : TField.FieldClass
        {
            public static new TBlobField.BlobFieldMetaclass Instance;

            public BlobFieldMetaclass()
            {
                FInstanceTypeHandle = typeof(TBlobField).TypeHandle;
                // Links this metaclass to TField's, as its class parent.
                FClassParent = TField.FieldClass.Instance;
            }

            protected internal override void CheckTypeSize(int Value)
            {
                // Any size of 0 or more is accepted; only negatives are refused.
                if (Value < 0)
                    Db.DatabaseError(Borland.Delphi.Units.System.LoadResString(typeof(DBConsts), DBConsts.SInvalidFieldSize), null);
            }

            static BlobFieldMetaclass()
            {
                Instance = new TBlobField.BlobFieldMetaclass();
            }
        }
    }

    [TUnitName("Borland.Vcl.Db")]
    public partial class TParam : TCollectionItem
    {
        public TParam(TCollection Collection) : base(Collection)
        {
        }

        [ComVisible(false)]
        [CLSCompliant(false)]
        public class ParamClass : TCollectionItem.CollectionItemClass
        {
            public static TParam.ParamClass Instance;

            public ParamClass()
            {
                FInstanceTypeHandle = typeof(TParam).TypeHandle;
                // Links the parameter metaclass to the collection-item metaclass, as its class
                // parent.
                FClassParent = TCollectionItem.CollectionItemClass.Instance;
            }

            static ParamClass()
            {
                Instance = new TParam.ParamClass();
            }
        }
    }

    [TUnitName("Borland.Vcl.Db")]
    public partial class TFieldDefList : TFlatList
    {
        public TFieldDefList(TDataSet ADataSet) : base(ADataSet)
        {
        }

        /// <summary>Lists every field definition by name, child definitions as Parent.Child.</summary>
        protected internal override void UpdateList()
        {
            // Starts with an empty prefix, so top-level definitions are listed under their plain
            // names.
            AddFieldDefs("", DataSet.FieldDefs);
        }

        private void AddFieldDefs(string ParentName, TFieldDefs FieldDefs)
        {
            for (int I = 0; I < FieldDefs.Count; I++)
            {
                TFieldDef FieldDef = FieldDefs[I];
                // Each parent is added before its children, depth-first. A definition "Address"
                // with child "City" yields "Address" and then "Address.City"; a deeper child gives
                // "Address.Geo.Lat".
                AddObject(ParentName + FieldDef.Name, FieldDef);
                if (FieldDef.HasChildDefs())
                    AddFieldDefs(ParentName + FieldDef.Name + ".", FieldDef.get_ChildDefs());
            }
        }

        /// <summary>
        /// Find and FieldByName differ only in the flag passed to FindItem. Both cast the match
        /// with as, so an entry that is not a TFieldDef gives null.
        /// </summary>
        public TFieldDef Find([In] string Name) => FindItem(Name, false) as TFieldDef;
        public TFieldDef FieldByName([In] string Name) => FindItem(Name, true) as TFieldDef;

    }

    [TUnitName("Borland.Vcl.ADODB")]
    public enum TEventStatus : byte { esOK, esErrorsOccured, esCantDeny, esCancel, esUnwantedEvent }

    [TUnitName("Borland.Vcl.ADODB")]
    public enum TEventReason : byte
    {
        erAddNew, erDelete, erUpdate, erUndoUpdate, erUndoAddNew, erUndoDelete, erRequery, erResynch, erClose, erMove,
        erFirstChange, erMoveFirst, erMoveNext, erMovePrevious, erMoveLast
    }

    [TUnitName("Borland.Vcl.ADODB")]
    public enum TConnectOption : byte { coConnectUnspecified, coAsyncConnect }

    [TUnitName("Borland.Vcl.ADODB")]
    public enum TCursorType : byte { ctUnspecified, ctOpenForwardOnly, ctKeyset, ctDynamic, ctStatic }

    [TUnitName("Borland.Vcl.ADODB")]
    public enum TCommandType : byte { cmdUnknown, cmdText, cmdTable, cmdStoredProc, cmdFile, cmdTableDirect }

    /// <summary>
    /// Flags combine by OR: eoAsyncExecute | eoAsyncFetch is 0x3.
    /// </summary>
    [Flags]
    [TUnitName("Borland.Vcl.ADODB")]
    public enum TExecuteOptions : byte { eoAsyncExecute = 0x1, eoAsyncFetch = 0x2, eoAsyncFetchNonBlocking = 0x4, eoExecuteNoRecords = 0x8 }

    [TUnitName("Borland.Vcl.Db")]
    public enum RecordUpdateKind : byte { rtModified, rtInserted, rtDeleted, rtUnmodified }

    [TUnitName("Borland.Vcl.ADODB")] public partial class TADOConnection : DelphiComponent { public TADOConnection(Component AOwner) : base(AOwner) { } }
    [TUnitName("Borland.Vcl.ADODB")] public partial class TCustomADODataSet : TDataSet { public TCustomADODataSet(Component AOwner) : base(AOwner) { } }
}

namespace Borland.Vcl
{
    /// <summary>A binary-coded decimal of the FMTBcd unit.</summary>
    [Borland.Delphi.TUnitName("Borland.Vcl.FMTBcd")]
    public partial struct TBcd
    {
    }
}
