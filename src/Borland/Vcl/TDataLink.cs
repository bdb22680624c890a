/*
 * Connects a consumer to a data source and keeps a window of FBufferCount records over the data
 * set's record buffers. The data source feeds notifications into DataEvent. DataEvent refreshes
 * the active and editing flags through UpdateState and slides the window start FFirstRecord so the
 * data set's active record stays in view. It then calls one of the empty virtual hooks that
 * subclasses override. ActiveRecord and RecordCount translate between data set buffer indexes and
 * positions inside the window. The persistence and class-query members hand their work to shared
 * helpers.
 */
namespace Borland.Vcl
{
	using System;
	using System.ComponentModel;
	using System.Reflection;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	using Borland.Delphi;

	[TUnitName("Borland.Vcl.Db")]
	public class TDataLink : MarshalByRefObject, IDisposable, IPersistentOwner
	{
		/// <summary>
		/// Current source. SetDataSource never writes this field itself; it calls RemoveDataLink on
		/// the old source and AddDataLink on the new one.
		/// </summary>
		internal TDataSource FDataSource;

		internal TDataLink FNext;

		/// <summary>
		/// Number of records in the window; the constructor starts it at 1.
		/// </summary>
		internal int FBufferCount;

		/// <summary>
		/// Index into the data set's record buffers of the window's first row; reset to 0 whenever
		/// the link goes inactive.
		/// </summary>
		internal int FFirstRecord;

		internal bool FReadOnly;

		internal bool FActive;

		internal bool FVisualControl;

		internal bool FEditing;

		/// <summary>
		/// True only while UpdateRecord is running UpdateData; DataEvent skips field and record
		/// change notices during that time.
		/// </summary>
		internal bool FUpdating;

		/// <summary>
		/// When true, any change of source makes SetDataSource raise a database error; Dispose
		/// clears it before detaching.
		/// </summary>
		internal bool FDataSourceFixed;

		/// <summary>
		/// Class reference for TDataLink; its static constructor creates the shared
		/// DataLinkInstance and then forces TDataLink's own static initialization.
		/// </summary>
		[CLSCompliant(false), ComVisible(false)]
		public class DataLinkFactory : ClassReference
		{
			public static TDataLink.DataLinkFactory DataLinkInstance;

			public DataLinkFactory()
			{
				this.FInstanceTypeHandle = typeof(TDataLink).TypeHandle;
			}

			static DataLinkFactory()
			{
				TDataLink.DataLinkFactory.DataLinkInstance = new TDataLink.DataLinkFactory();
				RuntimeHelpers.RunClassConstructor(typeof(TDataLink).TypeHandle);
			}

			public virtual object CreateDataLink()
			{
				return new TDataLink();
			}
		}

		protected internal bool Disposed_;

		/// <summary>
		/// Returns null when no source is set, so callers of DataSet must check before use.
		/// </summary>
		internal TDataSet GetDataSet()
		{
			TDataSet dataSet;
			if (this.DataSource != null)
			{
				dataSet = this.DataSource.DataSet;
			}
			else
			{
				dataSet = null;
			}
			return dataSet;
		}

		/// <summary>
		/// Does nothing if the value is unchanged. Going inactive resets the window start to 0, and
		/// going active clamps it with UpdateRange, both before ActiveChanged runs, so the hook
		/// always sees a valid window.
		/// </summary>
		internal void SetActive(bool Value)
		{
			if (this.FActive != Value)
			{
				this.FActive = Value;
				if (!Value)
				{
					this.FFirstRecord = 0;
				}
				else
				{
					this.UpdateRange();
				}
				this.ActiveChanged();
			}
			return;
		}

		/// <summary>
		/// The fixed-source error is raised before anything is detached. Detach from the old source
		/// happens before attach to the new one.
		/// </summary>
		internal void SetDataSource(TDataSource ADataSource)
		{
			if (!object.Equals(this.FDataSource, ADataSource))
			{
				if (this.FDataSourceFixed)
				{
					Borland.Vcl.Units.Db.DatabaseError(Borland.Delphi.Units.System.LoadResString(typeof(Borland.Vcl.Units.DBConsts), "Borland.Vcl.DBConsts:SDataSourceChange"), this.FDataSource);
				}
				if (this.FDataSource != null)
				{
					this.FDataSource.RemoveDataLink(this);
				}
				if (ADataSource != null)
				{
					ADataSource.AddDataLink(this);
				}
			}
			return;
		}

		internal void SetEditing(bool Value)
		{
			if (this.FEditing != Value)
			{
				this.FEditing = Value;
				this.EditingChanged();
			}
			return;
		}

		/// <summary>
		/// Editing depends on read-only, so the state is re-derived on every change.
		/// </summary>
		internal void SetReadOnly(bool Value)
		{
			if (this.FReadOnly != Value)
			{
				this.FReadOnly = Value;
				this.UpdateState();
			}
			return;
		}

		/// <summary>
		/// Clamps FFirstRecord so the window lies inside the data set's buffers and contains its
		/// active record. Min keeps the active row at or before the last slot; Max keeps the window
		/// inside the buffers and no later than the active row. Example: active 5, link count 3,
		/// data set count 10 gives Min 3 and Max 5. A start of 0 becomes 3 and stays there. A start
		/// of 5 is kept by the clamps, then moved back to 4 because 5−5=0 is less than 2.
		/// </summary>
		internal void UpdateRange()
		{
			int Max;
			int Min = this.DataSet.FActiveRecord - this.FBufferCount + 1;
			if (Min < 0)
			{
				Min = 0;
			}
			Max = this.DataSet.FBufferCount - this.FBufferCount;
			if (Max < 0)
			{
				Max = 0;
			}
			if (Max > this.DataSet.FActiveRecord)
			{
				Max = this.DataSet.FActiveRecord;
			}
			if (this.FFirstRecord < Min)
			{
				this.FFirstRecord = Min;
			}
			if (this.FFirstRecord > Max)
			{
				this.FFirstRecord = Max;
			}
			if (this.FFirstRecord != 0)
			{
				if ((this.DataSet.FActiveRecord - this.FFirstRecord) < (this.FBufferCount - 1))
				{
					this.FFirstRecord--;
				}
			}
			return;
		}

		/// <summary>
		/// Active whenever a source exists in any state other than dsInactive. Editing requires a
		/// state from dsEdit up to but not including dsCalcFields, and the link must not be
		/// read-only. Active is set first, so UpdateRange has run before EditingChanged fires.
		/// </summary>
		internal void UpdateState()
		{
			this.SetActive(this.DataSource != null && (this.DataSource.State != TDataSetState.dsInactive));
			this.SetEditing((this.DataSource != null) && ((this.DataSource.State >= TDataSetState.dsEdit) && ((this.DataSource.State < TDataSetState.dsCalcFields) && !this.FReadOnly)));
			return;
		}

		protected internal virtual void ActiveChanged()
		{
			return;
		}

		protected internal virtual void CheckBrowseMode()
		{
			return;
		}

		/// <summary>
		/// deUpdateState is always handled; every other event is dropped while the link is
		/// inactive.
		/// </summary>
		protected internal virtual void DataEvent(TDataEvent Event, object Info)
		{
			if (Event == TDataEvent.deUpdateState)
			{
				this.UpdateState();
			}
			else if (this.FActive)
			{
				switch (Event)
				{
					case TDataEvent.deFieldChange:
					case TDataEvent.deRecordChange:
					{
						// Skipped while this link is writing its own data through UpdateRecord.
						if (!this.FUpdating)
						{
							this.RecordChanged((TField)Info);
						}
						break;
					}
					case TDataEvent.deDataSetChange:
					case TDataEvent.deDataSetScroll:
					case TDataEvent.deLayoutChange:
					{
						// For change, scroll and layout events Info must be a boxed int giving how
						// far the data set shifted its buffers. The window moves by that amount,
						// then by the extra Count needed to bring the active record back inside.
						// Example: start 2, Info 0, link count 3, active 6 gives First 2, Last 4,
						// Count 2, new start 4. In dsSetKey the window is untouched and Count
						// stays 0.
						int Count = 0;
						if (this.DataSource.State != TDataSetState.dsSetKey)
						{
							int Active = this.DataSource.DataSet.FActiveRecord;
							int First = this.FFirstRecord + (int)Info;
							int Last = (First + this.FBufferCount) - 1;
							if (Active <= Last)
							{
								if (Active < First)
								{
									Count = Active - First;
								}
							}
							else
							{
								Count = Active - Last;
							}
							this.FFirstRecord = First + Count;
						}
						// Count reaches only DataSetScrolled; the default scroll and layout
						// handlers both fall through to DataSetChanged and then
						// RecordChanged(null).
						switch (Event)
						{
							case TDataEvent.deDataSetChange:
							{
								this.DataSetChanged();
								break;
							}
							case TDataEvent.deDataSetScroll:
							{
								this.DataSetScrolled(Count);
								break;
							}
							case TDataEvent.deLayoutChange:
							{
								this.LayoutChanged();
								break;
							}
						}
						break;
					}
					case TDataEvent.deUpdateRecord:
					{
						this.UpdateRecord();
						break;
					}
					case TDataEvent.deCheckBrowseMode:
					{
						this.CheckBrowseMode();
						break;
					}
					case TDataEvent.deFocusControl:
					{
						this.FocusControl((TField)Info);
						break;
					}
				}
			}
			return;
		}

		protected internal virtual void DataSetChanged()
		{
			this.RecordChanged(null);
			return;
		}

		protected internal virtual void DataSetScrolled(int Distance)
		{
			this.DataSetChanged();
			return;
		}

		protected internal virtual void EditingChanged()
		{
			return;
		}

		protected internal virtual void FocusControl([In] TField Field)
		{
			return;
		}

		/// <summary>
		/// Position of the active record inside the window, e.g. data set active 6 with start 4
		/// gives 2; always 0 in dsSetKey.
		/// </summary>
		protected internal virtual int GetActiveRecord()
		{
			int Result;
			if (this.DataSource.State != TDataSetState.dsSetKey)
			{
				Result = this.DataSource.DataSet.FActiveRecord - this.FFirstRecord;
			}
			else
			{
				Result = 0;
			}
			return Result;
		}

		protected internal virtual bool GetBOF()
		{
			return this.DataSet.Bof;
		}

		protected internal virtual int GetBufferCount()
		{
			return this.FBufferCount;
		}

		protected internal virtual bool GetEOF()
		{
			return this.DataSet.Eof;
		}

		/// <summary>
		/// The data set's record count capped at the window size; always 1 in dsSetKey.
		/// </summary>
		protected internal virtual int GetRecordCount()
		{
			int Result;
			if (this.DataSource.State != TDataSetState.dsSetKey)
			{
				Result = this.DataSource.DataSet.FRecordCount;
				if (Result > this.FBufferCount)
				{
					Result = this.FBufferCount;
				}
			}
			else
			{
				Result = 1;
			}
			return Result;
		}

		protected internal virtual void LayoutChanged()
		{
			this.DataSetChanged();
			return;
		}

		protected internal virtual int MoveBy(int Distance)
		{
			return this.DataSet.MoveBy(Distance);
		}

		protected internal virtual void RecordChanged(TField Field)
		{
			return;
		}

		/// <summary>
		/// Inverse of GetActiveRecord, turning a window position back into a buffer index; ignored
		/// in dsSetKey.
		/// </summary>
		protected internal virtual void SetActiveRecord(int Value)
		{
			if (this.DataSource.State != TDataSetState.dsSetKey)
			{
				this.DataSource.DataSet.FActiveRecord = Value + this.FFirstRecord;
			}
			return;
		}

		/// <summary>
		/// When active, clamps the window, lets the data set update its buffer count, then clamps
		/// again against the resulting buffers.
		/// </summary>
		protected internal virtual void SetBufferCount(int Value)
		{
			if (this.FBufferCount != Value)
			{
				this.FBufferCount = Value;
				if (this.Active)
				{
					this.UpdateRange();
					this.DataSet.UpdateBufferCount();
					this.UpdateRange();
				}
			}
			return;
		}

		protected internal virtual void UpdateData()
		{
			return;
		}

		protected internal bool VisualControl
		{
			get
			{
				return this.FVisualControl;
			}
			set
			{
				this.FVisualControl = value;
				return;
			}
		}

		/// <summary>
		/// A new link has a window of one record.
		/// </summary>
		public TDataLink()
		{
			TPersistentHelper.Create(this);
			this.FBufferCount = 1;
		}

		/// <summary>
		/// Runs only once. Flags and DataSourceFixed are cleared before detaching so
		/// SetDataSource(null) cannot raise the fixed-source error.
		/// </summary>
		public virtual void Dispose()
		{
			if (!this.Disposed_)
			{
				this.FActive = false;
				this.FEditing = false;
				this.FDataSourceFixed = false;
				this.SetDataSource(null);
				this.Disposed_ = true;
			}
			return;
		}

		/// <summary>
		/// Asks the source to edit only when writable and a source exists. The result is FEditing,
		/// which this method does not set; it changes only through SetEditing.
		/// </summary>
		public bool Edit()
		{
			if (!this.FReadOnly && (this.DataSource != null))
			{
				this.DataSource.Edit();
			}
			return this.FEditing;
		}

		/// <summary>
		/// Runs the action against the source only if the action handles it; returns whether it
		/// did.
		/// </summary>
		public virtual bool ExecuteAction(TBasicAction Action)
		{
			bool flag;
			if (!Action.HandlesTarget(this.DataSource))
			{
				flag = false;
			}
			else
			{
				Action.ExecuteTarget(this.DataSource);
				flag = true;
			}
			return flag;
		}

		/// <summary>
		/// Same test as ExecuteAction, but asks the action to refresh its state for the source.
		/// </summary>
		public virtual bool UpdateAction(TBasicAction Action)
		{
			bool flag;
			if (!Action.HandlesTarget(this.DataSource))
			{
				flag = false;
			}
			else
			{
				Action.UpdateTarget(this.DataSource);
				flag = true;
			}
			return flag;
		}

		/// <summary>
		/// FUpdating is cleared in finally, so an exception from UpdateData does not leave change
		/// notices suppressed.
		/// </summary>
		public void UpdateRecord()
		{
			this.FUpdating = true;
			try
			{
				this.UpdateData();
			}
			finally
			{
				this.FUpdating = false;
			}
			return;
		}

		[Browsable(false)]
		public bool Active
		{
			get
			{
				return this.FActive;
			}
		}

		[Browsable(false)]
		public int ActiveRecord
		{
			get
			{
				return this.GetActiveRecord();
			}
			set
			{
				this.SetActiveRecord(value);
				return;
			}
		}

		[Browsable(false)]
		public bool BOF
		{
			get
			{
				return this.GetBOF();
			}
		}

		[Browsable(false)]
		public int BufferCount
		{
			get
			{
				return this.FBufferCount;
			}
			set
			{
				this.SetBufferCount(value);
				return;
			}
		}

		[Browsable(false)]
		public TDataSet DataSet
		{
			get
			{
				return this.GetDataSet();
			}
		}

		[Browsable(false)]
		public TDataSource DataSource
		{
			get
			{
				return this.FDataSource;
			}
			set
			{
				this.SetDataSource(value);
				return;
			}
		}

		[Browsable(false)]
		public bool DataSourceFixed
		{
			get
			{
				return this.FDataSourceFixed;
			}
			set
			{
				this.FDataSourceFixed = value;
				return;
			}
		}

		[Browsable(false)]
		public bool Editing
		{
			get
			{
				return this.FEditing;
			}
		}

		[Browsable(false)]
		public bool Eof
		{
			get
			{
				return this.GetEOF();
			}
		}

		[Browsable(false)]
		public bool ReadOnly
		{
			get
			{
				return this.FReadOnly;
			}
			set
			{
				this.SetReadOnly(value);
				return;
			}
		}

		[Browsable(false)]
		public int RecordCount
		{
			get
			{
				return this.GetRecordCount();
			}
		}

		/// <summary>
		/// The explicit IPersistentOwner members forward to these virtual ones, so overrides also
		/// apply to interface calls.
		/// </summary>
		protected internal virtual void AssignTo(MarshalByRefObject Dest)
		{
			TPersistentHelper.AssignTo(this, Dest);
			return;
		}

		void IPersistentOwner.AssignTo(MarshalByRefObject Dest)
		{
			this.AssignTo(Dest);
			return;
		}

		protected internal virtual void DefineProperties(TFiler Filer)
		{
			TPersistentHelper.DefineProperties(this, Filer);
			return;
		}

		void IPersistentOwner.DefineProperties(TFiler Filer)
		{
			this.DefineProperties(Filer);
			return;
		}

		protected internal virtual MarshalByRefObject GetOwner()
		{
			return TPersistentHelper.GetOwner(this);
		}

		MarshalByRefObject IPersistentOwner.GetOwner()
		{
			return this.GetOwner();
		}

		public virtual void Assign(MarshalByRefObject Source)
		{
			TPersistentHelper.Assign(this, Source);
			return;
		}

		public virtual string GetNamePath()
		{
			return TPersistentHelper.GetNamePath(this);
		}

		public virtual IDesignerNotify GetRootDesigner()
		{
			return TPersistentHelper.GetRootDesigner(this);
		}

		public void Free()
		{
			TObjectHelper.Free(this);
			return;
		}

		[return: TAliasType(typeof(ClassReference))]
		public ClassReference ClassType()
		{
			return TObjectHelper.ClassType(this);
		}

		/// <summary>
		/// Class-level queries take the factory as Self and forward to TObjectHelper.
		/// </summary>
		[TMethod(TMethodKind.Fields)]
		public static string ClassName(TDataLink.DataLinkFactory Self)
		{
			return TObjectHelper.ClassName(Self);
		}

		[TMethod(TMethodKind.Fields)]
		public static bool ClassNameIs(TDataLink.DataLinkFactory Self, [In] string Name)
		{
			return TObjectHelper.ClassNameIs(Self, Name);
		}

		[TMethod(TMethodKind.Fields)]
		[return: TAliasType(typeof(ClassReference))]
		public static ClassReference ClassParent(TDataLink.DataLinkFactory Self)
		{
			return TObjectHelper.ClassParent(Self);
		}

		[TMethod(TMethodKind.Fields)]
		public static Type ClassInfo(TDataLink.DataLinkFactory Self)
		{
			return TObjectHelper.ClassInfo(Self);
		}

		[TMethod(TMethodKind.Fields)]
		public static bool InheritsFrom(TDataLink.DataLinkFactory Self, ClassReference AClass)
		{
			return TObjectHelper.InheritsFrom(Self, AClass);
		}

		[TMethod(TMethodKind.Fields)]
		public static MemberInfo MethodAddress(TDataLink.DataLinkFactory Self, [In] string AName)
		{
			return TObjectHelper.MethodAddress(Self, AName);
		}

		[TMethod(TMethodKind.Fields)]
		public static string MethodName(TDataLink.DataLinkFactory Self, MemberInfo ACode)
		{
			return TObjectHelper.MethodName(Self, ACode);
		}

		public object FieldAddress([In] string AName)
		{
			return TObjectHelper.FieldAddress(this, AName);
		}

		public void Dispatch(ref object Message)
		{
			TObjectHelper.Dispatch(this, ref Message);
			return;
		}

		/// <summary>
		/// Forces the Db unit's static initialization before TDataLink is first used.
		/// </summary>
		static TDataLink()
		{
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Db).TypeHandle);
		}
	}
}
