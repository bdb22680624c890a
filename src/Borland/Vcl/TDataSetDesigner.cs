/*
 * Attaches a design-time helper to a dataset. The constructor stores the helper in the dataset's
 * FDesigner slot, and Dispose clears that slot again. BeginDesign and EndDesign bracket a
 * structural change: BeginDesign closes the dataset if it is active, and EndDesign reopens it in
 * browse state afterwards. FSaveActive carries the "was it open" flag between the two calls. A
 * nested factory serves as the class reference that creates designers, and the static members
 * forward class queries to TObjectHelper.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.ComponentModel;
using Borland.Delphi;
using Borland.Delphi.Units;
using Borland.Vcl.Units;


namespace Borland.Vcl {
  [TUnitName("Borland.Vcl.Db")]
  public class TDataSetDesigner : System.IDisposable {
    internal TDataSet FDataSet;
    /// <summary>
    /// True between BeginDesign and EndDesign when the dataset was open at BeginDesign; it tells
    /// EndDesign to reopen the dataset.
    /// </summary>
    internal bool FSaveActive;
    protected internal bool Disposed_;

    /// <summary>
    /// Links both ways, so the dataset and this helper point at each other until Dispose breaks the
    /// link.
    /// </summary>
    public TDataSetDesigner(TDataSet DataSet) {
      FDataSet = DataSet;
      FDataSet.FDesigner = this;
    }

    /// <summary>
    /// Disposed_ makes a second call do nothing, so the dataset's FDesigner is cleared only once.
    /// </summary>
    public virtual void Dispose() {
      if (!Disposed_) {
        FDataSet.FDesigner = null;
        Disposed_ = true;
      }
    }

    public void BeginDesign() {
      FSaveActive = FDataSet.Active;
      if (FSaveActive) {
        // The state goes to inactive before the cursor closes, the reverse of EndDesign, which
        // opens the cursor before switching to browse.
        FDataSet.SetState(TDataSetState.dsInactive);
        FDataSet.CloseCursor();
      }
    }

    public virtual void DataEvent(TDataEvent Event, object Info) {
    }

    public void EndDesign() {
      if (FSaveActive) {
        try {
          FDataSet.OpenCursor(false);
          FDataSet.SetState(TDataSetState.dsBrowse);
        } catch (Exception _E1) {
          // Objects thrown that are not Exception arrive wrapped in RuntimeWrappedException, so
          // the wrapped object is unwrapped and recorded as the current exception before cleanup.
          object E = _E1 is RuntimeWrappedException ? ((RuntimeWrappedException)_E1).WrappedException : _E1;
          Delphi.Units.System.CurrentException = E;
          // If reopening fails, the dataset is left inactive with its cursor closed and the
          // original exception is rethrown.
          FDataSet.SetState(TDataSetState.dsInactive);
          FDataSet.CloseCursor();
          throw;
        }
      }
      // Reached only when no exception escapes, that is after a successful reopen or when the
      // dataset was not open at BeginDesign.
      FSaveActive = false;
    }
    [BrowsableAttribute(false)]
    public TDataSet DataSet {
      get {
        return FDataSet;
      }
    }

    public void Free() {
      TObjectHelper.Free(this);
    }
    [CLSCompliantAttribute(false), ComVisibleAttribute(false)]
    public class DataSetDesignerFactory : ClassReference {
      public static DataSetDesignerFactory Instance;

      public DataSetDesignerFactory() {
        FInstanceTypeHandle = typeof(TDataSetDesigner).TypeHandle;
      }

      public virtual object NewDataSetDesigner(TDataSet DataSet) {
        return new TDataSetDesigner(DataSet);
      }
      /// <summary>
      /// Creates the shared Instance and then forces TDataSetDesigner's static constructor to run,
      /// which in turn runs the Db unit's class constructor.
      /// </summary>
      static DataSetDesignerFactory() {
        Instance = new TDataSetDesigner.DataSetDesignerFactory();
        RuntimeHelpers.RunClassConstructor(typeof(TDataSetDesigner).TypeHandle);
      }
    }

    [return: TAliasType(typeof(ClassReference))]
    public ClassReference ClassType() {
      return TObjectHelper.ClassType(this);
    }
    [TMethod(4u)]
    public static string ClassName(DataSetDesignerFactory Self) {
      return TObjectHelper.ClassName(Self);
    }
    [TMethod(4u)]
    public static bool ClassNameIs(DataSetDesignerFactory Self, [In] string Name) {
      return TObjectHelper.ClassNameIs(Self, Name);
    }
    [TMethod(4u)]
    [return: TAliasType(typeof(ClassReference))]
    public static ClassReference ClassParent(DataSetDesignerFactory Self) {
      return TObjectHelper.ClassParent(Self);
    }
    [TMethod(4u)]
    public static Type ClassInfo(DataSetDesignerFactory Self) {
      return TObjectHelper.ClassInfo(Self);
    }
    [TMethod(4u)]
    public static bool InheritsFrom(DataSetDesignerFactory Self, ClassReference AClass) {
      return TObjectHelper.InheritsFrom(Self, AClass);
    }
    [TMethod(4u)]
    public static MemberInfo MethodAddress(DataSetDesignerFactory Self, [In] string AName) {
      return TObjectHelper.MethodAddress(Self, AName);
    }
    [TMethod(4u)]
    public static string MethodName(DataSetDesignerFactory Self, MemberInfo ACode) {
      return TObjectHelper.MethodName(Self, ACode);
    }

    public object FieldAddress([In] string AName) {
      return TObjectHelper.FieldAddress(this, AName);
    }

    public void Dispatch(ref object Message) {
      TObjectHelper.Dispatch(this, ref Message);
    }
    static TDataSetDesigner() {
      RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Db).TypeHandle);
    }
  }
}
