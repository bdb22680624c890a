using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Borland.Delphi;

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

    [Flags]
    [TSetElementType(typeof(TFieldType))]
    [TUnitName("Borland.Vcl.Db")]
    public enum FieldTypeAll : ulong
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

    [Flags]
    [TSetElementType(typeof(TFieldType))]
    [TUnitName("Borland.Vcl.Db")]
    public enum FieldTypeSubset : ulong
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

    [Flags]
    [TSetElementType(typeof(TDataSetState))]
    [TUnitName("Borland.Vcl.Db")]
    public enum DataSetStateFlagsExt : int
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

    [TUnitName("Borland.Vcl.Db")]
    public partial class TField : DelphiComponent, IDisposable
    {
        public TField(Component AOwner) : base(AOwner)
        {
        }

        public new virtual void Dispose()
        {
            base.Dispose();
        }

        /// <summary>Raises the error for reading or writing the field as a type it does not convert to.</summary>
        protected internal void AccessError([In] string TypeName)
        {
            Borland.Vcl.Units.Db.DatabaseErrorFmt(Borland.Delphi.Units.System.cnk(typeof(Borland.Vcl.Units.DBConsts), Borland.Vcl.Units.DBConsts.SFieldAccessError),
                new object[] { DisplayName, TypeName }, this);
        }

        protected internal virtual bool GetAsBoolean() { AccessError("Boolean"); return false; }
        protected internal virtual void SetAsBoolean(bool Value) => AccessError("Boolean");
        protected internal virtual Currency GetAsCurrency() { return (Currency)GetAsFloat(); }
        protected internal virtual void SetAsCurrency(Currency Value) => SetAsFloat((double)Value);
        protected internal virtual TDateTime GetAsDateTime() { AccessError("DateTime"); return default(TDateTime); }
        protected internal virtual void SetAsDateTime(TDateTime Value) => AccessError("DateTime");
        protected internal virtual double GetAsFloat() { AccessError("Float"); return 0; }
        protected internal virtual void SetAsFloat(double Value) => AccessError("Float");
        protected internal virtual int GetAsInteger() { AccessError("Integer"); return 0; }
        protected internal virtual void SetAsInteger(int Value) => AccessError("Integer");
        protected internal virtual string GetAsString() { return GetClassDesc(); }
        protected internal virtual void SetAsString([In] string Value) => AccessError("String");
        protected internal virtual object GetAsVariant() { AccessError("Variant"); return null; }
        protected internal virtual void SetVarValue([In] [Variant] object Value) => AccessError("Variant");
        protected internal virtual TBcd GetAsBCD() { AccessError("BCD"); return default(TBcd); }
        protected internal virtual void SetAsBCD([In] TBcd Value) => AccessError("BCD");
        protected internal virtual TSQLTimeStamp GetAsSqlTimeStamp() { AccessError("SQLTimeStamp"); return default(TSQLTimeStamp); }
        protected internal virtual void SetAsSQLTimeStamp([In] TSQLTimeStamp Value) => AccessError("SQLTimeStamp");
        protected internal virtual byte[] GetAsByteArray() { AccessError("ByteArray"); return null; }
        protected internal virtual void SetAsByteArray([In] byte[] Value) => AccessError("ByteArray");
        protected internal virtual void GetText(ref string Text, bool DisplayText) { Text = GetAsString(); }
        protected internal virtual void SetText([In] string Value) => SetAsString(Value);
        protected internal virtual int GetDataSize() { return 0; }
        protected internal virtual int GetDefaultWidth() { return 10; }
        protected internal virtual int GetSize() { return FSize; }
        protected internal virtual void SetSize(int Value) { FSize = Value; }
        protected internal virtual void CopyData(IntPtr Source, IntPtr Dest) { }
        public virtual bool IsValidChar(char InputChar) { return true; }
        protected internal virtual bool GetCanModify() { return true; }
        protected internal virtual bool GetHasConstraints() { return false; }
        protected internal virtual string GetClassDesc() { return ""; }
        protected internal virtual void Bind(bool Binding) { }
        protected internal virtual void FreeBuffers() { }
        protected internal virtual void SetDataSet(TDataSet ADataSet) { FDataSet = ADataSet; }
        protected internal virtual void SetFieldKind(TFieldKind Value) { FFieldKind = Value; }
        protected internal virtual void SetParentField(TObjectField AField) { }

        [ComVisible(false)]
        [CLSCompliant(false)]
        public class FieldClass : ClassReference
        {
            public static TField.FieldClass bvw;
            public static TField.FieldClass Instance;

            public FieldClass()
            {
                FInstanceTypeHandle = typeof(TField).TypeHandle;
            }

            static FieldClass()
            {
                bvw = new TField.FieldClass();
                Instance = bvw;
            }

            /// <summary>Makes a field of this class owned by AOwner (the names the field classes override).</summary>
            public virtual object CreateField(Component AOwner) => CreateInstance(AOwner);
            public virtual object NewObjectField(Component AOwner) => CreateField(AOwner);

            protected internal virtual void CheckTypeSize(int Value)
            {
            }
        }
    }

    [TUnitName("Borland.Vcl.Db")]
    public partial class TDataSet : DelphiComponent
    {
        public TDataSet(Component AOwner) : base(AOwner)
        {
        }

    }

    [TUnitName("Borland.Vcl.Db")]
    public partial class TIntegerField : TNumericField
    {
        public TIntegerField(Component AOwner) : base(AOwner)
        {
        }

        protected internal virtual bool GetValue(ref int Value)
        {
            return false;
        }

        [ComVisible(false)]
        [CLSCompliant(false)]
        public class IntegerFieldMetaclass : TNumericField.NumericFieldFactory
        {
            public static new TIntegerField.IntegerFieldMetaclass Instance;

            public IntegerFieldMetaclass()
            {
                FInstanceTypeHandle = typeof(TIntegerField).TypeHandle;
            }

            static IntegerFieldMetaclass()
            {
                Instance = new TIntegerField.IntegerFieldMetaclass();
            }
        }
    }

    [TUnitName("Borland.Vcl.Db")]
    public partial class TBlobField : TField
    {
        public TBlobField(Component AOwner) : base(AOwner)
        {
        }

        [ComVisible(false)]
        [CLSCompliant(false)]
        public class BlobFieldMetaclass : TField.FieldClass
        {
            public static new TBlobField.BlobFieldMetaclass Instance;

            public BlobFieldMetaclass()
            {
                FInstanceTypeHandle = typeof(TBlobField).TypeHandle;
                FClassParent = TField.FieldClass.Instance;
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
        public class xw : TCollectionItem.nb
        {
            public static TParam.xw bwy;

            public xw()
            {
                FInstanceTypeHandle = typeof(TParam).TypeHandle;
                FClassParent = TCollectionItem.nb.bmq;
            }

            static xw()
            {
                bwy = new TParam.xw();
            }
        }
    }

    [TUnitName("Borland.Vcl.Db")]
    public partial class TFieldDefList : TFlatList
    {
        public TFieldDefList(TDataSet ADataSet) : base(ADataSet)
        {
        }

        protected internal override void UpdateList()
        {
        }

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
