/*
 * Holds key/value pairs for lookup fields, stored as TLookupListEntry objects in an object list,
 * and answers lookups by linear search. Add wraps each pair in a new entry. ValueOfKey scans the
 * entries in insertion order and returns the value of the first entry whose key compares equal, or
 * Null when none does.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Delphi.Units;
using Borland.Vcl.Units;


namespace Borland.Vcl {
  [TUnitName("Borland.Vcl.Db")]
  public class TLookupList : TObjectList {
    public void Add([In, Variant] object AKey, [In, Variant] object AValue) {
      TLookupListEntry Item = new TLookupListEntry(AKey, AValue);
      Add(Item);
    }
    [return: Variant]
    public object ValueOfKey([In, Variant] object AKey) {
      object Result;
      int I;
      Result = Borland.Vcl.Units.Variants.Null();
      if (!Borland.Vcl.Units.Variants.VarIsNull(AKey)) {
        {
          var _TmpForEnd1 = Count - 1;
          I = 0;
          if (_TmpForEnd1 >= I)
            do {
              if (VariantHelper.op_Equality(((TLookupListEntry)(this[I])).Key, AKey)) {
                Result = ((TLookupListEntry)(this[I])).Value;
                break;
              }
              I++;
            } while (I != _TmpForEnd1 + 1);
        }
      }
      return Result;
    }
    [CLSCompliantAttribute(false), ComVisibleAttribute(false)]
    public class LookupListFactory : TObjectList.ObjectListClass {
      public static TLookupList.LookupListFactory Instance;

      public LookupListFactory() {
        FInstanceTypeHandle = typeof(TLookupList).TypeHandle;
        FClassParent = TObjectList.ObjectListClass.Instance;
      }

      public virtual object NewLookupList() {
        return new TLookupList();
      }

      public virtual object NewOwningLookupList(bool AOwnsObjects) {
        return new TLookupList(AOwnsObjects);
      }
      static LookupListFactory() {
        Instance = new TLookupList.LookupListFactory();
        RuntimeHelpers.RunClassConstructor(typeof(TLookupList).TypeHandle);
      }
    }
    /// <summary>
    /// Forces the Db unit's class constructor to run before the list type is first used.
    /// </summary>
    static TLookupList() {
      RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Db).TypeHandle);
    }

    public TLookupList() {
    }

    public TLookupList(bool AOwnsObjects) : base(AOwnsObjects) {
    }
  }
}
