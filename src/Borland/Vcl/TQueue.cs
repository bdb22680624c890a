/*
 * Makes TOrderedList behave as a queue by placing each pushed item at index 0 of the underlying
 * List, so items sit newest first: after pushing A, B and C the list reads C, B, A and the oldest
 * is at the highest index. QueueClass is its class reference, parented to
 * TOrderedList.OrderedListClass.Instance; creating its Instance also runs TQueue's static
 * constructor and with it the Contnrs setup.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi;

namespace Borland.Vcl;

[TUnitName("Borland.Vcl.Contnrs")]
public class TQueue : TOrderedList {
    protected internal override void PushItem(object AItem) => List.Insert(0, AItem);

    static TQueue() {
        RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Contnrs).TypeHandle);
    }

    #region Class/Record Members

    [ComVisibleAttribute(false)]
    [CLSCompliantAttribute(false)]
    public class QueueClass : TOrderedList.OrderedListClass {
        public QueueClass() {
            FInstanceTypeHandle = typeof(TQueue).TypeHandle;
            FClassParent = TOrderedList.OrderedListClass.Instance;
        }

        public virtual object CreateInstance() => new TQueue();

        public static QueueClass Instance;
        static QueueClass() {
            Instance = new QueueClass();
            RuntimeHelpers.RunClassConstructor(typeof(TQueue).TypeHandle);
        }

    }

    #endregion
}
