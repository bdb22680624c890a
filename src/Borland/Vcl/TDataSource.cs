/*
 * Connects one dataset to any number of data links, turning the dataset's events into link
 * notifications and user events. A dataset is attached through SetDataSet, which rejects circular
 * chains; links register through AddDataLink and RemoveDataLink. DataEvent passes each dataset
 * event to the links, non-visual links before visual ones, and then to OnDataChange or
 * OnUpdateData. FState caches the dataset's state, or dsInactive when the source is disabled or
 * has no dataset, and SetState notifies links and handlers only on a real change. The remaining
 * members forward component, persistence and class-reference behaviour to shared helper classes.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi;

namespace Borland.Vcl
{
    [RootDesignerSerializerAttribute("", "", false)]
    [TUnitName("Borland.Vcl.Db")]
    public class TDataSource : Component, IDisposable, IComponentLifecycle, IPersistentOwner
    {
        [CLSCompliant(false)]
        [ComVisible(false)]
        public class DataSourceMeta : Borland.Delphi.ClassReference
        {
            /// <summary>
            /// Shared class reference. Its static constructor forces this type's class constructor,
            /// which in turn runs the Db unit's.
            /// </summary>
            public static TDataSource.DataSourceMeta Instance = new TDataSource.DataSourceMeta();
            
            #region Constructors (2)
            public DataSourceMeta()
                : base()
            {
                FInstanceTypeHandle = typeof(TDataSource).TypeHandle;
            }

            static DataSourceMeta()
            {
                RuntimeHelpers.RunClassConstructor(typeof(TDataSource).TypeHandle);
            }
            #endregion
            
            /// <summary>
            /// Lets code that holds only the class reference build a data source for an owner.
            /// </summary>
            public virtual System.Object CreateInstance(System.ComponentModel.Component AOwner)
            {
                object result;
                result = new TDataSource(AOwner);
                return result;
            }
            
            protected internal virtual void UpdateRegistry(
              bool Register,
              [In] string ClassID,
              [In] string ProgID
            )
            {
                // Forwards registration or unregistration for the given class and program IDs to
                // the component helper.
                TComponentHelper.UpdateRegistry(this, Register, ClassID, ProgID);
            }
        }
        
        #region Constructors (1)
        public TDataSource(
          System.ComponentModel.Component AOwner
        )
        {
            // Registers this object with its owner through the component helper before any field
            // is set.
            TComponentHelper.Create(this, AOwner);
            // The false argument is the list's ownership flag: the list only references the links,
            // so removing them does not free them.
            FDataLinks = new TObjectList(false);
            // A new source starts enabled and auto-editing, but it stays dsInactive until a
            // dataset is attached.
            FEnabled = true;
            FAutoEdit = true;
            Borland.Vcl.Units.Db.ReservedNoOp();
        }
        #endregion

        #region Destructors (1)
        public virtual void Dispose()
        {
            
            if (!Disposed_)
            {
                // The state-change handler is dropped first, so state changes caused by detaching
                // never reach it.
                FOnStateChange = null;
                // Detaches from the current dataset, if any, along the same path as setting
                // DataSet to null.
                SetDataSet(null);
                if (FDataLinks != null)
                {
                    // Links are removed from the end of the list. Each removal clears the link's
                    // back-reference and lets the link update its state; the loop ends when the
                    // list is empty.
                    while (FDataLinks.Count > 0)
                        RemoveDataLink((TDataLink)FDataLinks.Last());
                    object fDataLinks = FDataLinks;
                    // FreeAndNil needs an object reference, so the list goes through a local, and
                    // the value, null after the free, is copied back.
                    Units.SysUtils.FreeAndNil(ref fDataLinks);
                    FDataLinks = fDataLinks as TObjectList;
                }
                base.Dispose();
                // The flag is set only after the base call; any later Dispose then skips the whole
                // body.
                Disposed_ = true;
            }
        }
        #endregion

        #region Instance Variables (9)
        /// <summary>
        /// Attached dataset. No method in this class writes it; SetDataSet goes through the
        /// dataset's AddDataSource and RemoveDataSource instead.
        /// </summary>
        internal TDataSet FDataSet;
        /// <summary>
        /// Registered links in the order they were added; notifications walk the list from the end.
        /// </summary>
        internal TObjectList FDataLinks;
        internal bool FEnabled;
        internal bool FAutoEdit;
        /// <summary>
        /// Last state pushed to the links; it is dsInactive while the source is disabled or has no
        /// dataset.
        /// </summary>
        internal TDataSetState FState;
        internal TNotifyEvent FOnStateChange;
        internal TDataChangeEvent FOnDataChange;
        internal TNotifyEvent FOnUpdateData;
        /// <summary>
        /// Guards Dispose against running its body twice.
        /// </summary>
        protected internal bool Disposed_;
        #endregion
        
        #region Instance Methods (12)
        internal void AddDataLink(
          Borland.Vcl.TDataLink DataLink
        )
        {
            // The link is added and given its back-reference before the dataset recounts buffers
            // and before the link refreshes its state, so both steps see it attached.
            FDataLinks.Add(DataLink);
            DataLink.FDataSource = this;
            if (DataSet != null)
                DataSet.UpdateBufferCount();
            DataLink.UpdateState();
        }
        
        internal void DataEvent(
          TDataEvent Event,
          Object Info
        )
        {
            // deUpdateState always recomputes the state, even while inactive; every other event is
            // dropped while FState is dsInactive.
            if (Event == TDataEvent.deUpdateState)
                UpdateState();
            else
                if (FState != TDataSetState.dsInactive)
                {
                    // Links receive the event before any user handler runs.
                    NotifyDataLinks(Event, Info);
                    switch (Event)
                    {
                        case TDataEvent.deFieldChange: 
                        
                            // For deFieldChange, Info carries the changed field. It must be a
                            // TField or null, because the cast throws for any other type.
                            if (FOnDataChange != null)
                                FOnDataChange(this, (TField)Info);
                            break;
                            
                        case TDataEvent.deRecordChange: 
                        case TDataEvent.deDataSetChange: 
                        case TDataEvent.deDataSetScroll: 
                        case TDataEvent.deLayoutChange: 
                        
                            // These four events name no specific field, so the handler receives
                            // null.
                            if (FOnDataChange != null)
                                FOnDataChange(this, null);
                            break;
                            
                        case TDataEvent.deUpdateRecord: 
                        
                            // deUpdateRecord raises OnUpdateData. Events not listed here reach
                            // only the links.
                            if (FOnUpdateData != null)
                                FOnUpdateData(this);
                            break;
                    }
                }
        }
        
        /// <summary>
        /// Exposes the live list itself; changes made through it skip the back-reference and
        /// buffer-count steps of AddDataLink and RemoveDataLink.
        /// </summary>
        protected internal TObjectList DataLinks { get { return FDataLinks;}}
                
        internal void NotifyDataLinks(
          TDataEvent Event,
          Object Info
        )
        {
            // Makes two passes: links whose VisualControl is false hear the event first, then
            // those where it is true. With links [grid (visual), lookup (non-visual)], the lookup
            // is notified before the grid.
            NotifyLinkTypes(Event, Info, false);
            NotifyLinkTypes(Event, Info, true);
        }
        
        internal void NotifyLinkTypes(
          TDataEvent Event,
          Object Info,
          bool LinkType
        )
        {
            int I = FDataLinks.Count - 1;
            if (I >= 0)
                do
                {
                    // The as cast gives null for an entry that is not a data link, and reading
                    // VisualControl would then throw, so the list must hold only data links.
                    TDataLink DataLink = FDataLinks[I] as TDataLink;
                    if (LinkType == DataLink.VisualControl)
                        DataLink.DataEvent(Event, Info);
                    I--;
                } while (!(I == -1));
        }
        
        internal void RemoveDataLink(
          Borland.Vcl.TDataLink DataLink
        )
        {
            // The back-reference is cleared before UpdateState, so the link sees itself detached;
            // the dataset then recounts buffers for the smaller set of links.
            DataLink.FDataSource = null;
            FDataLinks.Remove(DataLink);
            DataLink.UpdateState();
            if (DataSet != null)
                DataSet.UpdateBufferCount();
        }
        
        internal void SetDataSet(
          Borland.Vcl.TDataSet ADataSet
        )
        {
            // Rejects a dataset whose chain of data sources leads back to this source. Null is
            // never linked, so detaching always passes the check.
            if (IsLinkedTo(ADataSet))
                Borland.Vcl.Units.Db.DatabaseError(
                  Borland.Delphi.Units.System.LoadResString(typeof(Borland.Vcl.Units.DBConsts), "Borland.Vcl.DBConsts:SCircularDataLink"), this);
            // Detaches from the old dataset before attaching the new one. Setting the same dataset
            // again removes it and adds it back.
            if (FDataSet != null)
                FDataSet.RemoveDataSource(this);
            if (ADataSet != null)
                ADataSet.AddDataSource(this);
        }
        
        internal void SetEnabled(
          bool Value
        )
        {
            FEnabled = Value;
            // Re-evaluates the state at once: disabling drives the links to dsInactive, and
            // enabling picks up the dataset's current state.
            UpdateState();
        }
        
        internal void SetState(
          TDataSetState Value
        )
        {
            // An unchanged state does nothing, so repeated UpdateState calls fire no
            // notifications.
            if (FState != Value)
            {
                TDataSetState OldState = FState;
                FState = Value;
                // Links are told even during destruction, but the user handlers are skipped once
                // the component is being destroyed.
                NotifyDataLinks(TDataEvent.deUpdateState, null);
                if ((TComponentState.csDestroying & TComponentHelper.get_ComponentState(this)) == 0)
                {
                    if (FOnStateChange != null)
                        FOnStateChange(this);
                    // Leaving dsInactive also raises OnDataChange with no field. For example,
                    // dsInactive to dsBrowse fires OnStateChange and then OnDataChange, while
                    // dsBrowse to dsEdit fires only OnStateChange.
                    if (OldState == TDataSetState.dsInactive)
                        if (FOnDataChange != null)
                            FOnDataChange(this, null);
                }
            }
        }
        
        internal void UpdateState()
        {
            // The effective state is the dataset's state only when the source is enabled and
            // attached; otherwise it is dsInactive.
            if ((Enabled) && (DataSet != null))
                SetState(DataSet.State);
            else
                SetState(TDataSetState.dsInactive);
        }
        
        public void Edit()
        {
            // Puts the dataset into edit mode only from dsBrowse with AutoEdit on; in any other
            // case the call does nothing.
            if ((AutoEdit) && (State == TDataSetState.dsBrowse))
                DataSet.Edit();
        }
        
        /// <summary>
        /// Walks up from the given dataset. At each step it returns true if that dataset is nested
        /// in a field whose owning dataset reads from this source, or if its own data source is
        /// this one; otherwise it moves on to that data source's dataset. The walk ends with false
        /// at a dataset without a data source. For example, if A's data source is this,
        /// IsLinkedTo(A) is true, so SetDataSet(A) is refused.
        /// </summary>
        public bool IsLinkedTo(
          Borland.Vcl.TDataSet DataSet
        )
        {
            TDataSource DataSource;
            bool result = true;
            // DataSet here is the parameter, not the property. The parameter shadows the property
            // and is reassigned as the walk climbs.
            if (DataSet != null)
                do
                {
                    if ((DataSet.DataSetField != null) && object.Equals((object)DataSet.DataSetField.DataSet.GetDataSource(), (object)this))
                        return result;
                    DataSource = DataSet.GetDataSource();
                    if (DataSource == null)
                        break;
                    if (object.Equals((object)DataSource, (object)this))
                        return result;
                    DataSet = DataSource.DataSet;
                } while (DataSet != null);
            result = false;
            return result;
        }
        #endregion
        
        #region Properties (5)
        [BrowsableAttribute(false)]
        public TDataSetState State { get {return FState;}}
        [DefaultValueAttribute((short)(-1))]
        [BrowsableAttribute(true)]
        public bool AutoEdit
        {
            // Only Edit reads this flag; changing it leaves the current state alone.
            get { return FAutoEdit; }
            
            set
            {
                FAutoEdit = value;
            }
        }
        
        [BrowsableAttribute(true)]
        public TDataSet DataSet
        {
            get
            {
                return FDataSet;
            }
            
            set
            {
                // Goes through SetDataSet, so the circular-link check and the dataset's own
                // registration both run.
                SetDataSet(value);
            }
        }
        
        [BrowsableAttribute(true)]
        [DefaultValueAttribute((short)(-1))]
        public bool Enabled
        {
            get
            {
                return FEnabled;
            }
            
            set
            {
                SetEnabled(value);
            }
        }

        [Variant]
        [BrowsableAttribute(true)]
        public object Tag
        {
            [return: Variant]
            get
            {
                // The component helper holds the tag; this class has no field for it.
                return GetTag();
            }

            [param: Variant]
            set
            {
                SetTag(value);
            }
        }
        #endregion

        #region Event Handling (3)
        /// <summary>
        /// Each handler slot holds a single delegate. These accessors and the event accessors lock
        /// on this instance.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public TNotifyEvent get_OnStateChange()
        {
            return FOnStateChange;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnStateChange(TNotifyEvent Value)
        {
            FOnStateChange = Value;
        }

        public event TNotifyEvent OnStateChange
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                // Adding replaces whatever handler was set; no multicast chain is built.
                set_OnStateChange(value);
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                // Removal clears the slot only when the given delegate is the one stored; removing
                // any other handler has no effect.
                if ((object)get_OnStateChange() == (object)value)
                    set_OnStateChange(null);
            }
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public TDataChangeEvent get_OnDataChange()
        {
            return FOnDataChange;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnDataChange(TDataChangeEvent Value)
        {
            FOnDataChange = Value;
        }

        public event TDataChangeEvent OnDataChange
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                // Follows the same single-slot rule as OnStateChange: add overwrites, and remove
                // clears only a matching delegate.
                set_OnDataChange(value);
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                if ((object)get_OnDataChange() == (object)value)
                    set_OnDataChange(null);
            }
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public TNotifyEvent get_OnUpdateData()
        {
            return FOnUpdateData;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnUpdateData(TNotifyEvent Value)
        {
            FOnUpdateData = Value;
        }

        public event TNotifyEvent OnUpdateData
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                // Same single-slot rule: a second add replaces the first handler.
                set_OnUpdateData(value);
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                if ((object)get_OnUpdateData() == (object)value)
                    set_OnUpdateData(null);
            }
        }
        #endregion

        #region Component Members
        /// <summary>
        /// The component behaviour from here down is delegated to the shared component helper, with
        /// this instance passed as the target.
        /// </summary>
        [return: TComponentName]
        protected internal string GetName()
        {
            return TComponentHelper.GetName(this);
        }

        [SpecialName]
        [return: TComponentName]
        public string get_Name()
        {
            return GetName();
        }

        protected internal virtual void SetName([In] [TComponentName] string NewName)
        {
            TComponentHelper.SetName(this, NewName);
        }

        /// <summary>
        /// Explicit interface members forward to the virtual methods, so subclass overrides are
        /// reached through the interface as well.
        /// </summary>
        void IComponentLifecycle.SetName(string NewName)
        {
            this.SetName(NewName);
        }

        [SpecialName]
        public void set_Name([In] [TComponentName] string NewName)
        {
            SetName(NewName);
        }

        /// <summary>
        /// The helper decides whether the name counts as stored; this method returns its answer
        /// unchanged.
        /// </summary>
        public bool stored_Name()
        {
            return TComponentHelper.stored_Name(this);
        }

        [return: Variant]
        protected internal object GetTag()
        {
            return TComponentHelper.GetTag(this);
        }

        protected internal void SetTag([Variant] object Value)
        {
            TComponentHelper.SetTag(this, Value);
        }

        protected internal void ChangeName([In] [TComponentName] string NewName)
        {
            TComponentHelper.ChangeName(this, NewName);
        }

        protected internal virtual void DefineProperties(TFiler Filer)
        {
            TComponentHelper.DefineProperties(this, Filer);
        }

        void IPersistentOwner.DefineProperties(TFiler Filer)
        {
            this.DefineProperties(Filer);
        }

        protected internal virtual void GetChildren(TGetChildProc Proc, System.ComponentModel.Component Root)
        {
            TComponentHelper.GetChildren(this, Proc, Root);
        }

        void IComponentLifecycle.GetChildren(TGetChildProc Proc, System.ComponentModel.Component Root)
        {
            this.GetChildren(Proc, Root);
        }

        protected internal virtual System.ComponentModel.Component GetChildOwner()
        {
            return TComponentHelper.GetChildOwner(this);
        }

        System.ComponentModel.Component IComponentLifecycle.GetChildOwner()
        {
            return this.GetChildOwner();
        }

        protected internal virtual System.ComponentModel.Component GetChildParent()
        {
            return TComponentHelper.GetChildParent(this);
        }

        System.ComponentModel.Component IComponentLifecycle.GetChildParent()
        {
            return this.GetChildParent();
        }

        protected internal virtual System.MarshalByRefObject GetOwner()
        {
            return TComponentHelper.GetOwner(this);
        }

        System.MarshalByRefObject IPersistentOwner.GetOwner()
        {
            return this.GetOwner();
        }

        protected internal TComponentSite GetSiteObject()
        {
            return TComponentHelper.GetSiteObject(this);
        }

        protected internal void HandleDisposed(object Sender, System.EventArgs Args)
        {
            TComponentHelper.HandleDisposed(this, Sender, Args);
        }

        protected internal virtual void Loaded()
        {
            TComponentHelper.Loaded(this);
        }

        void IComponentLifecycle.Loaded()
        {
            this.Loaded();
        }

        protected internal virtual void Notification(System.ComponentModel.Component AComponent, TOperation Operation)
        {
            TComponentHelper.Notification(this, AComponent, Operation);
        }

        void IComponentLifecycle.Notification(System.ComponentModel.Component AComponent, TOperation Operation)
        {
            this.Notification(AComponent, Operation);
        }

        protected internal virtual void PaletteCreated()
        {
            TComponentHelper.PaletteCreated(this);
        }

        void IComponentLifecycle.PaletteCreated()
        {
            this.PaletteCreated();
        }

        protected internal virtual void ReadState(TReader Reader)
        {
            TComponentHelper.ReadState(this, Reader);
        }

        void IComponentLifecycle.ReadState(TReader Reader)
        {
            this.ReadState(Reader);
        }

        protected internal void SetAncestor(bool Value)
        {
            TComponentHelper.SetAncestor(this, Value);
        }

        /// <summary>
        /// SetChildren defaults to true and is passed to the helper unchanged.
        /// </summary>
        protected internal void SetDesigning(bool Value, bool SetChildren = true)
        {
            TComponentHelper.SetDesigning(this, Value, SetChildren);
        }

        protected internal void SetInline(bool Value)
        {
            TComponentHelper.SetInline(this, Value);
        }

        protected internal void SetDesignInstance(bool Value)
        {
            TComponentHelper.SetDesignInstance(this, Value);
        }

        protected internal virtual void SetChildOrder(System.ComponentModel.Component Child, int Order)
        {
            TComponentHelper.SetChildOrder(this, Child, Order);
        }

        void IComponentLifecycle.SetChildOrder(System.ComponentModel.Component Child, int Order)
        {
            this.SetChildOrder(Child, Order);
        }

        protected internal virtual void Updating()
        {
            TComponentHelper.Updating(this);
        }

        void IComponentLifecycle.Updating()
        {
            this.Updating();
        }

        protected internal virtual void Updated()
        {
            TComponentHelper.Updated(this);
        }

        void IComponentLifecycle.Updated()
        {
            this.Updated();
        }

        protected internal virtual void ValidateRename(System.ComponentModel.Component AComponent, [In] string CurName, [In] string NewName)
        {
            TComponentHelper.ValidateRename(this, AComponent, CurName, NewName);
        }

        void IComponentLifecycle.ValidateRename(System.ComponentModel.Component AComponent, string CurName, string NewName)
        {
            this.ValidateRename(AComponent, CurName, NewName);
        }

        protected internal virtual void ValidateContainer(System.ComponentModel.Component AComponent)
        {
            TComponentHelper.ValidateContainer(this, AComponent);
        }

        void IComponentLifecycle.ValidateContainer(System.ComponentModel.Component AComponent)
        {
            this.ValidateContainer(AComponent);
        }

        protected internal virtual void ValidateInsert(System.ComponentModel.Component AComponent)
        {
            TComponentHelper.ValidateInsert(this, AComponent);
        }

        void IComponentLifecycle.ValidateInsert(System.ComponentModel.Component AComponent)
        {
            this.ValidateInsert(AComponent);
        }

        protected internal virtual void WriteState(TWriter Writer)
        {
            TComponentHelper.WriteState(this, Writer);
        }

        void IComponentLifecycle.WriteState(TWriter Writer)
        {
            this.WriteState(Writer);
        }

        public void DestroyComponents()
        {
            TComponentHelper.DestroyComponents(this);
        }

        public void Destroying()
        {
            TComponentHelper.Destroying(this);
        }

        /// <summary>
        /// Action execution and updating are delegated, and the helper's result is returned as is.
        /// </summary>
        public virtual bool ExecuteAction(TBasicAction Action)
        {
            return TComponentHelper.ExecuteAction(this, Action);
        }

        public System.ComponentModel.Component FindComponent([In] string AName)
        {
            return TComponentHelper.FindComponent(this, AName);
        }

        public void FreeNotification(System.ComponentModel.Component AComponent)
        {
            TComponentHelper.FreeNotification(this, AComponent);
        }

        public void RemoveFreeNotification(System.ComponentModel.Component AComponent)
        {
            TComponentHelper.RemoveFreeNotification(this, AComponent);
        }

        public TComponentEnumerator GetEnumerator()
        {
            return TComponentHelper.GetEnumerator(this);
        }

        public virtual System.ComponentModel.Component GetParentComponent()
        {
            return TComponentHelper.GetParentComponent(this);
        }

        public virtual string GetNamePath()
        {
            return TComponentHelper.GetNamePath(this);
        }

        public virtual bool HasParent()
        {
            return TComponentHelper.HasParent(this);
        }

        public void InsertComponent(System.ComponentModel.Component AComponent)
        {
            TComponentHelper.InsertComponent(this, AComponent);
        }

        public void RemoveComponent(System.ComponentModel.Component AComponent)
        {
            TComponentHelper.RemoveComponent(this, AComponent);
        }

        public virtual void SetParentComponent(System.ComponentModel.Component Value)
        {
            TComponentHelper.SetParentComponent(this, Value);
        }

        public void SetSubComponent(bool IsSubComponent)
        {
            TComponentHelper.SetSubComponent(this, IsSubComponent);
        }

        public virtual bool UpdateAction(TBasicAction Action)
        {
            return TComponentHelper.UpdateAction(this, Action);
        }

        public bool IsImplementorOf([In] [IInterface] object I)
        {
            return TComponentHelper.IsImplementorOf(this, I);
        }

        public bool ReferenceInterface([In] [IInterface] object I, TOperation Operation)
        {
            return TComponentHelper.ReferenceInterface(this, I, Operation);
        }

        /// <summary>
        /// These static helpers act on whatever component they are given, not on this instance.
        /// </summary>
        public static void ChangeComponentName(System.ComponentModel.Component Instance, [In] string NewName)
        {
            TComponentHelper.ChangeComponentName(Instance, NewName);
        }

        public static void SetComponentParent(System.ComponentModel.Component Instance, System.ComponentModel.Component Parent)
        {
            TComponentHelper.SetComponentParent(Instance, Parent);
        }

        /// <summary>
        /// Copying to and from another persistent object goes through the persistent helper rather
        /// than the component helper.
        /// </summary>
        protected internal virtual void AssignTo(System.MarshalByRefObject Dest)
        {
            TPersistentHelper.AssignTo(this, Dest);
        }

        void IPersistentOwner.AssignTo(System.MarshalByRefObject Dest)
        {
            this.AssignTo(Dest);
        }

        public virtual void Assign(System.MarshalByRefObject Source)
        {
            TPersistentHelper.Assign(this, Source);
        }

        public virtual IDesignerNotify GetRootDesigner()
        {
            return TPersistentHelper.GetRootDesigner(this);
        }
        #endregion

        /// <summary>
        /// Object-level members forward to the object helper; Free is routed through it instead of
        /// calling Dispose here.
        /// </summary>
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
        /// Class methods take the class reference as Self and pass it to the object helper, so they
        /// answer for the class rather than for an instance.
        /// </summary>
        [Borland.Delphi.TMethodAttribute(4u)]
        public static string ClassName(TDataSource.DataSourceMeta Self)
        {
            string result=default(string);
            result = TObjectHelper.ClassName(Self);
            return result;
        }
        
        [Borland.Delphi.TMethodAttribute(4u)]
        public static bool ClassNameIs(TDataSource.DataSourceMeta Self,
          [In] string Name)
        {
            bool result=default(bool);
            result = TObjectHelper.ClassNameIs(Self, Name);
            return result;
        }
        
        [TMethodAttribute(4u)]
        [return: TAliasType(typeof(ClassReference))]
        public static ClassReference ClassParent(TDataSource.DataSourceMeta Self)
        {
            ClassReference result=default(Borland.Delphi.ClassReference);
            result = TObjectHelper.ClassParent(Self);
            return result;
        }
        
        [TMethodAttribute(4u)]
        public static System.Type ClassInfo(
        TDataSource.DataSourceMeta Self)
        {
            System.Type result=default(System.Type);
            result = TObjectHelper.ClassInfo(Self);
            return result;
        }
        
        [TMethodAttribute(4u)]
        public static bool InheritsFrom(
          TDataSource.DataSourceMeta Self,
          Borland.Delphi.ClassReference AClass
        )
        {
            bool result=default(bool);
            result = TObjectHelper.InheritsFrom(Self, AClass);
            return result;
        }
        
        [TMethodAttribute(4u)]
        public static System.Reflection.MemberInfo MethodAddress(
          TDataSource.DataSourceMeta Self,
          [In] string AName
        )
        {
            System.Reflection.MemberInfo result=default(System.Reflection.MemberInfo);
            result = TObjectHelper.MethodAddress(Self, AName);
            return result;
        }
        
        [TMethodAttribute(4u)]
        public static string MethodName(
          TDataSource.DataSourceMeta Self,
          System.Reflection.MemberInfo ACode
        )
        {
            string result=default(string);
            result = TObjectHelper.MethodName(Self, ACode);
            return result;
        }

        /// <summary>
        /// Instance-level lookup by name, delegated to the object helper with this instance.
        /// </summary>
        public Object FieldAddress(
          [In] string AName
        )
        {
            object result=default(object);
            result = TObjectHelper.FieldAddress(this, AName);
            return result;
        }

        public void Dispatch(ref Object Message)
        {
            TObjectHelper.Dispatch(this, ref Message);
        }

        /// <summary>
        /// Forces the Db unit's class constructor before this type is first used. The class
        /// reference's static constructor relies on this by running this constructor.
        /// </summary>
        static TDataSource()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Db).TypeHandle);
        }
    }
}
