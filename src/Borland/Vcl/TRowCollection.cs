/*
 * Manages the rows of its owner. It labels row items, stops a row that still holds content from
 * being removed unless the owner is being destroyed or updated, and returns typed row items from
 * Add. A nested metaclass records the collection's type handle and parent metaclass and builds
 * collections for an owner.
 */
using System;
using System.Runtime.CompilerServices;
using Borland.Vcl;

namespace Borland.Vcl
{
	[Borland.Delphi.TUnitName("Borland.Vcl.ExtCtrls")]
	public partial class TRowCollection : TCellCollection
	{
		protected internal override string GetItemAttr(int Index, int ItemIndex)
		{
			string Result;
			// Attribute 0 is the sCellRow resource formatted with the item index; for example,
			// index 3 fills its placeholder with 3. Other attributes come from the base
			// collection.
			if (Index == 0)
			{
				string Format = Borland.Delphi.Units.System.LoadResString(typeof(Borland.Vcl.Units.Consts), "Borland.Vcl.Consts:sCellRow");
				object[] Args = new object[1];
				Args[0] = ItemIndex;
				Result = Borland.Vcl.Units.SysUtils.Format(Format, Args);
			}
			else
			{
				Result = base.GetItemAttr(Index, ItemIndex);
			}
			return Result;
		}
		protected internal override void Notify(TCollectionItem Item, TCollectionNotification Action)
		{
			// Throwing before base.Notify leaves a non-empty row in place. The check is skipped
			// while the owner is destroying or updating, so bulk removal still works.
			if (Action == TCollectionNotification.cnExtracting && ((TComponentHelper.get_ComponentState(Owner()) & TComponentState.csDestroying) == 0 && (TComponentHelper.get_ComponentState(Owner()) & TComponentState.csUpdating) == 0 && !Owner().IsRowEmpty(Item.Index)))
				throw new EGridPanelException(Borland.Delphi.Units.System.LoadResString(typeof(Borland.Vcl.Units.Consts), "Borland.Vcl.Consts:sCannotDeleteRow"));
			base.Notify(Item, Action);
		}
		public TRowItem Add()
		{
			// The cast gives null if the base returns an item that is not a TRowItem.
			return base.Add() as TRowItem;
		}
		static TRowCollection()
		{
			RuntimeHelpers.RunClassConstructor(typeof( Borland.Vcl.Units.ExtCtrls).TypeHandle);
		}
		public TRowCollection(System.MarshalByRefObject AOwner) : 
			base(AOwner, TRowItem.TRowItemClass.Instance)
		{
		}
	}
	public partial class TRowCollection
	{
		[System.CLSCompliant(false)]
		[System.Runtime.InteropServices.ComVisible(false)]
		public class RowCollectionMeta : TCellCollection.CellCollectionMeta
		{
			public static TRowCollection.RowCollectionMeta Instance = new TRowCollection.RowCollectionMeta();
			public RowCollectionMeta()
			{
				FInstanceTypeHandle = typeof(TRowCollection).TypeHandle;
				FClassParent = TCellCollection.CellCollectionMeta.Instance;
			}
			static  RowCollectionMeta()
			{
				RuntimeHelpers.RunClassConstructor(typeof(TRowCollection).TypeHandle);
			}
			public virtual object CreateInstance(System.MarshalByRefObject AOwner)
			{
				return new TRowCollection(AOwner);
			}
		}
	}
}
