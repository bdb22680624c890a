/*
 * Describes one field of a dataset's structure (type, size, precision, attributes and optional
 * nested child definitions) and turns that description into a live TField. CreateField calls
 * CreateFieldComponent, which builds the field through the field class that the owning dataset
 * maps to DataType. CreateField then recurses into the child definitions so that object and array
 * fields get their sub-fields. Child definitions live in a TFieldDefs created lazily by
 * GetChildDefs, and Size falls back to the child count when no explicit size is set.
 */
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
    /// <summary>
    /// Created only on first access through GetChildDefs or AddChild; HasChildDefs tests it without
    /// creating it.
    /// </summary>
    internal TFieldDefs FChildDefs;
    internal int FPrecision;
    /// <summary>
    /// Zero means unset, and GetFieldNo then derives the number from the definition's position in
    /// the collection.
    /// </summary>
    internal int FFieldNo;
    internal int FSize;
    internal bool FInternalCalcField;
    internal TFieldType FDataType;
    internal TFieldAttributes FAttributes;
    /// <summary>
    /// Needs a TFieldDefs collection whose dataset knows a field class for DataType; otherwise
    /// GetFieldClass yields null and DatabaseErrorFmt is called with SUnknownFieldType and this
    /// definition's Name.
    /// </summary>
    internal TField CreateFieldComponent(System.ComponentModel.Component Owner, [DefaultParameterValue(null)] TObjectField ParentField, [DefaultParameterValue("")] string FieldName) {
      TField Result;
      TField.FieldClass TempFieldClass;
      System.Reflection.MemberInfo PropInfo;
      TempFieldClass = GetFieldClass();
      if (TempFieldClass == null)
        Borland.Vcl.Units.Db.DatabaseErrorFmt(Borland.Delphi.Units.System.LoadResString(typeof(Borland.Vcl.Units.DBConsts), @"Borland.Vcl.DBConsts:SUnknownFieldType"), new object[]
          {  Name}, null);
      // The field is created before the try block, so any failure while configuring it reaches the
      // catch handler, which frees it.
      Result = TempFieldClass.NewObjectField(Owner) as TField;
      try {
        Result.Size = Size;
        // An explicit FieldName wins, as with array elements named like Tags[0]; with the default
        // empty string the definition's own Name is used.
        if (Borland.Delphi.Units.System.String_Compare(FieldName, "") != 0)Result.FieldName = FieldName;
        else
 Result.FieldName = Name;
        Result.Required = (Attributes & TFieldAttributes.faRequired) != 0;
        Result.ReadOnly = (Attributes & TFieldAttributes.faReadonly) != 0;
        Result.SetFieldType(DataType);
        if (Precision != 0) {
          // Precision is applied through RTTI only when the concrete field class exposes a
          // Precision property; other field types keep their own default.
          PropInfo = Borland.Vcl.Units.TypInfo.GetPropInfo((object)Result, @"Precision", default(TTypeKinds));
          if (PropInfo != null)Borland.Vcl.Units.TypInfo.SetOrdProp((object)Result, PropInfo, Precision);
        }
        // A nested field is attached only to its parent object field. A top-level field is bound
        // to the collection's dataset and gets its field number; for example, the third definition
        // with no explicit FieldNo gets 3.
        if (ParentField != null)
          Result.ParentField = ParentField;
        else {
          Result.DataSet = (Collection as TFieldDefs).DataSet;
          Result.FFieldNo = get_FieldNo();
        }
        // Fixed-width storage is set only on string fields, and only when the faFixed attribute is
        // present or the type is ftFixedChar.
        if (((Attributes & TFieldAttributes.faFixed) != 0)  || (DataType == TFieldType.ftFixedChar)) {
          if (Result is TStringField) (Result as TStringField).FixedChar = true;
        }
        if (InternalCalcField)
          Result.FieldKind = TFieldKind.fkInternalCalc;
        if (((Attributes & TFieldAttributes.faUnNamed) != 0)  && (Result is TObjectField))((Result as TObjectField)).SetUnNamed(true);
      } catch (Exception _E1) {
        object E = _E1 is RuntimeWrappedException ? ((RuntimeWrappedException)_E1).WrappedException : _E1;
        Delphi.Units.System.CurrentException = E;
        // Frees the partly configured field and rethrows, so the caller never receives a field
        // that failed setup.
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

    /// <summary>
    /// Example: a definition at Index 2 with FFieldNo 0 reports 3; a positive value passed to
    /// set_FieldNo overrides this.
    /// </summary>
    internal int GetFieldNo() {
      if (FFieldNo > 0)
        return FFieldNo;
      else
        return Index + 1;
    }

    internal TFieldDef GetParentDef() {
      return (Collection as TFieldDefs).ParentDef;
    }

    internal bool GetRequired() {
      return (Attributes & TFieldAttributes.faRequired) != 0;
    }

    /// <summary>
    /// With child definitions and no explicit size, the child count is reported; for example, a
    /// definition with four children and FSize 0 has Size 4.
    /// </summary>
    internal int GetSize() {
      if (HasChildDefs() && FSize == 0)
        return FChildDefs.Count;
      else
        return FSize;
    }

    /// <summary>
    /// Reader for the streamed Required entry registered in DefineProperties; the value ends up as
    /// the faRequired bit of Attributes.
    /// </summary>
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

    /// <summary>
    /// Changing the type resets Precision to 0 and Size to that type's entry in TypeSizes, so Size
    /// and Precision must be set after DataType or they are overwritten.
    /// </summary>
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

    /// <summary>
    /// When child definitions exist, the new value is dropped unless the type is ftArray, where
    /// Size is the element count. A nonzero size is passed to the field class's CheckTypeSize.
    /// </summary>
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
      // Registers a reader but no writer, so a Required entry found in a stream is loaded while
      // writing never emits one.
      Filer.DefineProperty(@"Required", new TReaderProc(ReadRequired), null, false);
    }

    /// <summary>
    /// Base disposal runs first, then the lazily created child definitions are freed and the field
    /// is set to null; Disposed_ makes repeated calls do nothing.
    /// </summary>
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
      return get_ChildDefs().AddFieldDef();
    }

    /// <summary>
    /// Copy order matters: DataType is assigned before Size and Precision because SetDataType
    /// resets both of them.
    /// </summary>
    public override void Assign(System.MarshalByRefObject Source) {
      int I;
      TFieldDef O;
      if (Source is TFieldDef) {
        // BeginUpdate and EndUpdate bracket the whole copy when the definition is in a collection;
        // the finally block keeps the pair matched even if an assignment throws.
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
          // Existing children are cleared first, then each source child is deep-copied through
          // AddChild().Assign, which recurses into nested definitions.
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

    /// <summary>
    /// FieldName defaults to empty (meaning use Name) and CreateChildren defaults to true.
    /// Sub-fields are created with no owner component and with the new field as their parent.
    /// </summary>
    public TField CreateField(System.ComponentModel.Component Owner, [DefaultParameterValue(null)] TObjectField ParentField, [In, DefaultParameterValue("")] string FieldName, [DefaultParameterValue(true)] bool CreateChildren) {
      TField Result;
      int I, TmpFor;
      string _TmpStr1;
      Result = CreateFieldComponent(Owner, ParentField, FieldName);
      if (CreateChildren && (HasChildDefs()) ) {
        if (DataType == TFieldType.ftArray) {
          // An array definition uses its first child definition as the element template. With Size
          // 3 and field name Tags, this builds Tags[0], Tags[1] and Tags[2]; when the dataset has
          // SparseArrays on, only Tags[0] is made.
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
            // A non-array definition creates one sub-field per child definition, in order, and
            // each recurses into its own children.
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
      return (FChildDefs != null)  && (FChildDefs.Count > 0) ;
    }
    /// <summary>
    /// Class reference for TFieldDef; it creates a definition either with full column details or
    /// empty inside a given collection.
    /// </summary>
    [CLSCompliantAttribute(false), ComVisibleAttribute(false)]
    public class FieldDefFactory : TNamedItem.NamedItemMetaclass {
      public static TFieldDef.FieldDefFactory Instance;

      public FieldDefFactory() {
        FInstanceTypeHandle = typeof(TFieldDef).TypeHandle;
        FClassParent = TNamedItem.NamedItemMetaclass.Instance;
      }

      public virtual object NewFieldDef(TFieldDefs Owner, [In] string Name, TFieldType DataType, int Size, bool Required, int FieldNo) {
        return new TFieldDef(Owner, Name, DataType, Size, Required, FieldNo);
      }

      public override object NewFieldDefInCollection(TCollection Collection) {
        return new TFieldDef(Collection);
      }
      static FieldDefFactory() {
        Instance = new TFieldDef.FieldDefFactory();
        RuntimeHelpers.RunClassConstructor(typeof(TFieldDef).TypeHandle);
      }
    }

    /// <summary>
    /// FieldNo is never streamed; it comes from the position in the collection unless set_FieldNo
    /// assigns it.
    /// </summary>
    public bool stored_FieldNo() {
      return false;
    }

    public int get_FieldNo() {
      return GetFieldNo();
    }

    public void set_FieldNo(int Value) {
      FFieldNo = Value;
    }

    public bool stored_ChildDefs() {
      return HasChildDefs();
    }

    public TFieldDefs get_ChildDefs() {
      return GetChildDefs();
    }

    public void set_ChildDefs(TFieldDefs Value) {
      SetChildDefs(Value);
    }
    [TAliasType(typeof(TField.FieldClass)), BrowsableAttribute(false)]
    public TField.FieldClass FieldClass {
      [return: TAliasType(typeof(TField.FieldClass))]
      get {
        return GetFieldClass();
      }
    }
    [BrowsableAttribute(false)]
    public TFieldDef ParentDef {
      get {
        return GetParentDef();
      }
    }
    [BrowsableAttribute(false)]
    public bool Required {
      get {
        return GetRequired();
      }
      set {
        SetRequired(value);
      }
    }
    [BrowsableAttribute(true), DefaultValueAttribute((short)0)]
    public TFieldAttributes Attributes {
      get {
        return FAttributes;
      }
      set {
        SetAttributes(value);
      }
    }
    [BrowsableAttribute(true), DefaultValueAttribute((short)0)]
    public TFieldType DataType {
      get {
        return FDataType;
      }
      set {
        SetDataType(value);
      }
    }
    [BrowsableAttribute(false)]
    public bool InternalCalcField {
      get {
        return FInternalCalcField;
      }
      set {
        FInternalCalcField = value;
      }
    }
    [BrowsableAttribute(true), DefaultValueAttribute(0)]
    public int Precision {
      get {
        return FPrecision;
      }
      set {
        SetPrecision(value);
      }
    }
    [BrowsableAttribute(true), DefaultValueAttribute(0)]
    public int Size {
      get {
        return GetSize();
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
