namespace Borland.Vcl
{
    using System;
    using Borland.Delphi;
    using Borland.Vcl.Units;
    
    /// <summary>
    /// <para>A <c>TCustomGridPanel</c> object can have one or more columns. Each column is represented by its own <c>TColumnItem</c>. You access the columns of the grid panel as a <c>TColumnCollection</c> object. Typically, you work directly with <c>TColumnItem</c> objects (representing individual columns), not with <c>TColumnCollection</c>, although the column collection itself has properties and methods.
    /// </para></summary>
    [TUnitName("Borland.Vcl.ExtCtrls")]
    public class TColumnCollection : TCellCollection
    {
        [System.CLSCompliantAttribute(false)]
        [System.Runtime.InteropServices.ComVisibleAttribute(false)]
        public class TColumnCollectionClass : TCellCollection.CellCollectionMeta
        {
            
            public static TColumnCollection.TColumnCollectionClass Instance;
            
            public TColumnCollectionClass() : 
                    base()
            {
                FInstanceTypeHandle = typeof(TColumnCollection).TypeHandle;
                FClassParent = TCellCollection.CellCollectionMeta.Instance;
            }
            
            static TColumnCollectionClass()
            {
                Instance = new TColumnCollection.TColumnCollectionClass();
                // Forces this class's static constructor, and through it the ExtCtrls unit
                // initialisation, to run once the metaclass exists.
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TColumnCollection).TypeHandle);
            }
            
            public virtual object CreateCollection(System.MarshalByRefObject AOwner)
            {
                return new TColumnCollection(AOwner);
            }
        }
        
        protected internal override string GetItemAttr(int Index, int ItemIndex)
        {
            string result;
            // Attribute 0 is the column caption, formatted from the sCellColumn resource with the
            // item's index. All other attributes come from the base collection.
            if (Index == 0)
            {
                result = SysUtils.Format(Borland.Delphi.Units.System.LoadResString(typeof(Borland.Vcl.Units.Consts), "Borland.Vcl.Consts:sCellColumn"), new object[] {ItemIndex});
            }
            else
            {
                result = base.GetItemAttr(Index, ItemIndex);
            }
            return result;
        }
        
        protected internal override void Notify(TCollectionItem Item, TCollectionNotification Action)
        {
            // Deleting a column that still holds controls is refused, except while the owner is
            // being destroyed or is inside an update, when non-empty columns may be removed. The
            // throw comes before base.Notify, so the refused item is not extracted.
            if (Action == TCollectionNotification.cnExtracting && (TComponentHelper.get_ComponentState(Owner()) & TComponentState.csDestroying) == 0 && (TComponentHelper.get_ComponentState(Owner()) & TComponentState.csUpdating) == 0 && !Owner().IsColumnEmpty(Item.Index))
            {
                throw new EGridPanelException(Borland.Delphi.Units.System.LoadResString(typeof(Borland.Vcl.Units.Consts), "Borland.Vcl.Consts:sCannotDeleteColumn"));
            }
            base.Notify(Item, Action);
        }
        
        static TColumnCollection()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.ExtCtrls).TypeHandle);
        }
        
        public TColumnCollection(System.MarshalByRefObject AOwner) : 
                base(AOwner, TColumnItem.TColumnItemClass.Instance)
        {
        }
        
        /// <summary>
        /// Creates and adds a new <c>TColumnItem</c> object to Items and returns the newly added item.
        /// </summary>
        /// <returns>
        /// <para>A <c>TColumnItem</c> object.
        /// </para>
        /// </returns>
        public TColumnItem Add()
        {
            // Items are created from the TColumnItem metaclass passed to the base constructor.
            // "as" yields null if the base Add returned any other type.
            return (base.Add() as TColumnItem);
        }
    }
}
