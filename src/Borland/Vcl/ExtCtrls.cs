/*
 * Defines an exception type for grid panel errors and the row and column items that hold a size
 * style, a value and a size. Each type has a nested class-reference type with a single shared
 * Instance. That Instance records the type handle, links to its parent class reference and creates
 * new objects through virtual CreateInstance overloads. Static constructors run the ExtCtrls
 * unit's class constructor before a type is used. Static helpers take the class reference as Self
 * and forward the work to ExceptionHelper and TObjectHelper.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;


using Borland.Delphi;
namespace Borland.Vcl {
  using Borland.Vcl.Units;


  #region EGridPanelException
  [TUnitName("Borland.Vcl.ExtCtrls")]
  public class EGridPanelException: System.Exception {
    [ComVisible(false)]
    [CLSCompliant(false)]
      public new class EGridPanelExceptionClass: ClassReference {
      public EGridPanelExceptionClass(): base() {
        FInstanceTypeHandle = typeof(EGridPanelException).TypeHandle;
      }
      public static EGridPanelExceptionClass Instance;
      /// <summary>
      /// Creates Instance first, then forces the outer type's static constructor, so the unit
      /// initialization has run before any exception is built through this reference.
      /// </summary>
      static EGridPanelExceptionClass() {
        Instance=new EGridPanelExceptionClass();
        #pragma warning disable 219
        RuntimeHelpers.RunClassConstructor(typeof(EGridPanelException).TypeHandle);
        #pragma warning restore 219
      }
      /// <summary>
      /// The three overloads mirror the exception's three constructors, so code that only holds a
      /// class reference can still create an instance.
      /// </summary>
      public virtual System.Object CreateInstance() {return new EGridPanelException();}
      public virtual System.Object CreateInstance(string message) {return new EGridPanelException(message);}
      public virtual System.Object CreateInstance(string message, Exception innerException) {return new EGridPanelException(message, innerException);}
    }

    [TMethodAttribute(MethodKind.mkStaticFunction)]
    public static System.Exception CreateFmt(EGridPanelExceptionClass Self, [In] string Msg, [In] params System.Object[] Args) {
      object resul;
      resul = ExceptionHelper.CreateFmt(Self, Msg, Args);
      return (System.Exception)resul;
    }
    
    [TMethodAttribute(MethodKind.mkStaticFunction)]
    public static System.Exception CreateHelp(EGridPanelExceptionClass Self, [In] string Msg, int AHelpContext) {
      object resul;
      resul = ExceptionHelper.CreateHelp(Self, Msg, AHelpContext);
      return (System.Exception)resul;
    }
    
    [TMethodAttribute(MethodKind.mkStaticFunction)]
    public static System.Exception CreateFmtHelp(EGridPanelExceptionClass Self, [In] string Msg, [In] System.Object[] Args, int AHelpContext) {
      object resul;
      resul = ExceptionHelper.CreateFmtHelp(Self, Msg, Args, AHelpContext);
      return (System.Exception)resul;
    }
    
    public void  Free() {
      TObjectHelper.Free(this);
    }

    [return: TAliasTypeAttribute(typeof(ClassReference))]
    public ClassReference ClassType() {
      ClassReference resul;
      resul = TObjectHelper.ClassType(this);
      return resul;
    }

    [TMethodAttribute(MethodKind.mkStaticFunction)]
    public static string ClassName(EGridPanelExceptionClass Self) {
      string resul;
      resul = TObjectHelper.ClassName(Self);
      return resul;
    }
    
    [TMethodAttribute(MethodKind.mkStaticFunction)]
    public static bool ClassNameIs(EGridPanelExceptionClass Self, [In] string Name) {
      bool resul;
      resul = TObjectHelper.ClassNameIs(Self, Name);
      return resul;
    }
    
    [return: TAliasTypeAttribute(typeof(ClassReference))]
    [TMethodAttribute(MethodKind.mkStaticFunction)]
    public static ClassReference ClassParent(EGridPanelExceptionClass Self) {
      ClassReference resul;
      resul = TObjectHelper.ClassParent(Self);
      return resul;
    }
    
    [TMethodAttribute(MethodKind.mkStaticFunction)]
    public static Type ClassInfo(EGridPanelExceptionClass Self) {
      Type resul;
      resul = TObjectHelper.ClassInfo(Self);
      return resul;
    }
    
    [TMethodAttribute(MethodKind.mkStaticFunction)]
    public static bool InheritsFrom(EGridPanelExceptionClass Self, ClassReference AClass) {
      bool resul;
      resul = TObjectHelper.InheritsFrom(Self, AClass);
      return resul;
    }

    [TMethodAttribute(MethodKind.mkStaticFunction)]
    public static System.Reflection.MemberInfo MethodAddress(EGridPanelExceptionClass Self, [In] string AName) {
      object resul;
      resul = TObjectHelper.MethodAddress(Self, AName);
      return (System.Reflection.MemberInfo)resul;
    }
    
    [TMethodAttribute(MethodKind.mkStaticFunction)]
    public static string MethodName(EGridPanelExceptionClass Self, System.Reflection.MemberInfo ACode) {
      string resul;
      resul = TObjectHelper.MethodName(Self, ACode);
      return resul;
    }
    
    public object FieldAddress([In] string AName) {
      object resul;
      resul = TObjectHelper.FieldAddress(this, AName);
      return resul;
    }
    
    public void  Dispatch(ref object Message) {
      TObjectHelper.Dispatch(this, ref Message);
    }
    
    #region Statics
      #region Destructor Hiders
      #endregion Destructor Hiders
      /// <summary>
      /// Triggers the ExtCtrls unit class constructor the first time this exception type is
      /// touched.
      /// </summary>
      static EGridPanelException() {
        #pragma warning disable 219
        RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.ExtCtrls).TypeHandle);
        #pragma warning restore 219
      }
    #endregion Statics
    public EGridPanelException () : base() {}
    public EGridPanelException(string message) : base(message) {}
    public EGridPanelException(string message, Exception innerException) : base(message, innerException) {}
  };
  #endregion EGridPanelException


  #region TCellItem = class(TCollectionItem)
  /// <summary>
  ///  Base grid item type for sizing cell. Used as a base type for
  ///  TRowItem and TColumnItem
  /// </summary>
  [TUnitName("Borland.Vcl.ExtCtrls")]
  public class TCellItem: TCollectionItem {
    [ComVisible(false)]
    [CLSCompliant(false)]
      public new class TCellItemClass: TCollectionItem.TCollectionItemClass {
      public TCellItemClass(): base() {
          FInstanceTypeHandle = typeof(TCellItem).TypeHandle;
          FClassParent = TCollectionItem.TCollectionItemClass.Instance;
        }
      public static TCellItemClass Instance;
      static TCellItemClass() {
        Instance=new TCellItemClass();
        #pragma warning disable 219
        RuntimeHelpers.RunClassConstructor(typeof(TCellItem).TypeHandle);
        #pragma warning restore 219
      }
      /// <summary>
      /// Lets a collection holding this class reference create items of the right type without
      /// naming the concrete class.
      /// </summary>
      public override System.Object CreateInstance(TCollection Collection) {return new TCellItem(Collection);}
    }
    /// <summary>
    /// Whether Value is read as an absolute pixel count or as another style such as a percentage;
    /// it starts as ssPercent in the constructor.
    /// </summary>
    internal TSizeStyle FSizeStyle;
    internal double FValue;
    /// <summary>
    /// Computed size of the cell; SetValue writes it only under ssAbsolute, and the Size setter
    /// writes it without raising a change notification.
    /// </summary>
    internal int FSize;
    /// <summary>
    /// Flag kept with each item but left out of AssignTo, so a copied item keeps its own setting.
    /// </summary>
    internal bool FAutoAdded;
    
    /// <summary>
    /// Copies style, value and size only when Dest is a TCellItem; for any other Dest the call does
    /// nothing and never falls back to the base AssignTo.
    /// </summary>
    protected internal override void AssignTo(System.MarshalByRefObject Dest) {
      if ((object)Dest is TCellItem) {
        TCellItem TCellItem_ = Dest as TCellItem;
        TCellItem_.FSizeStyle = FSizeStyle;
        TCellItem_.FValue = FValue;
        TCellItem_.FSize = FSize;
      } 
    }
    
    /// <summary>
    /// Changing the style leaves FValue and FSize as they are; it only raises Changed, and nothing
    /// is raised when the style stays the same.
    /// </summary>
    protected internal void SetSizeStyle(TSizeStyle Value) {
      if (Value != FSizeStyle) {
        FSizeStyle = Value;
        Changed(false);
      }
    }
    
    /// <summary>
    /// Compares the incoming value before any rounding and raises Changed only when it differs from
    /// the stored FValue.
    /// </summary>
    protected internal void SetValue(double Value) {
      if (Value != FValue) {
        // Under ssAbsolute the value is rounded to whole units and stored in both fields; for
        // example 12.6 becomes FSize 13 and FValue 13.0.
        if (FSizeStyle == 0/*ssAbsolute*/) {
          FSize = (int)(Borland.Delphi.Units.System.Round(Value));
          FValue = FSize;
        } else {
          // For other styles the value is kept unrounded and FSize is left unchanged.
          FValue = Value;
        }
        // Passing false reports the change for this item alone instead of for the whole
        // collection.
        Changed(false);
      }
    }
    
    protected internal int Size {
      get {
        return FSize;
      }
      set {
        FSize = value;
      }
    }
    
    /// <summary>
    /// Getter and setter read and write FAutoAdded directly with no change notification.
    /// </summary>
    protected internal bool AutoAdded {
      get {
        return FAutoAdded;
      }
      set {
        FAutoAdded = value;
      }
    }
    
    /// <summary>
    /// Sets ssPercent as the starting style so that it matches the DefaultValue attribute on
    /// SizeStyle below.
    /// </summary>
    public TCellItem(TCollection Collection) : base(Collection) {
      FSizeStyle = TSizeStyle.ssPercent/*ssPercent*/;
    }
    
    [BrowsableAttribute(true)]
    [DefaultValue(TSizeStyle.ssPercent)]
    public TSizeStyle SizeStyle {
      get {
        return FSizeStyle;
      }
      set {
        SetSizeStyle(value);
      }
    }
    
    [BrowsableAttribute(true)]
    public double Value {
      get {
        return FValue;
      }
      set {
        SetValue(value);
      }
    }
    
    #region Statics
      #region Destructor Hiders
      #endregion Destructor Hiders
      static TCellItem() {
        #pragma warning disable 219
        RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.ExtCtrls).TypeHandle);
        #pragma warning restore 219
      }
    #endregion Statics
  };
  #endregion TCellItem = class(TCollectionItem)


  #region TRowItem = class(TCellItem)
  [TUnitName("Borland.Vcl.ExtCtrls")]
  public class TRowItem: TCellItem {
    [ComVisible(false)]
    [CLSCompliant(false)]
      public new class TRowItemClass: TCellItem.TCellItemClass {
      public TRowItemClass(): base() {
          FInstanceTypeHandle = typeof(TRowItem).TypeHandle;
          FClassParent = TCellItem.TCellItemClass.Instance;
        }
      public static TRowItemClass Instance;
      static TRowItemClass() {
        Instance=new TRowItemClass();
        #pragma warning disable 219
        RuntimeHelpers.RunClassConstructor(typeof(TRowItem).TypeHandle);
        #pragma warning restore 219
      }
      public override System.Object CreateInstance(TCollection Collection) {return new TRowItem(Collection);}
    }
    #region Statics
      #region Destructor Hiders
      #endregion Destructor Hiders
      static TRowItem() {
        #pragma warning disable 219
        RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.ExtCtrls).TypeHandle);
        #pragma warning restore 219
      }
    #endregion Statics
    /// <summary>
    /// Row items keep all of TCellItem's sizing behaviour and only give the row collection a
    /// distinct item type.
    /// </summary>
    public TRowItem(TCollection Collection) : base(Collection) {}
  };
  #endregion TRowItem = class(TCellItem)


  #region TColumnItem = class(TCellItem)
  [TUnitName("Borland.Vcl.ExtCtrls")]
  public class TColumnItem: TCellItem {
    [ComVisible(false)]
    [CLSCompliant(false)]
      public new class TColumnItemClass: TCellItem.TCellItemClass {
      public TColumnItemClass(): base() {
          FInstanceTypeHandle = typeof(TColumnItem).TypeHandle;
          FClassParent = TCellItem.TCellItemClass.Instance;
        }
      public static TColumnItemClass Instance;
      static TColumnItemClass() {
        Instance=new TColumnItemClass();
        #pragma warning disable 219
        RuntimeHelpers.RunClassConstructor(typeof(TColumnItem).TypeHandle);
        #pragma warning restore 219
      }
      public override System.Object CreateInstance(TCollection Collection) {return new TColumnItem(Collection);}
    }
    #region Statics
      #region Destructor Hiders
      #endregion Destructor Hiders
      static TColumnItem() {
        #pragma warning disable 219
        RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.ExtCtrls).TypeHandle);
        #pragma warning restore 219
      }
    #endregion Statics
    /// <summary>
    /// Column items add no fields or behaviour of their own to TCellItem.
    /// </summary>
    public TColumnItem(TCollection Collection) : base(Collection) {}
  };
  #endregion TColumnItem = class(TCellItem)
} // !namespace Borland.Vcl
