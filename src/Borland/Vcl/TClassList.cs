/*
 * Keeps class references in a TList, giving typed access on top of the untyped base storage.
 * Values go into the base list as they are, while everything that reads one back (the indexer,
 * First, Last and Extract) passes it through MetaclassOf to get a ClassReference again. The nested
 * ClassListClass is the class reference for TClassList, parented to TList.ListClass.Instance; its
 * static constructor creates the shared Instance and then runs TClassList's own static setup,
 * which initializes the Contnrs unit.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi;

namespace Borland.Vcl;

[TUnitName("Borland.Vcl.Contnrs")]
public class TClassList : TList {
    [return: TAliasType(typeof(ClassReference))]
    protected internal ClassReference GetItems(int Index) {
        // The stored object is turned back into a ClassReference by MetaclassOf rather than by a
        // cast.
        return Borland.Delphi.Units.System.MetaclassOf(base[Index]);
    }

    protected internal void SetItems(int Index, [TAliasType(typeof(ClassReference))] ClassReference AClass) => base[Index] = AClass;
    public int Add([TAliasType(typeof(ClassReference))] ClassReference AClass) {
        return base.Add(AClass);
    }

    [return: TAliasType(typeof(ClassReference))]
    public ClassReference Extract([TAliasType(typeof(ClassReference))] ClassReference Item) {
        return Borland.Delphi.Units.System.MetaclassOf(base.Extract(Item));
    }

    public int Remove([TAliasType(typeof(ClassReference))] ClassReference AClass) {
        return base.Remove(AClass);
    }

    public int IndexOf([TAliasType(typeof(ClassReference))] ClassReference AClass) {
        return base.IndexOf(AClass);
    }

    [return: TAliasType(typeof(ClassReference))]
    public ClassReference First() {
        return Borland.Delphi.Units.System.MetaclassOf(base.First());
    }

    [return: TAliasType(typeof(ClassReference))]
    public ClassReference Last() {
        return Borland.Delphi.Units.System.MetaclassOf(base.Last());
    }

    public void Insert(int Index, [TAliasType(typeof(ClassReference))] ClassReference AClass) => base.Insert(Index, AClass);
    /// <summary>
    /// IndexerName makes this indexer appear as a property called Items to other .NET languages,
    /// while C# callers still write list[i].
    /// </summary>
    [IndexerName("Items")]
    [BrowsableAttribute(false)]
    public ClassReference this[int Index] {
        [return: TAliasType(typeof(ClassReference))]
        get {
            ClassReference Result = GetItems(Index);
            return Result;
        }

        [param: TAliasType(typeof(ClassReference))]
        set => SetItems(Index, value);
    }

    static TClassList() {
        RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Contnrs).TypeHandle);
    }

    #region Class/Record Members

    [ComVisibleAttribute(false)]
    [CLSCompliantAttribute(false)]
    public class ClassListClass : TList.ListClass {
        public ClassListClass() {
            FInstanceTypeHandle = typeof(TClassList).TypeHandle;
            FClassParent = TList.ListClass.Instance;
        }

        public virtual object CreateInstance() => new TClassList();

        public static ClassListClass Instance;
        static ClassListClass() {
            Instance = new ClassListClass();
            RuntimeHelpers.RunClassConstructor(typeof(TClassList).TypeHandle);
        }

    }

    #endregion
}
