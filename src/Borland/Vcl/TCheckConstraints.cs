/*
 * Holds an ordered collection of check-constraint items that belong to an owner object. The base
 * collection builds each item through the check-constraint factory passed in by the constructor.
 * The typed accessors cast the base results back to TCheckConstraint. A nested class-reference
 * instance lets code build the collection from a class reference. The static constructors force
 * the Db unit's class constructor to run before first use.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi;

namespace Borland.Vcl
{
    [TUnitName("Borland.Vcl.Db")]
    public class TCheckConstraints : TCollection
    {
        [CLSCompliant(false)]
        [ComVisible(false)]
        public class CheckConstraintsMeta : TCollection.CollectionClass
        {
            /// <summary>
            /// One shared class reference. Its static constructor runs first and starts
            /// TCheckConstraints' class constructor, which in turn runs the Db unit's.
            /// </summary>
            public static TCheckConstraints.CheckConstraintsMeta Instance = new TCheckConstraints.CheckConstraintsMeta();
            
            #region Constructors (2)
            public CheckConstraintsMeta()
                : base()
            {
                FInstanceTypeHandle = typeof(TCheckConstraints).TypeHandle;
                // Chains this class reference to the base collection's, so a walk up the class
                // parents reaches TCollection.
                FClassParent = TCollection.CollectionClass.Instance;
            }

            static CheckConstraintsMeta()
            {
                RuntimeHelpers.RunClassConstructor(typeof(TCheckConstraints).TypeHandle);
            }
            #endregion

            public virtual System.Object CreateInstance(System.MarshalByRefObject Owner)
            {
                object result;
                // The caller supplies only the owner; the constructor's call to the base fixes the
                // item type.
                result = new TCheckConstraints(Owner);
                return result;
            }
        }
        
        #region Constructors (1)
        public TCheckConstraints(
          System.MarshalByRefObject Owner
        )
          : base(TCheckConstraint.CheckConstraintFactory.Instance)
        {
            FOwner = Owner;
        }
        #endregion
        
        #region Instance Variables (1)
        internal System.MarshalByRefObject FOwner;
        #endregion
        
        #region Instance Methods (4)
        internal TCheckConstraint GetItem(
          int Index
        )
        {
            TCheckConstraint result=default(TCheckConstraint);
            // The as cast gives null, not an exception, when the stored item is not a
            // TCheckConstraint.
            result = base.GetItem(Index) as TCheckConstraint;
            return result;
        }
        
        internal void SetItem(
          int Index,
          Borland.Vcl.TCheckConstraint Value
        )
        {
            base.SetItem(Index, Value);
        }
        
        /// <summary>
        /// Reports the owner given at construction, unchanged, which may be null.
        /// </summary>
        protected internal override System.MarshalByRefObject GetOwner()
        {
            System.MarshalByRefObject result;
            result = FOwner;
            return result;
        }
        
        public TCheckConstraint Add()
        {
            TCheckConstraint result=default(TCheckConstraint);
            // Base Add builds the new item through the factory, and the item comes back already
            // typed, or null if the cast fails.
            result = base.Add() as TCheckConstraint;
            return result;
        }
        #endregion
        
        #region Properties (1)
        [IndexerName("Items")]
        [BrowsableAttribute(false)]
        public TCheckConstraint this[
          int Index
        ]
        {
            get
            {
                return GetItem(Index);
            }
            
            set
            {
                SetItem(Index, value);
            }
        }
        #endregion

        static TCheckConstraints()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Db).TypeHandle);
        }
    }
}
