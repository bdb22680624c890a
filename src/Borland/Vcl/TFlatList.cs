/*
 * Keeps a read-only string list for a data set, built on demand, which subclasses fill in
 * UpdateList. Reads through Count or FindItem first rebuild it when Updated is false. Update
 * unlocks the list, clears and refills it, marks it updated and relocks it. The OnChanging handler
 * rejects any change made while the list is locked.
 */
namespace Borland.Vcl
{
	using System;
	using System.ComponentModel;
	using System.Runtime.InteropServices;
	using System.Runtime.CompilerServices;

	using Borland.Delphi;

	[TUnitName("Borland.Vcl.Db")]
	public abstract class TFlatList : TStringList
	{
		internal TDataSet FDataSet;

		internal bool FLocked;

		internal bool FUpdated;

		[CLSCompliant(false), ComVisible(false)]
		public class FlatListFactory : StringListClass
		{
			public static TFlatList.FlatListFactory FlatListInstance;

			public FlatListFactory()
			{
				this.FInstanceTypeHandle = typeof(TFlatList).TypeHandle;
				this.FClassParent = TStringList.StringListClass.Instance;
			}

			static FlatListFactory()
			{
				TFlatList.FlatListFactory.FlatListInstance = new TFlatList.FlatListFactory();
				RuntimeHelpers.RunClassConstructor(typeof(TFlatList).TypeHandle);
			}

			public virtual object CreateFlatList(TDataSet ADataSet)
			{
				return Activator.CreateInstance(typeof(TFlatList), new object[] { ADataSet });
			}
		}

		/// <summary>
		/// Wired to OnChanging by the constructor; reports a read-only property error against the
		/// data set for any change while locked.
		/// </summary>
		protected internal void ListChanging(object Sender)
		{
			if (this.Locked)
			{
				Borland.Vcl.Units.Db.DatabaseError(Borland.Delphi.Units.System.LoadResString(typeof(Borland.Vcl.Units.RTLConsts), "Borland.Vcl.RTLConsts:SReadOnlyProperty"), this.DataSet);
			}
			return;
		}

		protected internal abstract void UpdateList();

		/// <summary>
		/// Looks up Name after any pending rebuild and returns the object stored with it. A missing
		/// name raises a field-not-found error when MustExist, otherwise it returns null.
		/// </summary>
		protected internal object FindItem([In] string Name, bool MustExist)
		{
			if (!this.Updated)
			{
				this.Update();
			}
			int Index = this.IndexOf(Name);
			object obj;
			if (Index > -1)
			{
				obj = this.GetObject(Index);
			}
			else
			{
				if (MustExist)
				{
					string str = Borland.Delphi.Units.System.LoadResString(typeof(Borland.Vcl.Units.DBConsts), "Borland.Vcl.DBConsts:SFieldNotFound");
					object[] objArray = new object[1] { Name };
					Borland.Vcl.Units.Db.DatabaseErrorFmt(str, objArray, this.DataSet);
				}
				obj = null;
			}
			return obj;
		}

		protected internal override int GetCount()
		{
			if (!this.Updated)
			{
				this.Update();
			}
			return base.GetCount();
		}

		protected internal virtual bool GetUpdated()
		{
			return this.FUpdated;
		}

		/// <summary>
		/// Setting this to false forces a rebuild on the next count or lookup.
		/// </summary>
		protected internal bool Updated
		{
			get
			{
				return this.GetUpdated();
			}
			set
			{
				this.FUpdated = value;
				return;
			}
		}

		protected internal bool Locked
		{
			get
			{
				return this.FLocked;
			}
			set
			{
				this.FLocked = value;
				return;
			}
		}

		public TFlatList(TDataSet ADataSet)
		{
			this.FDataSet = ADataSet;
			this.set_OnChanging(new TNotifyEvent(this.ListChanging));
			this.FLocked = true;
		}

		/// <summary>
		/// FUpdated is set only if UpdateList completes. EndUpdate and relocking still happen on
		/// failure, so a failed build is retried on the next access.
		/// </summary>
		public void Update()
		{
			if (!this.Updated)
			{
				this.Locked = false;
				this.BeginUpdate();
				try
				{
					this.Clear();
					this.UpdateList();
					this.FUpdated = true;
				}
				finally
				{
					this.EndUpdate();
					this.Locked = true;
				}
			}
			return;
		}

		[Browsable(false)]
		public TDataSet DataSet
		{
			get
			{
				return this.FDataSet;
			}
		}

		static TFlatList()
		{
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Db).TypeHandle);
		}
	}
}
