/*
 * Defines two plain records: TBucketItem pairs an Item object with a Data object, and TBucket
 * keeps a Count next to an array of such pairs; their static constructors make the Contnrs unit
 * initialize first.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Borland.Vcl;

[StructLayout(LayoutKind.Auto)]
public struct TBucketItem {
    public object Item;
    public object Data;

    #region Class/Record Members

    static TBucketItem() {
        RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Contnrs).TypeHandle);
    }

    #endregion
}

[StructLayout(LayoutKind.Auto)]
public struct TBucket {
    public int Count;
    public TBucketItem[] Items;

    #region Class/Record Members

    static TBucket() {
        RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Contnrs).TypeHandle);
    }

    #endregion
}
