/*
 * Collects planned moves of grid-panel control items into a growable array of NewLocation records,
 * each holding a control item, a target column and row, and a pushed flag. AddNewLocation appends
 * one record and returns its index, and Count tells how many leading slots of NewLocations are
 * filled. Most other members forward object and class services to TObjectHelper.
 * NewLocationListClass is a singleton class reference that can create new lists. Each static
 * constructor first runs the ExtCtrls unit's class constructor.
 */
namespace Borland.Vcl
{
    using System;
    using System.Reflection;
    using Borland.Delphi;
    using Borland.Vcl.Units;
    
    internal class NewLocationList
    {
        
        /// <summary>
        /// Backing array, null until the first add; slots from FCount up to Length hold default
        /// entries.
        /// </summary>
        internal NewLocation[] FNewLocations;
        
        /// <summary>
        /// Number of filled slots, which is also the index the next add writes to.
        /// </summary>
        internal int FCount;
        
        /// <summary>
        /// Grows the array by 10 whenever it is full, so a new list goes from 0 to 10 slots on the
        /// first add and from 10 to 20 on the eleventh. APushed is false when omitted.
        /// </summary>
        public int AddNewLocation(TControlItem AControlItem, int ANewColumn, int ANewRow, [System.Runtime.InteropServices.DefaultParameterValue(false)] bool APushed)
        {
            int result;
            if (FCount == (((this.FNewLocations != null)) ? (this.FNewLocations.Length) : (0)))
            {
                // A null array counts as length 0, so the first resize gives exactly 10 slots.
                int I = (((((this).FNewLocations != null)) ? ((this.FNewLocations.Length)) : ((0)))) + 10;
                // Array.Resize creates the array when it is null and copies the existing entries
                // into the larger one.
                Array.Resize<NewLocation>(ref this.FNewLocations, I);
            }
            // NewLocation is a struct, so the fields are set directly inside the array element
            // rather than on a copy.
            FNewLocations[FCount].ControlItem = AControlItem;
            FNewLocations[FCount].NewColumn = ANewColumn;
            FNewLocations[FCount].NewRow = ANewRow;
            FNewLocations[FCount].Pushed = APushed;
            // The index is taken before the increment, so it points at the entry just written.
            result = FCount;
            FCount++;
            return result;
        }
        
        [System.ComponentModel.BrowsableAttribute(false)]
        public int Count
        {
            get
            {
                return FCount;
            }
        }
        
        [System.ComponentModel.BrowsableAttribute(false)]
        public NewLocation[] NewLocations
        {
            // Returns the backing array itself, not a copy. Callers must stop at Count, and a
            // reference kept across AddNewLocation can become stale once the array is resized.
            get
            {
                return FNewLocations;
            }
        }
        
        public void Free()
        {
            TObjectHelper.Free(this);
        }
        
        [return: TAliasType(typeof(ClassReference))]
        public ClassReference ClassType()
        {
            return TObjectHelper.ClassType(this);
        }
        
        /// <summary>
        /// These class-level methods take the metaclass as Self in place of an instance.
        /// </summary>
        [TMethod(4)]
        public static string ClassName(NewLocationList.NewLocationListClass Self)
        {
            return TObjectHelper.ClassName(Self);
        }
        
        [TMethod(4)]
        public static bool ClassNameIs(NewLocationList.NewLocationListClass Self, [System.Runtime.InteropServices.In] string Name)
        {
            return TObjectHelper.ClassNameIs(Self, Name);
        }
        
        [TMethod(4)]
        [return: TAliasType(typeof(ClassReference))]
        public static ClassReference ClassParent(NewLocationList.NewLocationListClass Self)
        {
            return TObjectHelper.ClassParent(Self);
        }
        
        [TMethod(4)]
        public static System.Type ClassInfo(NewLocationList.NewLocationListClass Self)
        {
            return TObjectHelper.ClassInfo(Self);
        }
        
        [TMethod(4)]
        public static bool InheritsFrom(NewLocationList.NewLocationListClass Self, ClassReference AClass)
        {
            return TObjectHelper.InheritsFrom(Self, AClass);
        }
        
        [TMethod(4)]
        public static MemberInfo MethodAddress(NewLocationList.NewLocationListClass Self, [System.Runtime.InteropServices.In] string AName)
        {
            return TObjectHelper.MethodAddress(Self, AName);
        }
        
        [TMethod(4)]
        public static string MethodName(NewLocationList.NewLocationListClass Self, MemberInfo ACode)
        {
            return TObjectHelper.MethodName(Self, ACode);
        }
        
        public object FieldAddress([System.Runtime.InteropServices.In] string AName)
        {
            return TObjectHelper.FieldAddress(this, AName);
        }
        
        public void Dispatch(ref object Message)
        {
            TObjectHelper.Dispatch(this, ref Message);
        }
        
        static NewLocationList()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.ExtCtrls).TypeHandle);
        }
        
        public NewLocationList()
        {
        }
        
        [System.Runtime.InteropServices.ComVisibleAttribute(false)]
        [System.CLSCompliantAttribute(false)]
        public class NewLocationListClass : ClassReference
        {
            
            /// <summary>
            /// Set once by the static constructor below.
            /// </summary>
            public static NewLocationList.NewLocationListClass Instance;
            
            public NewLocationListClass() : 
                    base()
            {
                FInstanceTypeHandle = typeof(NewLocationList).TypeHandle;
            }
            
            static NewLocationListClass()
            {
                Instance = new NewLocationList.NewLocationListClass();
                // Running NewLocationList's class constructor here also runs the ExtCtrls unit
                // constructor before the metaclass is used.
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(NewLocationList).TypeHandle);
            }
            
            /// <summary>
            /// Virtual factory, so a derived class reference can return its own list type.
            /// </summary>
            public virtual object CreateLocationList()
            {
                return new NewLocationList();
            }
        }
    }
    
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
    internal struct NewLocation
    {
        
        public TControlItem ControlItem;
        
        public int NewColumn;
        
        public int NewRow;
        
        public bool Pushed;
        
        static NewLocation()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.ExtCtrls).TypeHandle);
        }
    }
}
