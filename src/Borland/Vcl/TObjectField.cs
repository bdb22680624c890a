/*
 * Implements a field whose value is made up of nested child fields. The field owns its children in
 * FOwnedFields, while FFields is the collection that values, counts and constraints are read from.
 * SetDataSet and SetParentField both point FFields back at the owned list and call DataSetChanged,
 * which pushes the dataset to every child. Values travel as a variant array with one element per
 * child; GetAsString renders that array as a parenthesised list. Changing the field kind closes
 * and reopens the dataset through its designer when one is attached.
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
  public class TObjectField : TField {
    /// <summary>
    /// Equals FOwnedFields after construction and after every SetDataSet or SetParentField; the
    /// virtual GetFields decides what Fields and FieldCount expose.
    /// </summary>
    internal TFields FFields;
    /// <summary>
    /// Children owned and freed by this field; the collection is created without a dataset, which
    /// DataSetChanged fills in later.
    /// </summary>
    internal TFields FOwnedFields;
    internal string FObjectType;
    internal int FTotalSize;
    internal bool FUnNamed;

    /// <summary>
    /// Gives the child collection and each owned child the same dataset, and turns the dataset's
    /// ObjectView on if it is off; a null dataset leaves ObjectView untouched.
    /// </summary>
    internal void DataSetChanged() {
      int I;
      FOwnedFields.FDataSet = DataSet;
      {
        var _TmpForEnd1 = FOwnedFields.Count - 1;
        I = 0;
        if (_TmpForEnd1 >= I)
          do {
            FOwnedFields[I].DataSet = DataSet;
            I++;
          } while (I != _TmpForEnd1 + 1);
      }
      if (DataSet != null && !DataSet.ObjectView)DataSet.ObjectView = true;
    }

    internal void ReadUnNamed(TReader Reader) {
      SetUnNamed(Reader.ReadBoolean());
    }

    internal void WriteUnNamed(TWriter Writer) {
      Writer.WriteBoolean(UnNamed);
    }


    protected internal override void DefineProperties(TFiler Filer) {
      FilerInitState State = new FilerInitState();
      State.Filer = Filer;
      base.DefineProperties(State.Filer);
      State.Filer.DefineProperty(@"UnNamed", new TReaderProc(ReadUnNamed), new TWriterProc(WriteUnNamed), IsUnNamedStored(this, ref State));
    }

    /// <summary>
    /// Releases buffers by delegating to each owned child in turn.
    /// </summary>
    protected internal override void FreeBuffers() {
      int I;
      {
        var _TmpForEnd1 = FOwnedFields.Count - 1;
        I = 0;
        if (_TmpForEnd1 >= I)
          do {
            FOwnedFields[I].FreeBuffers();
            I++;
          } while (I != _TmpForEnd1 + 1);
      }
    }

    protected internal override string GetAsString() {
      string Result;
      // The value is formatted as a list only when the field shows its own children and has at
      // least one. For example, children holding 1 and "a" give "(1, a)" with a comma list
      // separator; otherwise the base text is used.
      if (object.Equals(FFields, FOwnedFields) && FFields.Count > 0) {
        Result = FormatVariant(GetAsVariant());
      }
      else
        Result = base.GetAsString();
      return Result;
    }
    [return: Variant]
    protected internal override object GetAsVariant() {
      object Result;
      int I;
      // A null field yields Null; otherwise the result is a zero-based variant array of FieldCount
      // elements, each the matching child's Value.
      if (IsNull)
        Result = Borland.Vcl.Units.Variants.Null();
      else {
        Result = Borland.Vcl.Units.Variants.VarArrayCreate(new int[2]
          {  0, FieldCount - 1}, 12);
        {
          var _TmpForEnd1 = FieldCount - 1;
          I = 0;
          if (_TmpForEnd1 >= I)
            do {
              VariantHelper.set_Items(Result, new int[1]
                {  I}, GetFieldValue(I));
              I++;
            } while (I != _TmpForEnd1 + 1);
        }
      }
      return Result;
    }

    /// <summary>
    /// The width is 10 plus the children's widths, halved with integer division; for example,
    /// children of width 8 and 12 give (10 + 20) / 2 = 15. With no owned children the width stays
    /// 10.
    /// </summary>
    protected internal override int GetDefaultWidth() {
      int Result;
      int I;
      Result = 10;
      if (FOwnedFields.Count > 0) {
        {
          var _TmpForEnd1 = FOwnedFields.Count - 1;
          I = 0;
          if (_TmpForEnd1 >= I)
            do {
              Result += FOwnedFields[I].GetDefaultWidth();
              I++;
            } while (I != _TmpForEnd1 + 1);
        }
        Result /= 2;
      }
      return Result;
    }

    /// <summary>
    /// Counts through the Fields property, so a subclass that overrides GetFields also changes this
    /// count and the size of the value array.
    /// </summary>
    protected internal int GetFieldCount() {
      return this.Fields.Count;
    }

    protected internal virtual TFields GetFields() {
      return FFields;
    }
    [return: Variant]
    protected internal virtual object GetFieldValue(int Index) {
      return FFields[Index].Value;
    }

    /// <summary>
    /// True if the field itself or any child in FFields has constraints; the loop stops at the
    /// first child that does.
    /// </summary>
    protected internal override bool GetHasConstraints() {
      bool Result;
      int I;
      Result = base.GetHasConstraints();
      if (!Result) {
        {
          var _TmpForEnd1 = FFields.Count - 1;
          I = 0;
          if (_TmpForEnd1 >= I)
            do {
              Result = FFields[I].HasConstraints;
              if (Result)break;
              I++;
            } while (I != _TmpForEnd1 + 1);
        }
      }
      return Result;
    }

    /// <summary>
    /// Reorders a child only when it belongs to FFields; other components are ignored. The cast
    /// expects Component to be a TField.
    /// </summary>
    protected internal override void SetChildOrder(System.ComponentModel.Component Component, int Order) {
      TField Field = (TField)(Component);
      if (FFields.IndexOf(Field) >= 0)Field.Index = Order;
    }

    /// <summary>
    /// FFields is reset to the owned list before the base call, and DataSetChanged runs afterwards
    /// so the children receive the newly assigned dataset.
    /// </summary>
    protected internal override void SetDataSet(TDataSet ADataSet) {
      FFields = FOwnedFields;
      base.SetDataSet(ADataSet);
      DataSetChanged();
    }

    /// <summary>
    /// With a designer attached, the change is wrapped in BeginDesign/EndDesign, and the finally
    /// block runs EndDesign even if a child assignment throws. Without a designer, CheckInactive is
    /// called first. Either way, children get FFieldKind assigned directly, bypassing their own
    /// setters.
    /// </summary>
    protected internal override void SetFieldKind(TFieldKind Value) {
      int I;
      if (FFieldKind != Value) {
        if (DataSet != null && DataSet.FDesigner != null) {
          TDataSetDesigner Designer = DataSet.Designer;
          Designer.BeginDesign();
          try {
            FFieldKind = Value;
            {
              var _TmpForEnd1 = FFields.Count - 1;
              I = 0;
              if (_TmpForEnd1 >= I)
                do {
                  FFields[I].FFieldKind = Value;
                  I++;
                } while (I != _TmpForEnd1 + 1);
            }
          } finally {
            Designer.EndDesign();
          }
        }
        else {
          CheckInactive();
          FFieldKind = Value;
          {
            var _TmpForEnd2 = FFields.Count - 1;
            I = 0;
            if (_TmpForEnd2 >= I)
              do {
                FFields[I].FFieldKind = Value;
                I++;
              } while (I != _TmpForEnd2 + 1);
          }
        }
      }
    }

    protected internal virtual void SetFieldValue(int Index, [In, Variant] object Value) {
      FFields[Index].Value = Value;
    }

    protected internal override void SetParentField(TObjectField AField) {
      FFields = FOwnedFields;
      base.SetParentField(AField);
      DataSetChanged();
    }

    protected internal void SetUnNamed(bool Value) {
      FUnNamed = Value;
    }

    /// <summary>
    /// The number of elements copied is the array's high bound plus one, capped at Size; for
    /// example, an array 0..4 with Size 3 sets children 0, 1 and 2.
    /// </summary>
    protected internal override void SetVarValue([In, Variant] object Value) {
      int I, TmpFor;
      TmpFor = Borland.Vcl.Units.Variants.VarArrayHighBound(Value, 1) + 1;
      if (TmpFor > Size)TmpFor = Size;
      {
        var _TmpForEnd1 = TmpFor - 1;
        I = 0;
        if (_TmpForEnd1 >= I)
          do {
            SetFieldValue(I, VariantHelper.get_Items(Value, new int[1]
              {  I}));
            I++;
          } while (I != _TmpForEnd1 + 1);
      }
    }

    /// <summary>
    /// FFields starts as the owned list, with no dataset until SetDataSet or SetParentField binds
    /// the children.
    /// </summary>
    public TObjectField(System.ComponentModel.Component AOwner) : base(AOwner) {
      FOwnedFields = new TFields(null);
      FFields = FOwnedFields;
    }

    /// <summary>
    /// Base disposal runs first, then the owned children are freed and the reference is nulled;
    /// Disposed_ makes a repeated call do nothing.
    /// </summary>
    public override void Dispose() {
      if (!Disposed_) {
        base.Dispose();
        object _Temp1 = FOwnedFields;
        Borland.Vcl.Units.SysUtils.FreeAndNil(ref _Temp1);
        FOwnedFields = _Temp1 as TFields;
        Disposed_ = true;
      }
    }

    /// <summary>
    /// Reports only owned children whose Owner is Root. Children created with a null owner, as
    /// TFieldDef.CreateField does for sub-fields, are reported only when Root is also null.
    /// </summary>
    protected internal override void GetChildren(TGetChildProc Proc, System.ComponentModel.Component Root) {
      int I;
      TField Field;
      {
        var _TmpForEnd1 = FOwnedFields.Count - 1;
        I = 0;
        if (_TmpForEnd1 >= I)
          do {
            Field = FOwnedFields[I];
            if (object.Equals(TComponentHelper.get_Owner(Field), Root))
              Proc.Invoke(Field);
            I++;
          } while (I != _TmpForEnd1 + 1);
      }
    }
    [CLSCompliantAttribute(false), ComVisibleAttribute(false)]
    public class ObjectFieldFactory : TField.FieldClass {
      public static TObjectField.ObjectFieldFactory Instance;

      public ObjectFieldFactory() {
        FInstanceTypeHandle = typeof(TObjectField).TypeHandle;
        FClassParent = TField.FieldClass.Instance;
      }

      /// <summary>
      /// Empty, so any size is accepted for object fields, including the sizes TFieldDef.SetSize
      /// passes in.
      /// </summary>
      protected internal override void CheckTypeSize(int Value) {
      }

      public override object NewObjectField(System.ComponentModel.Component AOwner) {
        return new TObjectField(AOwner);
      }
      static ObjectFieldFactory() {
        Instance = new TObjectField.ObjectFieldFactory();
        RuntimeHelpers.RunClassConstructor(typeof(TObjectField).TypeHandle);
      }
    }
    [BrowsableAttribute(false)]
    public int FieldCount {
      get {
        return GetFieldCount();
      }
    }
    [BrowsableAttribute(false)]
    public TFields Fields {
      get {
        return GetFields();
      }
    }
    /// <summary>
    /// Exposed as FieldValues; reads and writes go through the virtual GetFieldValue and
    /// SetFieldValue, so subclasses can redirect them.
    /// </summary>
    [BrowsableAttribute(false), IndexerNameAttribute("FieldValues")]
    public object this[int Index] {
      [return: Variant]
      get {
        object Result = GetFieldValue(Index);
        return Result;
      }
      [param: In, Variant]
      set {
        SetFieldValue(Index, value);
      }
    }
    [BrowsableAttribute(false)]
    public bool UnNamed {
      get {
        return FUnNamed;
      }
    }
    [BrowsableAttribute(true)]
    public string ObjectType {
      get {
        return FObjectType;
      }
      set {
        FObjectType = value;
      }
    }
    static TObjectField() {
      RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Db).TypeHandle);
    }

    /// <summary>
    /// With an ancestor, UnNamed is stored only if it differs from the ancestor's value; without
    /// one it is stored only when true, so a false value is never written.
    /// </summary>
    private static bool IsUnNamedStored([In] TObjectField Self, [In] ref FilerInitState State) {
      bool Result;
      if (State.Filer.Ancestor != null) {
        Result = Self.UnNamed != (State.Filer.Ancestor as TObjectField).UnNamed;
      }
      else
        Result = Self.UnNamed;
      return Result;
    }

    /// <summary>
    /// Joins the elements from index 0 to the high bound, with ListSeparator plus a space before
    /// every element after the first. Nested arrays are formatted recursively, so [1, [2, 3]] gives
    /// "(1, (2, 3))" with a comma separator. A non-empty result is wrapped in parentheses, and an
    /// empty one stays empty.
    /// </summary>
    private static string FormatVariant([In, Variant] object V) {
      object vv;
      int I, TmpFor;
      string Result, Sep, Item;
      Result = "";
      if (Borland.Vcl.Units.Variants.VarIsArray(V)) {
        TmpFor = Borland.Vcl.Units.Variants.VarArrayHighBound(V, 1);
        Sep = "";
        {
          var _TmpForEnd1 = TmpFor;
          I = 0;
          if (_TmpForEnd1 >= I)
            do {
              vv = VariantHelper.get_Items(V, new int[1]
                {  I});
              if (Borland.Vcl.Units.Variants.VarIsArray(vv))Item = FormatVariant(vv);
              else
 Item = Borland.Vcl.Units.Variants.VarToStr(vv);
              Result = Result + Sep + Item;
              if (I == 0)Sep = Borland.Vcl.Units.SysUtils.ListSeparator + " ";
              I++;
            } while (I != _TmpForEnd1 + 1);
        }
      }
      else
        Result = Borland.Vcl.Units.Variants.VarToStr(V);
      if (Borland.Delphi.Units.System.String_Compare(Result, "") != 0)Result = "(" + Result + @")";
      return Result;
    }
  }
}
