namespace Borland.Vcl.Units {
using System;
  public sealed class Contnrs {
    /// <summary>
    /// Forces the static constructors of the units this code depends on to run first, in the listed
    /// order, so their state exists before InitializeUnit runs.
    /// </summary>
    static Contnrs() {
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SysUtils).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Classes).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Math).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(RTLConsts).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Variants).TypeHandle);
      InitializeUnit();
    }
    /// <summary>
    /// Copies one item and its data into the bucket list passed as AInfo, and always sets AContinue
    /// to true so the caller keeps going. If AInfo is not a TCustomBucketList, the as cast yields
    /// null and the Add call throws.
    /// </summary>
    internal static void AssignProc(object AInfo, object AItem, object AData, out bool AContinue) {
      AContinue = true;
      (AInfo as TCustomBucketList).Add(AItem, AData);
    }
    public static void InitializeUnit(){
    }
  }
}
