/*
 * Adds no behaviour of its own to TStack; it exists as a distinct type with its own class
 * reference, ObjectStackClass, whose parent is TStack.StackClass.Instance and whose CreateInstance
 * builds a TObjectStack. Loading that class reference creates its shared Instance and runs
 * TObjectStack's static constructor, which in turn initializes the Contnrs unit.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi;

namespace Borland.Vcl;

[TUnitName("Borland.Vcl.Contnrs")]
public class TObjectStack : TStack {
    static TObjectStack() {
        RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Contnrs).TypeHandle);
    }

    #region Class/Record Members

    [ComVisibleAttribute(false)]
    [CLSCompliantAttribute(false)]
    public class ObjectStackClass : TStack.StackClass {
        public ObjectStackClass() {
            FInstanceTypeHandle = typeof(TObjectStack).TypeHandle;
            FClassParent = TStack.StackClass.Instance;
        }

        public virtual object CreateInstance() => new TObjectStack();

        public static ObjectStackClass Instance;
        static ObjectStackClass() {
            Instance = new ObjectStackClass();
            RuntimeHelpers.RunClassConstructor(typeof(TObjectStack).TypeHandle);
        }

    }

    #endregion
}
