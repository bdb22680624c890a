/*
 * Adds no behaviour of its own to TQueue; it exists as a distinct type with its own class
 * reference, ObjectQueueClass, whose parent is TQueue.QueueClass.Instance and whose CreateInstance
 * override builds a TObjectQueue. Loading that class reference creates its shared Instance and
 * runs TObjectQueue's static constructor, which in turn initializes the Contnrs unit.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi;

namespace Borland.Vcl;

[TUnitName("Borland.Vcl.Contnrs")]
public class TObjectQueue : TQueue {
    static TObjectQueue() {
        RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Contnrs).TypeHandle);
    }

    #region Class/Record Members

    [CLSCompliantAttribute(false)]
    [ComVisibleAttribute(false)]
    public class ObjectQueueClass : TQueue.QueueClass {
        public ObjectQueueClass() {
            FInstanceTypeHandle = typeof(TObjectQueue).TypeHandle;
            FClassParent = TQueue.QueueClass.Instance;
        }

        public override object CreateInstance() => new TObjectQueue();

        public static ObjectQueueClass Instance;
        static ObjectQueueClass() {
            Instance = new ObjectQueueClass();
            RuntimeHelpers.RunClassConstructor(typeof(TObjectQueue).TypeHandle);
        }

    }

    #endregion
}
