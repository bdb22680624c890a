/*
 * Wraps System.ComponentModel.Component so it can be driven through IComponentLifecycle and
 * IPersistentOwner, handing almost every operation to the static TComponentHelper,
 * TPersistentHelper and TObjectHelper with this instance as the first argument. Each explicit
 * interface member calls a protected internal virtual with the same role, so a subclass override
 * is reached whether the caller goes through the class or through the interface. The only state
 * kept here is the single OnFreeNotify handler, which Notification raises on removals before the
 * helper handles the call. The nested ComponentClass2 is the class reference for this type: it can
 * create instances and is passed as Self to the static class-level methods.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi;

namespace Borland.Vcl;

public class DelphiComponent : Component, IComponentLifecycle, IPersistentOwner {
    /// <summary>
    /// Backing store for OnFreeNotify; it holds one delegate at a time, because the add accessor
    /// assigns rather than combines, and being internal it can also be read or set directly by
    /// other types in the assembly.
    /// </summary>
    internal TComponentListNexusEvent FOnFreeNotify;

    /// <summary>
    /// TComponentHelper.Notification is called for every operation, but only opRemove with a
    /// handler set raises OnFreeNotify, passing this as sender and the component being removed; the
    /// handler runs before the helper handles the same call.
    /// </summary>
    protected internal virtual void Notification(Component AComponent, TOperation Operation) {
        if (Operation == TOperation.opRemove && FOnFreeNotify != null) {
            FOnFreeNotify(this, AComponent);
        }

        TComponentHelper.Notification(this, AComponent, Operation);
    }

    /// <summary>
    /// Forwarding to the virtual means overrides in subclasses also receive notifications delivered
    /// through IComponentLifecycle.
    /// </summary>
    void IComponentLifecycle.Notification(Component AComponent, TOperation Operation) {
        Notification(AComponent, Operation);
    }

    /// <summary>
    /// Synchronized on an instance method locks on this instance, so reads and writes of the
    /// handler are serialized per component; the event accessors call these while already holding
    /// the same lock, which works because the monitor is reentrant.
    /// </summary>
    [MethodImpl(MethodImplOptions.Synchronized)]
    public TComponentListNexusEvent get_OnFreeNotify() {
        return FOnFreeNotify;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    public void set_OnFreeNotify(TComponentListNexusEvent Value) => FOnFreeNotify = Value;

    [Browsable(false)]
    public event TComponentListNexusEvent OnFreeNotify {
        [MethodImpl(MethodImplOptions.Synchronized)]
        add => set_OnFreeNotify(value);

        [MethodImpl(MethodImplOptions.Synchronized)]
        remove {
            if (ReferenceEquals(get_OnFreeNotify(), value)) {
                set_OnFreeNotify(null);
            }
        }
    }

    [return: TComponentName]
    protected internal string GetName() => TComponentHelper.GetName(this);
    /// <summary>
    /// Reads go through GetName, which is not virtual; writes go through the virtual SetName, so a
    /// subclass overriding SetName also controls assignments made through this property and through
    /// both IComponentLifecycle name setters.
    /// </summary>
    public string Name {
        [return: TComponentName]
        get => GetName();
        set => SetName(value);
    }

    protected internal virtual void SetName([In] [TComponentName] string NewName) => TComponentHelper.SetName(this, NewName);
    void IComponentLifecycle.set_Name(string NewName) => SetName(NewName);
    void IComponentLifecycle.SetName(string NewName) {
        SetName(NewName);
    }

    public bool stored_Name() => TComponentHelper.stored_Name(this);
    [return: Variant]
    protected internal object GetTag() => TComponentHelper.GetTag(this);

    [Variant]
    [Browsable(true)]
    public object Tag {
        [return: Variant]
        get => GetTag();
        [param: Variant]
        set => SetTag(value);
    }

    protected internal void SetTag([Variant] object Value) => TComponentHelper.SetTag(this, Value);
    /// <summary>
    /// Unlike SetName this is not virtual, so subclasses cannot replace what it does.
    /// </summary>
    protected internal void ChangeName([In] [TComponentName] string NewName) => TComponentHelper.ChangeName(this, NewName);
    /// <summary>
    /// DefineProperties, ReadState and WriteState are virtual and each has an interface counterpart
    /// that forwards here; an override that does not call the base version skips the helper's work
    /// for that step.
    /// </summary>
    protected internal virtual void DefineProperties(TFiler Filer) => TComponentHelper.DefineProperties(this, Filer);
    void IPersistentOwner.DefineProperties(TFiler Filer) {
        DefineProperties(Filer);
    }

    /// <summary>
    /// GetChildren and the GetChildOwner/GetChildParent queries below forward to TComponentHelper;
    /// the interface versions return whatever the virtual returns, so overrides change what
    /// IComponentLifecycle callers see.
    /// </summary>
    protected internal virtual void GetChildren(TGetChildProc Proc, Component Root) => TComponentHelper.GetChildren(this, Proc, Root);
    void IComponentLifecycle.GetChildren(TGetChildProc Proc, Component Root) {
        GetChildren(Proc, Root);
    }

    protected internal virtual Component GetChildOwner() => TComponentHelper.GetChildOwner(this);
    Component IComponentLifecycle.GetChildOwner() {
        return GetChildOwner();
    }

    protected internal virtual Component GetChildParent() => TComponentHelper.GetChildParent(this);
    Component IComponentLifecycle.GetChildParent() {
        return GetChildParent();
    }

    protected internal virtual MarshalByRefObject GetOwner() => TComponentHelper.GetOwner(this);
    MarshalByRefObject IPersistentOwner.GetOwner() {
        return GetOwner();
    }

    protected internal TComponentSite GetSiteObject() => TComponentHelper.GetSiteObject(this);
    /// <summary>
    /// Its (object, EventArgs) shape matches System.EventHandler, so it can be used as one; the
    /// call passes this along with sender and args.
    /// </summary>
    protected internal void HandleDisposed(object Sender, EventArgs Args) => TComponentHelper.HandleDisposed(this, Sender, Args);
    protected internal virtual void Loaded() => TComponentHelper.Loaded(this);
    void IComponentLifecycle.Loaded() {
        Loaded();
    }

    protected internal virtual void PaletteCreated() => TComponentHelper.PaletteCreated(this);
    void IComponentLifecycle.PaletteCreated() {
        PaletteCreated();
    }

    protected internal virtual void ReadState(TReader Reader) => TComponentHelper.ReadState(this, Reader);
    void IComponentLifecycle.ReadState(TReader Reader) {
        ReadState(Reader);
    }

    /// <summary>
    /// SetAncestor, SetDesigning, SetInline and SetDesignInstance are non-virtual flag setters that
    /// subclasses cannot override.
    /// </summary>
    protected internal void SetAncestor(bool Value) => TComponentHelper.SetAncestor(this, Value);

    /// <summary>
    /// DefaultParameterValue records true as the default for SetChildren in metadata; the flag
    /// itself is passed on unchanged to TComponentHelper.
    /// </summary>
    protected internal void SetDesigning(bool Value, [DefaultParameterValue(true)] bool SetChildren) => TComponentHelper.SetDesigning(this, Value, SetChildren);
    protected internal void SetInline(bool Value) => TComponentHelper.SetInline(this, Value);
    protected internal void SetDesignInstance(bool Value) => TComponentHelper.SetDesignInstance(this, Value);
    protected internal virtual void SetChildOrder(Component Child, int Order) => TComponentHelper.SetChildOrder(this, Child, Order);
    void IComponentLifecycle.SetChildOrder(Component Child, int Order) {
        SetChildOrder(Child, Order);
    }

    /// <summary>
    /// Updating and Updated are separate virtual hooks; an override that skips the base call also
    /// skips TComponentHelper's work for that step.
    /// </summary>
    protected internal virtual void Updating() => TComponentHelper.Updating(this);
    void IComponentLifecycle.Updating() {
        Updating();
    }

    protected internal virtual void Updated() => TComponentHelper.Updated(this);
    void IComponentLifecycle.Updated() {
        Updated();
    }

    /// <summary>
    /// The three Validate hooks are virtual so a subclass can add its own checks; each passes this
    /// together with the component in question to TComponentHelper.
    /// </summary>
    protected internal virtual void ValidateRename(Component AComponent, [In] string CurName, [In] string NewName) => TComponentHelper.ValidateRename(this, AComponent, CurName, NewName);
    void IComponentLifecycle.ValidateRename(Component AComponent, string CurName, string NewName) {
        ValidateRename(AComponent, CurName, NewName);
    }

    protected internal virtual void ValidateContainer(Component AComponent) => TComponentHelper.ValidateContainer(this, AComponent);
    void IComponentLifecycle.ValidateContainer(Component AComponent) {
        ValidateContainer(AComponent);
    }

    protected internal virtual void ValidateInsert(Component AComponent) => TComponentHelper.ValidateInsert(this, AComponent);
    void IComponentLifecycle.ValidateInsert(Component AComponent) {
        ValidateInsert(AComponent);
    }

    protected internal virtual void WriteState(TWriter Writer) => TComponentHelper.WriteState(this, Writer);
    void IComponentLifecycle.WriteState(TWriter Writer) {
        WriteState(Writer);
    }

    /// <summary>
    /// The new, not yet fully constructed instance is handed to TComponentHelper.Create; any
    /// virtual call made from there reaches subclass overrides before the subclass constructor body
    /// has run.
    /// </summary>
    public DelphiComponent(Component AOwner) => TComponentHelper.Create(this, AOwner);
    public void DestroyComponents() => TComponentHelper.DestroyComponents(this);
    public void Destroying() => TComponentHelper.Destroying(this);
    public virtual bool ExecuteAction(TBasicAction Action) => TComponentHelper.ExecuteAction(this, Action);
    public Component FindComponent([In] string AName) => TComponentHelper.FindComponent(this, AName);
    public void FreeNotification(Component AComponent) => TComponentHelper.FreeNotification(this, AComponent);
    public void RemoveFreeNotification(Component AComponent) => TComponentHelper.RemoveFreeNotification(this, AComponent);
    public TComponentEnumerator GetEnumerator() => TComponentHelper.GetEnumerator(this);
    public virtual Component GetParentComponent() => TComponentHelper.GetParentComponent(this);
    public virtual string GetNamePath() => TComponentHelper.GetNamePath(this);
    public virtual bool HasParent() => TComponentHelper.HasParent(this);
    public void InsertComponent(Component AComponent) => TComponentHelper.InsertComponent(this, AComponent);
    public void RemoveComponent(Component AComponent) => TComponentHelper.RemoveComponent(this, AComponent);
    public virtual void SetParentComponent(Component Value) => TComponentHelper.SetParentComponent(this, Value);
    public void SetSubComponent(bool IsSubComponent) => TComponentHelper.SetSubComponent(this, IsSubComponent);
    public virtual bool UpdateAction(TBasicAction Action) => TComponentHelper.UpdateAction(this, Action);
    public bool IsImplementorOf([In] [IInterface] object I) => TComponentHelper.IsImplementorOf(this, I);
    public bool ReferenceInterface([In] [IInterface] object I, TOperation Operation) => TComponentHelper.ReferenceInterface(this, I, Operation);
    /// <summary>
    /// Static, so these act on whichever Component is passed in rather than on this instance.
    /// </summary>
    public static void ChangeComponentName(Component Instance, [In] string NewName) => TComponentHelper.ChangeComponentName(Instance, NewName);
    public static void SetComponentParent(Component Instance, Component Parent) => TComponentHelper.SetComponentParent(Instance, Parent);

    /// <summary>
    /// AssignTo is reachable through IPersistentOwner as well; both it and Assign are virtual and
    /// go to TPersistentHelper with this as one side of the copy.
    /// </summary>
    protected internal virtual void AssignTo(MarshalByRefObject Dest) => TPersistentHelper.AssignTo(this, Dest);
    void IPersistentOwner.AssignTo(MarshalByRefObject Dest) {
        AssignTo(Dest);
    }

    public virtual void Assign(MarshalByRefObject Source) => TPersistentHelper.Assign(this, Source);

    public virtual IDesignerNotify GetRootDesigner() => TPersistentHelper.GetRootDesigner(this);

    /// <summary>
    /// Free, ClassType, FieldAddress and Dispatch go to TObjectHelper with this instance.
    /// </summary>
    public void Free() => TObjectHelper.Free(this);

    [return: TAliasType(typeof(ClassReference))]
    public ClassReference ClassType() => TObjectHelper.ClassType(this);

    /// <summary>
    /// The TMethod-tagged statics work at class level: the class reference arrives as Self instead
    /// of through this, so they can be called with ComponentClass2.Instance and no component at
    /// all.
    /// </summary>
    [TMethod(4u)]
    public static string ClassName(ComponentClass2 Self) => TObjectHelper.ClassName(Self);

    [TMethod(4u)]
    public static bool ClassNameIs(ComponentClass2 Self, [In] string Name) => TObjectHelper.ClassNameIs(Self, Name);

    [TMethod(4u)]
    [return: TAliasType(typeof(ClassReference))]
    public static ClassReference ClassParent(ComponentClass2 Self) => TObjectHelper.ClassParent(Self);

    [TMethod(4u)]
    public static Type ClassInfo(ComponentClass2 Self) => TObjectHelper.ClassInfo(Self);

    [TMethod(4u)]
    public static bool InheritsFrom(ComponentClass2 Self, ClassReference AClass) => TObjectHelper.InheritsFrom(Self, AClass);

    [TMethod(4u)]
    public static MemberInfo MethodAddress(ComponentClass2 Self, [In] string AName) => TObjectHelper.MethodAddress(Self, AName);

    [TMethod(4u)]
    public static string MethodName(ComponentClass2 Self, MemberInfo ACode) => TObjectHelper.MethodName(Self, ACode);

    public object FieldAddress([In] string AName) => TObjectHelper.FieldAddress(this, AName);

    /// <summary>
    /// Message is passed by ref, so the helper can hand back a replaced value to the caller.
    /// </summary>
    public void Dispatch(ref object Message) => TObjectHelper.Dispatch(this, ref Message);

    /// <summary>
    /// Forces the Contnrs unit type's static constructor to run before this type is used;
    /// RunClassConstructor runs it at most once, so the many types that trigger it do not run it
    /// twice.
    /// </summary>
    static DelphiComponent() {
        RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Contnrs).TypeHandle);
    }

    /// <summary>
    /// Leaves setup to the base Component constructor and skips TComponentHelper.Create; the
    /// parameterless ComponentClass2.CreateInstance uses this path.
    /// </summary>
    public DelphiComponent() {
    }

    #region Class/Record Members

    [ComVisible(false)]
    [CLSCompliant(false)]
    public class ComponentClass2 : ClassReference {
        public static ComponentClass2 Instance;

        public ComponentClass2() {
            FInstanceTypeHandle = typeof(DelphiComponent).TypeHandle;
        }

        /// <summary>
        /// Creates the shared Instance first, then forces DelphiComponent's static constructor, so
        /// touching the class reference also sets up the component type and, through it, the
        /// Contnrs unit.
        /// </summary>
        static ComponentClass2() {
            Instance = new ComponentClass2();
            RuntimeHelpers.RunClassConstructor(typeof(DelphiComponent).TypeHandle);
        }

        protected internal virtual void UpdateRegistry(bool Register, [In] string ClassID, [In] string ProgID) => TComponentHelper.UpdateRegistry(this, Register, ClassID, ProgID);

        public virtual object CreateInstance(Component AOwner) => new DelphiComponent(AOwner);

        public virtual object CreateInstance() => new DelphiComponent();
    }

    #endregion
}
