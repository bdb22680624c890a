/*
 * Gives any System.ComponentModel.Component an owner tree, a name, state and style flags, a tag
 * and two-way free-notification links. All of it lives in a TComponentSite that GetSiteObject
 * attaches as the component's Site on first use, and that call also hooks Disposed to
 * HandleDisposed. Steps a component may override, such as Notification, ValidateRename or
 * ValidateContainer, are called through the object Lifecycle returns. The Adapter classes forward
 * each such call to the matching static method here. TPersistentHelper does the same for
 * assignment and name paths: Assign hands off to the source's AssignTo, and a name path is built
 * up through GetOwner.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Vcl.Units;

namespace Borland.Vcl
{
    /// <summary>
    /// Each value is its own bit, so several can be set at once. Destroying sets csDestroying,
    /// FreeNotification and RemoveNotification set and clear csFreeNotification, Loaded clears
    /// csLoading, and SetState toggles the rest.
    /// </summary>
    [Flags]
    [TUnitName("Borland.Vcl.Classes")]
    public enum TComponentState
    {
        csLoading = 0x1,
        csReading = 0x2,
        csWriting = 0x4,
        csDestroying = 0x8,
        csDesigning = 0x10,
        csAncestor = 0x20,
        csUpdating = 0x40,
        csFixups = 0x80,
        csFreeNotification = 0x100,
        csInline = 0x200,
        csDesignInstance = 0x400
    }

    /// <summary>
    /// A new site starts as csInheritable. SetSubComponent toggles csSubComponent, and that bit
    /// decides stored_Name.
    /// </summary>
    [Flags]
    [TUnitName("Borland.Vcl.Classes")]
    public enum TComponentStyle
    {
        csInheritable = 0x1,
        csCheckPropAvail = 0x2,
        csSubComponent = 0x4,
        csTransient = 0x8
    }

    /// <summary>
    /// GetRootDesigner hands this out; a plain persistent object has no owner, so it returns null.
    /// </summary>
    [TUnitName("Borland.Vcl.Classes")]
    public interface IDesignerNotify
    {
        void Modified();

        void Notification(MarshalByRefObject AnObject, TOperation Operation);
    }

    [TUnitName("Borland.Vcl.Classes")]
    public partial class EComponentError : Exception
    {
        public EComponentError(string message) : base(message)
        {
        }
    }

    /// <summary>Walks the components a component owns.</summary>
    [TUnitName("Borland.Vcl.Classes")]
    public class TComponentEnumerator
    {
        /// <summary>
        /// Starts before the first item, so the first MoveNext lands on index 0.
        /// </summary>
        internal int FIndex = -1;
        internal Component FComponent;

        public TComponentEnumerator(Component AComponent)
        {
            FComponent = AComponent;
        }

        public Component Current
        {
            // Reads the owner's list on every access, so it sees components added or removed while
            // the enumeration runs.
            get { return (Component)TComponentHelper.GetSiteObject(FComponent).FComponents[FIndex]; }
        }

        public bool MoveNext()
        {
            // With three owned components, calls starting from -1, 0 and 1 succeed and leave
            // FIndex at 0, 1 and 2. At 2 the test 2 >= 2 holds and MoveNext returns false.
            if (FIndex >= TComponentHelper.GetSiteObject(FComponent).FComponents.Count - 1)
                return false;
            FIndex++;
            return true;
        }
    }

    /// <summary>The TComponent behaviour of every System.ComponentModel.Component: its state lives in the
    /// component's site (a TComponentSite); overridable steps dispatch through IComponentLifecycle.</summary>
    [TUnitName("Borland.Vcl.Classes")]
    public static class TComponentHelper
    {
        /// <summary>
        /// Each overridable step goes through the object returned here, cast to
        /// IComponentLifecycle, so an override is reached instead of the static default.
        /// </summary>
        internal static IComponentLifecycle Lifecycle(Component AComponent)
        {
            return (IComponentLifecycle)Borland.Delphi.Units.System.HelperTarget(AComponent, typeof(TComponentHelper));
        }

        /// <summary>
        /// If the Site is missing, or is some other kind of ISite, a new TComponentSite with no
        /// owner replaces it. Every other member goes through here, so any first call creates the
        /// state.
        /// </summary>
        public static TComponentSite GetSiteObject(Component Self)
        {
            if (!(Self.Site is TComponentSite Result))
            {
                Result = new TComponentSite(Self, null);
                Self.Site = Result;
                // The handler is added only by the call that creates the site, so reading the site
                // again does not add it twice.
                Self.Disposed += (Sender, Args) => HandleDisposed(Self, Sender, Args);
            }
            return Result;
        }

        /// <summary>
        /// Makes sure the site and the Disposed hook exist even when no owner is given.
        /// </summary>
        public static void Create(Component Self, Component AOwner)
        {
            GetSiteObject(Self);
            if (AOwner != null)
                InsertComponent(AOwner, Self);
        }

        /// <summary>What the destructor does once the component is disposed: owned components and those that asked
        /// to hear of it are told, then it leaves its owner.</summary>
        public static void HandleDisposed(Component Self, object Sender, EventArgs Args)
        {
            // FDisposed makes a second Disposed event return at once, so the teardown below runs
            // once per site.
            TComponentSite Site = GetSiteObject(Self);
            if (Site.FDisposed)
                return;
            Site.FDisposed = true;
            // Flags the whole owned tree as csDestroying before anyone is notified, so handlers
            // can tell the component is going.
            Destroying(Self);
            // Takes links from the end of the list and deletes each one before acting on it. The
            // partner's back-link is dropped before the partner gets opRemove, so the loop ends
            // even if handlers also unlink.
            while (Site.FFreeNotifies.Count > 0)
            {
                Component Other = (Component)Site.FFreeNotifies[Site.FFreeNotifies.Count - 1];
                Site.FFreeNotifies.Delete(Site.FFreeNotifies.Count - 1);
                GetSiteObject(Other).FFreeNotifies.Remove(Self);
                Lifecycle(Other).Notification(Self, TOperation.opRemove);
            }
            // Owned components go first; only then does this component leave its own owner.
            DestroyComponents(Self);
            if (Site.FOwner != null)
                RemoveComponent(Site.FOwner, Self);
        }

        /// <summary>
        /// The flag check stops a second pass. Otherwise the flag is set and then passed down
        /// through every owned component recursively.
        /// </summary>
        public static void Destroying(Component Self)
        {
            TComponentSite Site = GetSiteObject(Self);
            if ((Site.FComponentState & TComponentState.csDestroying) != 0)
                return;
            Site.FComponentState |= TComponentState.csDestroying;
            for (int I = 0; I < Site.FComponents.Count; I++)
                Destroying((Component)Site.FComponents[I]);
        }

        /// <summary>
        /// Works from the last owned component back. Remove runs before Free, so each child's owner
        /// link is already cleared when it is freed.
        /// </summary>
        public static void DestroyComponents(Component Self)
        {
            TComponentSite Site = GetSiteObject(Self);
            while (Site.FComponents.Count > 0)
            {
                Component Instance = (Component)Site.FComponents.Last();
                Remove(Self, Instance);
                TObjectHelper.Free(Instance);
            }
        }

        /// <summary>
        /// Only links the two sites, with no validation and no notification; InsertComponent wraps
        /// it with both.
        /// </summary>
        internal static void Insert(Component Self, Component AComponent)
        {
            GetSiteObject(Self).FComponents.Add(AComponent);
            GetSiteObject(AComponent).FOwner = Self;
        }

        /// <summary>
        /// Only unlinks; RemoveComponent adds the rename check and the opRemove notice.
        /// </summary>
        internal static void Remove(Component Self, Component AComponent)
        {
            GetSiteObject(Self).FComponents.Remove(AComponent);
            GetSiteObject(AComponent).FOwner = null;
        }

        /// <summary>
        /// The order matters. AComponent may refuse this container, this owner checks the name for
        /// duplicates (the old name passed as ""), and only then is the link made and opInsert
        /// sent. It does not detach AComponent from an earlier owner.
        /// </summary>
        public static void InsertComponent(Component Self, Component AComponent)
        {
            Lifecycle(AComponent).ValidateContainer(Self);
            Lifecycle(Self).ValidateRename(AComponent, "", GetName(AComponent));
            Insert(Self, AComponent);
            // A new child of a designing owner is put into design state, and so is everything it
            // owns.
            if ((get_ComponentState(Self) & TComponentState.csDesigning) != 0)
                SetDesigning(AComponent, true, true);
            Lifecycle(Self).Notification(AComponent, TOperation.opInsert);
        }

        /// <summary>
        /// Passing "" as the new name never finds a duplicate, because FindComponent returns null
        /// for an empty name. The notice goes out while the component is still in the list.
        /// </summary>
        public static void RemoveComponent(Component Self, Component AComponent)
        {
            Lifecycle(Self).ValidateRename(AComponent, GetName(AComponent), "");
            Lifecycle(Self).Notification(AComponent, TOperation.opRemove);
            Remove(Self, AComponent);
        }

        /// <summary>
        /// On opRemove, the free-notification link with AComponent is first dropped both ways.
        /// </summary>
        public static void Notification(Component Self, Component AComponent, TOperation Operation)
        {
            if (Operation == TOperation.opRemove && AComponent != null)
                RemoveFreeNotification(Self, AComponent);
            TList Components = GetSiteObject(Self).FComponents;
            // Walks from the end. The bound check skips indexes left past the end when a handler
            // removes owned components during the walk.
            for (int I = Components.Count - 1; I >= 0; I--)
                if (I < Components.Count)
                    Lifecycle((Component)Components[I]).Notification(AComponent, Operation);
        }

        /// <summary>
        /// Components with the same owner are not linked, because each hears of the other through
        /// the owner's Notification. Example: A.FreeNotification(B) adds B to A's list and calls
        /// B.FreeNotification(A). That adds A to B's list and calls back, and then A's IndexOf
        /// finds B and the recursion stops.
        /// </summary>
        public static void FreeNotification(Component Self, Component AComponent)
        {
            TComponentSite Site = GetSiteObject(Self);
            if (Site.FOwner == null || get_Owner(AComponent) != Site.FOwner)
            {
                if (Site.FFreeNotifies.IndexOf(AComponent) < 0)
                {
                    Site.FFreeNotifies.Add(AComponent);
                    FreeNotification(AComponent, Self);
                }
            }
            // The flag is set even when no link was added, for example between siblings.
            Site.FComponentState |= TComponentState.csFreeNotification;
        }

        public static void RemoveFreeNotification(Component Self, Component AComponent)
        {
            RemoveNotification(Self, AComponent);
            RemoveNotification(AComponent, Self);
        }

        /// <summary>
        /// Drops one direction only; csFreeNotification is cleared once the list is empty.
        /// </summary>
        internal static void RemoveNotification(Component Self, Component AComponent)
        {
            TComponentSite Site = GetSiteObject(Self);
            Site.FFreeNotifies.Remove(AComponent);
            if (Site.FFreeNotifies.Count == 0)
                Site.FComponentState &= ~TComponentState.csFreeNotification;
        }

        public static string GetName(Component Self)
        {
            // An unnamed component reads as "", never null.
            return GetSiteObject(Self).FName ?? "";
        }

        public static string get_Name(Component Self) => GetName(Self);

        public static bool stored_Name(Component Self)
        {
            // Sub-components do not store their name.
            return (GetSiteObject(Self).FComponentStyle & TComponentStyle.csSubComponent) == 0;
        }

        /// <summary>
        /// A null name becomes "". An unchanged name returns at once, and a non-empty name must be
        /// a valid identifier. The owner then validates the rename; with no owner, the component
        /// validates it itself with a null component. The name is written last.
        /// </summary>
        public static void SetName(Component Self, string NewName)
        {
            TComponentSite Site = GetSiteObject(Self);
            NewName = NewName ?? "";
            if (Site.get_Name() == NewName)
                return;
            if (NewName != "" && !SysUtils.IsValidIdent(NewName))
                throw new EComponentError(SysUtils.Format(Borland.Delphi.Units.System.LoadResString(typeof(RTLConsts), RTLConsts.SInvalidName), NewName));
            if (Site.FOwner != null)
                Lifecycle(Site.FOwner).ValidateRename(Self, GetName(Self), NewName);
            else
                Lifecycle(Self).ValidateRename(null, GetName(Self), NewName);
            ChangeName(Self, NewName);
        }

        public static void ChangeName(Component Self, string NewName)
        {
            // Writes the name through the site with no checks; SetName does the validation.
            GetSiteObject(Self).set_Name(NewName);
        }

        public static void ChangeComponentName(Component Instance, string NewName) => ChangeName(Instance, NewName);

        public static void ValidateRename(Component Self, Component AComponent, string CurName, string NewName)
        {
            // Throws only when the name really changes ignoring case, the component is owned by
            // Self and another owned component already has the new name. So renaming Button1 to
            // BUTTON1 passes.
            if (AComponent != null && !string.Equals(CurName, NewName, StringComparison.OrdinalIgnoreCase) &&
                get_Owner(AComponent) == Self && FindComponent(Self, NewName) != null)
                throw new EComponentError(SysUtils.Format(Borland.Delphi.Units.System.LoadResString(typeof(RTLConsts), RTLConsts.SDuplicateName), NewName));
            Component Owner = get_Owner(Self);
            // In design state the check is repeated up the owner chain, so names stay unique at
            // each designing level.
            if ((get_ComponentState(Self) & TComponentState.csDesigning) != 0 && Owner != null)
                Lifecycle(Owner).ValidateRename(AComponent, CurName, NewName);
        }

        public static void ValidateContainer(Component Self, Component AComponent)
        {
            // The container decides whether to accept; the base ValidateInsert accepts everything.
            Lifecycle(AComponent).ValidateInsert(Self);
        }

        public static void ValidateInsert(Component Self, Component AComponent)
        {
        }

        public static Component FindComponent(Component Self, string AName)
        {
            // Empty or null names never match, even though unnamed components read as "".
            if (string.IsNullOrEmpty(AName))
                return null;
            TList Components = GetSiteObject(Self).FComponents;
            // Case-insensitive, first match in insertion order.
            for (int I = 0; I < Components.Count; I++)
                if (string.Equals(GetName((Component)Components[I]), AName, StringComparison.OrdinalIgnoreCase))
                    return (Component)Components[I];
            return null;
        }

        public static Component get_Owner(Component Self)
        {
            // Null-safe, so ValidateRename can ask for the owner of a null component.
            return Self == null ? null : GetSiteObject(Self).FOwner;
        }

        public static MarshalByRefObject GetOwner(Component Self) => get_Owner(Self);

        public static TComponentState get_ComponentState(Component Self)
        {
            return GetSiteObject(Self).FComponentState;
        }

        public static TComponentStyle get_ComponentStyle(Component Self)
        {
            return GetSiteObject(Self).FComponentStyle;
        }

        public static void set_FComponentStyle(Component Self, TComponentStyle Value)
        {
            GetSiteObject(Self).FComponentStyle = Value;
        }

        public static object GetTag(Component Self) => GetSiteObject(Self).FTag;
        public static void SetTag(Component Self, object Value) => GetSiteObject(Self).FTag = Value;

        public static void Loaded(Component Self)
        {
            // Reading is over once csLoading is cleared.
            GetSiteObject(Self).FComponentState &= ~TComponentState.csLoading;
        }

        public static void ReadState(Component Self, TReader Reader)
        {
            Reader.ReadData(Self);
        }

        public static void WriteState(Component Self, TWriter Writer)
        {
            Writer.WriteData(Self);
        }

        public static void DefineProperties(Component Self, TFiler Filer)
        {
        }

        public static void GetChildren(Component Self, TGetChildProc Proc, Component Root)
        {
        }

        public static Component GetChildOwner(Component Self) => null;
        public static Component GetChildParent(Component Self) => Self;
        public static Component GetParentComponent(Component Self) => null;
        public static bool HasParent(Component Self) => false;

        public static void SetParentComponent(Component Self, Component Value)
        {
        }

        /// <summary>
        /// Goes through Lifecycle so a component's own SetParentComponent runs; the static default
        /// does nothing.
        /// </summary>
        public static void SetComponentParent(Component Instance, Component Parent)
        {
            Lifecycle(Instance).SetParentComponent(Parent);
        }

        public static void SetChildOrder(Component Self, Component Child, int Order)
        {
        }

        public static void PaletteCreated(Component Self)
        {
        }

        public static string GetNamePath(Component Self) => GetName(Self);

        internal static void SetState(Component Self, TComponentState Flag, bool Value)
        {
            TComponentSite Site = GetSiteObject(Self);
            // Sets Flag when Value is true and clears it otherwise, leaving the other bits alone.
            Site.FComponentState = Value ? Site.FComponentState | Flag : Site.FComponentState & ~Flag;
        }

        public static void SetAncestor(Component Self, bool Value)
        {
            SetState(Self, TComponentState.csAncestor, Value);
            // csAncestor is set or cleared through the whole owned tree.
            foreach (Component Child in GetSiteObject(Self).OwnedComponents())
                SetAncestor(Child, Value);
        }

        public static void SetDesigning(Component Self, bool Value, bool SetChildren)
        {
            SetState(Self, TComponentState.csDesigning, Value);
            // FDesignMode mirrors csDesigning. Children follow only when SetChildren is true, and
            // then to every depth.
            GetSiteObject(Self).FDesignMode = Value;
            if (SetChildren)
                foreach (Component Child in GetSiteObject(Self).OwnedComponents())
                    SetDesigning(Child, Value, true);
        }

        public static void SetInline(Component Self, bool Value) => SetState(Self, TComponentState.csInline, Value);
        public static void SetDesignInstance(Component Self, bool Value) => SetState(Self, TComponentState.csDesignInstance, Value);

        public static void SetSubComponent(Component Self, bool IsSubComponent)
        {
            TComponentSite Site = GetSiteObject(Self);
            Site.FComponentStyle = IsSubComponent ? Site.FComponentStyle | TComponentStyle.csSubComponent : Site.FComponentStyle & ~TComponentStyle.csSubComponent;
        }

        public static void Updating(Component Self) => SetState(Self, TComponentState.csUpdating, true);
        public static void Updated(Component Self) => SetState(Self, TComponentState.csUpdating, false);

        public static bool ExecuteAction(Component Self, TBasicAction Action)
        {
            // An action that does not handle this component returns false and is not run.
            if (!Action.HandlesTarget(Self))
                return false;
            Action.ExecuteTarget(Self);
            return true;
        }

        public static bool UpdateAction(Component Self, TBasicAction Action)
        {
            if (!Action.HandlesTarget(Self))
                return false;
            Action.UpdateTarget(Self);
            return true;
        }

        public static TComponentEnumerator GetEnumerator(Component Self)
        {
            return new TComponentEnumerator(Self);
        }

        public static bool IsImplementorOf(Component Self, object I)
        {
            return I != null && ReferenceEquals(I, Self);
        }

        public static bool ReferenceInterface(Component Self, object I, TOperation Operation)
        {
            // Only components can be linked. opInsert links the two for free notification, and any
            // other operation unlinks them.
            if (!(I is Component Other))
                return false;
            if (Operation == TOperation.opInsert)
                FreeNotification(Other, Self);
            else
                RemoveFreeNotification(Other, Self);
            return true;
        }

        public static void UpdateRegistry(ClassReference Self, bool Register, string ClassID, string ProgID)
        {
        }

        /// <summary>Runs the helper's own methods for a component that does not implement IComponentLifecycle.</summary>
        internal sealed class Adapter : IComponentLifecycle, IPersistentOwner
        {
            /// <summary>
            /// The component every forwarding member below passes on to the matching static method.
            /// </summary>
            private readonly Component FSelf;

            public Adapter(Component ASelf)
            {
                FSelf = ASelf;
            }

            public void set_Name(string NewName) => TComponentHelper.SetName(FSelf, NewName);
            public void SetName(string NewName) => TComponentHelper.SetName(FSelf, NewName);
            public bool UpdateAction(TBasicAction Action) => TComponentHelper.UpdateAction(FSelf, Action);
            public bool ExecuteAction(TBasicAction Action) => TComponentHelper.ExecuteAction(FSelf, Action);
            public void SetParentComponent(Component Value) => TComponentHelper.SetParentComponent(FSelf, Value);
            public bool HasParent() => TComponentHelper.HasParent(FSelf);
            public Component GetParentComponent() => TComponentHelper.GetParentComponent(FSelf);
            public void WriteState(TWriter Writer) => TComponentHelper.WriteState(FSelf, Writer);
            public void ReadState(TReader Reader) => TComponentHelper.ReadState(FSelf, Reader);
            public void ValidateInsert(Component AComponent) => TComponentHelper.ValidateInsert(FSelf, AComponent);
            public void ValidateContainer(Component AComponent) => TComponentHelper.ValidateContainer(FSelf, AComponent);
            public void ValidateRename(Component AComponent, string CurName, string NewName) => TComponentHelper.ValidateRename(FSelf, AComponent, CurName, NewName);
            public void Updated() => TComponentHelper.Updated(FSelf);
            public void Updating() => TComponentHelper.Updating(FSelf);
            public void SetChildOrder(Component Child, int Order) => TComponentHelper.SetChildOrder(FSelf, Child, Order);
            public void PaletteCreated() => TComponentHelper.PaletteCreated(FSelf);
            public void Notification(Component AComponent, TOperation Operation) => TComponentHelper.Notification(FSelf, AComponent, Operation);
            public void Loaded() => TComponentHelper.Loaded(FSelf);
            public Component GetChildParent() => TComponentHelper.GetChildParent(FSelf);
            public Component GetChildOwner() => TComponentHelper.GetChildOwner(FSelf);
            public void GetChildren(TGetChildProc Proc, Component Root) => TComponentHelper.GetChildren(FSelf, Proc, Root);
            public IDesignerNotify GetRootDesigner() => TPersistentHelper.GetRootDesigner(FSelf);
            public string GetNamePath() => TComponentHelper.GetNamePath(FSelf);
            public void Assign(MarshalByRefObject Source) => TPersistentHelper.Assign(FSelf, Source);
            public MarshalByRefObject GetOwner() => TComponentHelper.GetOwner(FSelf);
            public void DefineProperties(TFiler Filer) => TComponentHelper.DefineProperties(FSelf, Filer);
            public void AssignTo(MarshalByRefObject Dest) => TPersistentHelper.AssignTo(FSelf, Dest);
        }
    }

    /// <summary>The TPersistent behaviour of every MarshalByRefObject.</summary>
    [TUnitName("Borland.Vcl.Classes")]
    public static class TPersistentHelper
    {
        internal static IPersistentOwner Persistent(MarshalByRefObject Instance)
        {
            // Assignment and naming go through this object, so a type's own overrides are reached.
            return (IPersistentOwner)Borland.Delphi.Units.System.HelperTarget(Instance, typeof(TPersistentHelper));
        }

        public static void Create(MarshalByRefObject Self)
        {
        }

        public static void Assign(MarshalByRefObject Self, MarshalByRefObject Source)
        {
            // Source.AssignTo(Self) gets the first try. The base AssignTo raises, so assignment
            // needs a type that overrides one side, and a null source raises at once.
            if (Source != null)
                Persistent(Source).AssignTo(Self);
            else
                AssignError(Self, null);
        }

        public static void AssignTo(MarshalByRefObject Self, MarshalByRefObject Dest)
        {
            // Arguments are swapped so the error always names the source first and the target
            // second.
            AssignError(Dest, Self);
        }

        internal static void AssignError(MarshalByRefObject Self, MarshalByRefObject Source)
        {
            // A null source is named "nil" in the message.
            string SourceName = Source == null ? "nil" : TObjectHelper.ClassName(TObjectHelper.ClassType(Source));
            throw new EConvertError(SysUtils.Format(Borland.Delphi.Units.System.LoadResString(typeof(RTLConsts), RTLConsts.SAssignError),
                SourceName, TObjectHelper.ClassName(TObjectHelper.ClassType(Self))));
        }

        public static void DefineProperties(MarshalByRefObject Self, TFiler Filer)
        {
        }

        public static MarshalByRefObject GetOwner(MarshalByRefObject Self) => null;

        public static string GetNamePath(MarshalByRefObject Self)
        {
            // The class name is prefixed with the owner's path. Example: owner path "Form1" and
            // class "TFoo" give "Form1.TFoo". With no owner, or an owner whose path is "", only
            // the class name remains.
            string Result = TObjectHelper.ClassName(TObjectHelper.ClassType(Self));
            MarshalByRefObject Owner = Persistent(Self).GetOwner();
            if (Owner != null)
            {
                string S = Persistent(Owner).GetNamePath();
                if (S != "")
                    Result = S + "." + Result;
            }
            return Result;
        }

        public static IDesignerNotify GetRootDesigner(MarshalByRefObject Self)
        {
            MarshalByRefObject Owner = Persistent(Self).GetOwner();
            // Climbs owners until one supplies a designer; in the base chain the top object has no
            // owner, so it returns null.
            return Owner == null ? null : Persistent(Owner).GetRootDesigner();
        }

        /// <summary>Runs the helper's own methods for an object that does not implement IPersistentOwner.</summary>
        internal sealed class Adapter : IPersistentOwner
        {
            private readonly MarshalByRefObject FSelf;

            public Adapter(MarshalByRefObject ASelf)
            {
                FSelf = ASelf;
            }

            public IDesignerNotify GetRootDesigner() => TPersistentHelper.GetRootDesigner(FSelf);
            public string GetNamePath() => TPersistentHelper.GetNamePath(FSelf);
            public void Assign(MarshalByRefObject Source) => TPersistentHelper.Assign(FSelf, Source);
            public MarshalByRefObject GetOwner() => TPersistentHelper.GetOwner(FSelf);
            public void DefineProperties(TFiler Filer) => TPersistentHelper.DefineProperties(FSelf, Filer);
            public void AssignTo(MarshalByRefObject Dest) => TPersistentHelper.AssignTo(FSelf, Dest);
        }
    }

    /// <summary>The state half of TComponentSite: the TComponent fields of the component it is the site of.</summary>
    public partial class TComponentSite
    {
        /// <summary>
        /// FOwner and FComponents are changed only together, by Insert and Remove, so the owner
        /// link and the owner's list agree.
        /// </summary>
        internal System.ComponentModel.Component FOwner;
        internal System.ComponentModel.Component FComponent;
        internal TList FComponents = new TList();
        /// <summary>
        /// Partners to tell with opRemove when this component is disposed; FreeNotification fills
        /// it in both directions.
        /// </summary>
        internal TList FFreeNotifies = new TList();
        internal string FName;
        internal bool FDesignMode;
        internal TComponentState FComponentState;
        internal TComponentStyle FComponentStyle = TComponentStyle.csInheritable;
        internal object FTag;
        /// <summary>
        /// Set once HandleDisposed begins, so later Disposed events do nothing.
        /// </summary>
        internal bool FDisposed;

        public TComponentSite(System.ComponentModel.Component AInstance, System.ComponentModel.Component AOwner)
        {
            FComponent = AInstance;
            FOwner = AOwner;
        }

        internal System.Collections.Generic.IEnumerable<System.ComponentModel.Component> OwnedComponents()
        {
            // Reads Count on every step, so it sees changes made while the recursive setters walk
            // the tree.
            for (int I = 0; I < FComponents.Count; I++)
                yield return (System.ComponentModel.Component)FComponents[I];
        }
    }
}
