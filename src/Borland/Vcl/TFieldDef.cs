using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.ComponentModel;
using Borland.Delphi;
using Borland.Delphi.Units;
using Borland.Vcl.Units;


namespace Borland.Vcl {
  [TUnitName("Borland.Vcl.Db")]
  public partial class TFieldDef : TNamedItem {
    internal TFieldDefs FChildDefs;
    internal int FPrecision;
    internal int FFieldNo;
    internal int FSize;
    internal bool FInternalCalcField;
    internal TFieldType FDataType;
    internal TFieldAttributes FAttributes;
    internal TField CreateFieldComponent(System.ComponentModel.Component Owner, [DefaultParameterValue(null)] TObjectField ParentField, [DefaultParameterValue("")] string FieldName) {
      TField Result;
      TField.FieldClass TempFieldClass;
      System.Reflection.MemberInfo PropInfo;
      TempFieldClass = GetFieldClass();
      if (TempFieldClass == null)
        Borland.Vcl.Units.Db.DatabaseErrorFmt(Borland.Delphi.Units.System.LoadResString(typeof(Borland.Vcl.Units.DBConsts), @"Borland.Vcl.DBConsts:SUnknownFieldType"), new object[]
          {  Name}, null);
      Result = TempFieldClass.NewObjectField(Owner) as TField;
      try {
        Result.Size = Size;
        if (Borland.Delphi.Units.System.String_Compare(FieldName, "") != 0)Result.FieldName = FieldName;
        else
 Result.FieldName = Name;
        Result.Required = (Attributes & TFieldAttributes.faRequired) != 0;
        Result.ReadOnly = (Attributes & TFieldAttributes.faReadonly) != 0;
        Result.SetFieldType(DataType);
        if (Precision != 0) {
          PropInfo = Borland.Vcl.Units.TypInfo.GetPropInfo((object)Result, @"Precision", default(TTypeKinds));
          if (PropInfo != null)Borland.Vcl.Units.TypInfo.SetOrdProp((object)Result, PropInfo, Precision);
        }
        if (ParentField != null)
          Result.ParentField = ParentField;
        else {
          Result.DataSet = (Collection as TFieldDefs).DataSet;
          Result.FFieldNo = get_FieldNo();
        }
        if (((Attributes & TFieldAttributes.faFixed) != 0)  || (DataType == TFieldType.ftFixedChar)) {
          if (Result is TStringField) (Result as TStringField).FixedChar = true;
        }
        if (InternalCalcField)
          Result.FieldKind = TFieldKind.fkInternalCalc;
        if (((Attributes & TFieldAttributes.faUnNamed) != 0)  && (Result is TObjectField))((Result as TObjectField)).SetUnNamed(true);
      } catch (Exception _E1) {
        object E = _E1 is RuntimeWrappedException ? ((RuntimeWrappedException)_E1).WrappedException : _E1;
        Delphi.Units.System.CurrentException = E;
        Result.Free();
        throw;
      }
      return Result;
    }

    internal TFieldDefs GetChildDefs() {
      if (FChildDefs == null)
        FChildDefs = new TFieldDefs(this);
      return FChildDefs;
    }

    [return: TAliasType(typeof(TField.FieldClass))]
    internal TField.FieldClass GetFieldClass() {
      if (Collection is TFieldDefs)
        return (Collection as TFieldDefs).DataSet.GetFieldClass(DataType);
      else
        return null;
    }

    internal int GetFieldNo() {
      if (FFieldNo > 0)
        return FFieldNo;
      else
        return Index + 1;
    }

    internal TFieldDef GetParentDef() {
      TFieldDef Result = (Collection as TFieldDefs).ParentDef;
      return Result;
    }

    internal bool GetRequired() {
      bool Result = (Attributes & TFieldAttributes.faRequired) != 0;
      return Result;
    }

    internal int GetSize() {
      if (HasChildDefs() && FSize == 0)
        return FChildDefs.Count;
      else
        return FSize;
    }

    internal void ReadRequired(TReader Reader) {
      SetRequired(Reader.ReadBoolean());
    }

    internal void SetAttributes(TFieldAttributes Value) {
      FAttributes = Value;
      Changed(false);
    }

    internal void SetChildDefs(TFieldDefs Value) {
      get_ChildDefs().Assign(Value);
    }

    internal void SetDataType(TFieldType Value) {
      FDataType = Value;
      FPrecision = 0;
      FSize = Borland.Vcl.Units.Db.TypeSizes[(int)(Value)];
      Changed(false);
    }

    internal void SetPrecision(int Value) {
      FPrecision = Value;
      Changed(false);
    }

    internal void SetRequired(bool Value) {
      if (Value)Attributes |= TFieldAttributes.faRequired;
      else
 Attributes = Attributes & ~TFieldAttributes.faRequired;
    }

    internal void SetSize(int Value) {
      TField.FieldClass TempFieldClass;
      if ((!HasChildDefs())  || (DataType == TFieldType.ftArray)) {
        FSize = Value;
        Changed(false);
        TempFieldClass = FieldClass;
        if (TempFieldClass != null)if (Size != 0)TempFieldClass.CheckTypeSize(Size);
      }
    }


    protected internal override void DefineProperties(TFiler Filer) {
      base.DefineProperties(Filer);
      Filer.DefineProperty(@"Required", new TReaderProc(ReadRequired), null, false);
    }

    public override void Dispose() {
      if (!Disposed_) {
        base.Dispose();
        object _Temp1 = FChildDefs;
        Borland.Vcl.Units.SysUtils.FreeAndNil(ref _Temp1);
        FChildDefs = _Temp1 as TFieldDefs;
        Disposed_ = true;
      }
    }

    public TFieldDef AddChild() {
      TFieldDef Result = get_ChildDefs().AddFieldDef();
      return Result;
    }

    public override void Assign(System.MarshalByRefObject Source) {
      int I;
      TFieldDef O;
      if (Source is TFieldDef) {
        if (Collection != null)
          Collection.BeginUpdate();
        try {
          O = Source as TFieldDef;
          Name = O.Name;
          DataType = O.DataType;
          Size = O.Size;
          Precision = O.Precision;
          Attributes = O.Attributes;
          InternalCalcField = O.InternalCalcField;
          if (HasChildDefs())
            get_ChildDefs().Clear();
          if (O.HasChildDefs()) {
            {
              var _TmpForEnd1 = O.get_ChildDefs().Count - 1;
              I = 0;
              if (_TmpForEnd1 >= I)
                do {
                  AddChild().Assign(O.get_ChildDefs()[I]);
                  I++;
                } while (I != _TmpForEnd1 + 1);
            }
          }
        } finally {
          if (Collection != null)
            Collection.EndUpdate();
        }
      }
      else
        base.Assign(Source);
    }

    public TField CreateField(System.ComponentModel.Component Owner, [DefaultParameterValue(null)] TObjectField ParentField, [In, DefaultParameterValue("")] string FieldName, [DefaultParameterValue(true)] bool CreateChildren) {
      TField Result;
      int I, TmpFor;
      string _TmpStr1;
      Result = CreateFieldComponent(Owner, ParentField, FieldName);
      if (CreateChildren && (HasChildDefs()) ) {
        if (DataType == TFieldType.ftArray) {
          TmpFor = (Collection as TFieldDefs).DataSet.SparseArrays ? 1 : Size;
          {
            var _TmpForEnd1 = TmpFor - 1;
            I = 0;
            if (_TmpForEnd1 >= I)
              do {
                get_ChildDefs()[0].CreateField(null, Result as TObjectField, Borland.Vcl.Units.SysUtils.Format(_TmpStr1 = @"%s[%d]", new object[]
                  {  Result.FieldName, I}), true);
                I++;
              } while (I != _TmpForEnd1 + 1);
          }
        }
        else {
          {
            var _TmpForEnd2 = get_ChildDefs().Count - 1;
            I = 0;
            if (_TmpForEnd2 >= I)
              do {
                get_ChildDefs()[I].CreateField(null, Result as TObjectField, "", true);
                I++;
              } while (I != _TmpForEnd2 + 1);
          }
        }
      }
      return Result;
    }

    public bool HasChildDefs() {
      bool Result = (FChildDefs != null)  && (FChildDefs.Count > 0) ;
      return Result;
    }
    [CLSCompliantAttribute(false), ComVisibleAttribute(false)]
    public class FieldDefFactory : TNamedItem.NamedItemMetaclass {
      public static TFieldDef.FieldDefFactory Instance;

      public FieldDefFactory() {
        FInstanceTypeHandle = typeof(TFieldDef).TypeHandle;
        FClassParent = TNamedItem.NamedItemMetaclass.Instance;
      }

      public virtual object NewFieldDef(TFieldDefs Owner, [In] string Name, TFieldType DataType, int Size, bool Required, int FieldNo) {
        object Result = new TFieldDef(Owner, Name, DataType, Size, Required, FieldNo);
        return Result;
      }

      public override object NewFieldDefInCollection(TCollection Collection) {
        object Result = new TFieldDef(Collection);
        return Result;
      }
      static FieldDefFactory() {
        Instance = new TFieldDef.FieldDefFactory();
        RuntimeHelpers.RunClassConstructor(typeof(TFieldDef).TypeHandle);
      }
    }

    public bool stored_FieldNo() {
      bool Result = false;
      return Result;
    }

    public int get_FieldNo() {
      int Result = GetFieldNo();
      return Result;
    }

    public void set_FieldNo(int Value) {
      FFieldNo = Value;
    }

    public bool stored_ChildDefs() {
      bool Result = HasChildDefs();
      return Result;
    }

    public TFieldDefs get_ChildDefs() {
      TFieldDefs Result = GetChildDefs();
      return Result;
    }

    public void set_ChildDefs(TFieldDefs Value) {
      SetChildDefs(Value);
    }
    [TAliasType(typeof(TField.FieldClass)), BrowsableAttribute(false)]
    public TField.FieldClass FieldClass {
      [return: TAliasType(typeof(TField.FieldClass))]
      get {
        TField.FieldClass Result = GetFieldClass();
        return Result;
      }
    }
    [BrowsableAttribute(false)]
    public TFieldDef ParentDef {
      get {
        TFieldDef Result = GetParentDef();
        return Result;
      }
    }
    [BrowsableAttribute(false)]
    public bool Required {
      get {
        bool Result = GetRequired();
        return Result;
      }
      set {
        SetRequired(value);
      }
    }
    [BrowsableAttribute(true), DefaultValueAttribute((short)0)]
    public TFieldAttributes Attributes {
      get {
        TFieldAttributes _Temp1 = FAttributes;
        return _Temp1;
      }
      set {
        SetAttributes(value);
      }
    }
    [BrowsableAttribute(true), DefaultValueAttribute((short)0)]
    public TFieldType DataType {
      get {
        TFieldType Result = FDataType;
        return Result;
      }
      set {
        SetDataType(value);
      }
    }
    [BrowsableAttribute(false)]
    public bool InternalCalcField {
      get {
        bool Result = FInternalCalcField;
        return Result;
      }
      set {
        FInternalCalcField = value;
      }
    }
    [BrowsableAttribute(true), DefaultValueAttribute(0)]
    public int Precision {
      get {
        int Result = FPrecision;
        return Result;
      }
      set {
        SetPrecision(value);
      }
    }
    [BrowsableAttribute(true), DefaultValueAttribute(0)]
    public int Size {
      get {
        int Result = GetSize();
        return Result;
      }
      set {
        SetSize(value);
      }
    }
    static TFieldDef() {
      RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Db).TypeHandle);
    }

    public TFieldDef(TCollection Collection) : base(Collection) {
    }
  }
}
