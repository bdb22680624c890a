/*
 * Defines a hierarchy of action components and the class-reference objects that describe each
 * action type. TBasicAction holds an OnUpdate handler and has target hooks that do nothing by
 * default. TCustomAction adds display and help state with set defaults and a shortcut list made on
 * first use. The two dialog actions make a dialog in their constructors from a virtual
 * GetDialogClass. On ExecuteTarget they run it through the shared static ExecuteDialog and store
 * the result, and they drop the dialog reference when told it is removed. Each nested class
 * reference keeps a shared Instance and, except the first, points to its parent type's Instance,
 * giving a chain like the inheritance chain.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi;

namespace Borland.Vcl
{
    public delegate void TEnumActionProc([In] string Category, [TAliasType(typeof(TBasicAction.ActionClass))] TBasicAction.ActionClass ActionClass, object Info);
    public delegate void CategoryClassesProc([In] string CategoryName, [In] TBasicAction.ActionClass[] AClasses, ClassReference Resource);
    public delegate void ActionClassesProc([In] TBasicAction.ActionClass[] AClasses);
    public delegate void EnumActionCallback(TEnumActionProc Proc, object Info);
    public delegate TBasicAction ActionCreator(Component AOwner, TBasicAction.ActionClass ActionClass);

    [TUnitName("Borland.Vcl.Classes")]
    public partial class TBasicAction : DelphiComponent, IDisposable
    {
        protected internal bool Disposed_;
        /// <summary>
        /// Holds at most one OnUpdate handler at a time; it is read and written only through the
        /// synchronized accessors below.
        /// </summary>
        internal TNotifyEvent FOnUpdate;

        public TBasicAction(Component AOwner) : base(AOwner)
        {
        }

        /// <summary>
        /// Synchronized on an instance method locks the action object itself, so the get and set
        /// below, and the event accessors that call them, never interleave on one action.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public TNotifyEvent get_OnUpdate() => FOnUpdate;

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnUpdate(TNotifyEvent Value) => FOnUpdate = Value;

        /// <summary>
        /// Adding a handler replaces any handler already held rather than chaining it. Removing
        /// clears the field only when the given delegate equals the held one, so removing a handler
        /// that was already replaced leaves the newer one in place.
        /// </summary>
        public event TNotifyEvent OnUpdate
        {
            add => set_OnUpdate(value);
            remove { if (FOnUpdate == value) set_OnUpdate(null); }
        }

        /// <summary>
        /// Because this uses new, it hides the inherited Dispose instead of overriding it: a call
        /// made through a base-typed reference goes straight to the base method and skips this one
        /// and any override of it.
        /// </summary>
        public new virtual void Dispose()
        {
            base.Dispose();
        }

        /// <summary>
        /// The default takes no target; the dialog actions below override it to return true.
        /// </summary>
        public virtual bool HandlesTarget(object Target)
        {
            return false;
        }

        /// <summary>
        /// Does nothing by default, so executing a plain TBasicAction against a target has no
        /// effect.
        /// </summary>
        public virtual void ExecuteTarget(object Target)
        {
        }

        public virtual void UpdateTarget(object Target)
        {
        }

        [ComVisible(false)]
        [CLSCompliant(false)]
        public class ActionClass : ClassReference
        {
            public static TBasicAction.ActionClass Instance;

            public ActionClass()
            {
                FInstanceTypeHandle = typeof(TBasicAction).TypeHandle;
            }

            /// <summary>
            /// Runs once, before Instance is first read. The derived references read this Instance
            /// to set their parent, which forces this constructor to run first, so the parent link
            /// they store is not null.
            /// </summary>
            static ActionClass()
            {
                Instance = new TBasicAction.ActionClass();
            }
        }
    }

    [TUnitName("Borland.Vcl.Classes")] public partial class TBasicActionLink { }
    [TUnitName("Borland.Vcl.ActnList")] public partial class TContainedAction : TBasicAction { public TContainedAction(Component AOwner) : base(AOwner) { } }

    [TUnitName("Borland.Vcl.ActnList")]
    public partial class TCustomAction : TContainedAction
    {
        internal string FCaption;
        internal bool FEnabled;
        internal bool FVisible;
        internal bool FDisableIfNoHandler;
        internal THelpContext FHelpContext;
        internal string FHelpKeyword;
        internal THelpType FHelpType;
        internal string FHint;
        internal int FImageIndex;
        internal TShortCut FShortCut;
        internal TShortCutList FSecondaryShortCuts;
        internal THintEvent FOnHint;

        /// <summary>
        /// The base constructor runs first. After that the action starts enabled and visible and
        /// disables itself when it has no handler; the dialog actions change that last default back
        /// to false.
        /// </summary>
        public TCustomAction(Component AOwner) : base(AOwner)
        {
            FEnabled = true;
            FVisible = true;
            FDisableIfNoHandler = true;
            // -1 is not a valid 0-based index, so a new action starts with no image position
            // chosen.
            FImageIndex = -1;
        }

        public string Caption { get => FCaption; [param: In] set => FCaption = value; }
        public bool Enabled { get => FEnabled; set => FEnabled = value; }
        public bool Visible { get => FVisible; set => FVisible = value; }
        public bool DisableIfNoHandler { get => FDisableIfNoHandler; set => FDisableIfNoHandler = value; }
        public THelpContext HelpContext { get => FHelpContext; set => FHelpContext = value; }
        public string HelpKeyword { get => FHelpKeyword; [param: In] set => FHelpKeyword = value; }
        public THelpType HelpType { get => FHelpType; set => FHelpType = value; }
        public string Hint { get => FHint; [param: In] set => FHint = value; }
        [TImageIndex] public int ImageIndex { get => FImageIndex; set => FImageIndex = value; }
        public TShortCut ShortCut { get => FShortCut; set => FShortCut = value; }

        /// <summary>The further shortcuts of the action, made when first asked for.</summary>
        public TShortCutList SecondaryShortCuts
        {
            // Makes the list the first time it is read, so this getter never returns null, but
            // reading it allocates a list even when no shortcut is ever added.
            get
            {
                if (FSecondaryShortCuts == null)
                    FSecondaryShortCuts = new TShortCutList();
                return FSecondaryShortCuts;
            }
            // Goes through the getter, so the list exists before Assign is called with the value;
            // the field keeps its own list object and is never set to the list passed in.
            [param: In]
            set => SecondaryShortCuts.Assign(value);
        }

        /// <summary>
        /// Checks the field instead of the property, so asking whether to store the shortcuts does
        /// not create an empty list. It returns true only when the list exists and has at least one
        /// entry.
        /// </summary>
        public bool stored_SecondaryShortCuts() => FSecondaryShortCuts != null && FSecondaryShortCuts.Count > 0;

        [MethodImpl(MethodImplOptions.Synchronized)]
        public THintEvent get_OnHint() => FOnHint;

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnHint(THintEvent Value) => FOnHint = Value;

        /// <summary>
        /// Follows the same rule as OnUpdate: one handler at most, and adding a handler replaces
        /// the one held.
        /// </summary>
        public event THintEvent OnHint
        {
            add => set_OnHint(value);
            remove { if (FOnHint == value) set_OnHint(null); }
        }

        [ComVisible(false)]
        [CLSCompliant(false)]
        public class CustomActionFactory : TBasicAction.ActionClass
        {
            public static TCustomAction.CustomActionFactory Instance;

            public CustomActionFactory()
            {
                FInstanceTypeHandle = typeof(TCustomAction).TypeHandle;
                FClassParent = TBasicAction.ActionClass.Instance;
            }

            static CustomActionFactory()
            {
                Instance = new TCustomAction.CustomActionFactory();
            }
        }
    }

    [TUnitName("Borland.Vcl.ActnList")] public partial class TAction : TCustomAction { public TAction(Component AOwner) : base(AOwner) { } }
    [TUnitName("Borland.Vcl.ActnList")] public partial class TCustomActionList : DelphiComponent { public TCustomActionList(Component AOwner) : base(AOwner) { } }
    [TUnitName("Borland.Vcl.ActnList")] public partial class TActionList : TCustomActionList { public TActionList(Component AOwner) : base(AOwner) { } }
    [TUnitName("Borland.Vcl.ActnList")] public partial class TActionLink : TBasicActionLink { }
    [TUnitName("Borland.Vcl.ActnList")] public partial class TActionListEnumerator { }
    [TUnitName("Borland.Vcl.ActnList")] public partial class TShortCutList : TStringList { }

    [TUnitName("Borland.Vcl.StdActns")]
    public partial class TCommonDialogAction : TCustomAction
    {
        protected internal TCommonDialog FDialog;
        internal bool FExecuteResult;
        internal TNotifyEvent FBeforeExecute;
        internal TNotifyEvent FOnAccept;
        internal TNotifyEvent FOnCancel;

        /// <summary>Makes the dialog of the class that GetDialogClass names, owned by the action.</summary>
        public TCommonDialogAction(Component AOwner) : base(AOwner)
        {
            // GetDialogClass is virtual, so an override in a subclass runs here before that
            // subclass's own constructor body. The override must not rely on fields that the
            // subclass constructor sets; a null class leaves FDialog null.
            FDialog = CreateDialog(this, GetDialogClass());
            // Set after the base constructor has set it to true, so dialog actions do not disable
            // themselves for want of a handler.
            DisableIfNoHandler = false;
        }

        protected internal virtual TCommonDialog.DialogClass GetDialogClass()
        {
            return null;
        }

        internal static TCommonDialog CreateDialog(Component Action, TCommonDialog.DialogClass DialogClass)
        {
            // A null class gives a null dialog. Otherwise Action is handed to the class reference
            // and the result is cast to TCommonDialog, so an object of any other type throws
            // InvalidCastException.
            return DialogClass == null ? null : (TCommonDialog)DialogClass.__n44d8890f883820620ec58307(Action);
        }

        /// <summary>Runs BeforeExecute, executes the dialog, then OnAccept when the user accepted it or OnCancel when not.</summary>
        internal static bool ExecuteDialog(TCustomAction Sender, TCommonDialog Dialog, TNotifyEvent BeforeExecute,
            TNotifyEvent OnAccept, TNotifyEvent OnCancel)
        {
            // With no dialog, none of the three events fires and the result is false.
            if (Dialog == null)
                return false;
            BeforeExecute?.Invoke(Sender);
            // The dialog's bool result picks the handler that follows: true fires OnAccept and
            // false fires OnCancel. A null handler is skipped, and BeforeExecute has always run
            // first.
            bool Result = Dialog.Execute();
            if (Result)
                OnAccept?.Invoke(Sender);
            else
                OnCancel?.Invoke(Sender);
            return Result;
        }

        /// <summary>
        /// Outcome of the last ExecuteTarget call; it is false until the action has executed once.
        /// </summary>
        public bool ExecuteResult => FExecuteResult;

        /// <summary>
        /// Accepts any target, null included, because executing ignores the target and only runs
        /// the dialog.
        /// </summary>
        public override bool HandlesTarget(object Target)
        {
            return true;
        }

        public override void ExecuteTarget(object Target)
        {
            // Passes the current handler fields at call time, so handlers changed later affect
            // only later runs.
            FExecuteResult = ExecuteDialog(this, FDialog, FBeforeExecute, FOnAccept, FOnCancel);
        }

        /// <summary>
        /// The base handler runs first. When the dialog itself is being removed, clearing FDialog
        /// makes later runs return false through ExecuteDialog instead of using the removed
        /// component.
        /// </summary>
        protected internal override void Notification(Component AComponent, TOperation Operation)
        {
            base.Notification(AComponent, Operation);
            if (Operation == TOperation.opRemove && AComponent == FDialog)
                FDialog = null;
        }

        [MethodImpl(MethodImplOptions.Synchronized)] public TNotifyEvent get_BeforeExecute() => FBeforeExecute;
        [MethodImpl(MethodImplOptions.Synchronized)] public void set_BeforeExecute(TNotifyEvent Value) => FBeforeExecute = Value;
        /// <summary>
        /// BeforeExecute, OnAccept and OnCancel each keep the single-handler rule described for
        /// OnUpdate.
        /// </summary>
        public event TNotifyEvent BeforeExecute { add => set_BeforeExecute(value); remove { if (FBeforeExecute == value) set_BeforeExecute(null); } }

        [MethodImpl(MethodImplOptions.Synchronized)] public TNotifyEvent get_OnAccept() => FOnAccept;
        [MethodImpl(MethodImplOptions.Synchronized)] public void set_OnAccept(TNotifyEvent Value) => FOnAccept = Value;
        public event TNotifyEvent OnAccept { add => set_OnAccept(value); remove { if (FOnAccept == value) set_OnAccept(null); } }

        [MethodImpl(MethodImplOptions.Synchronized)] public TNotifyEvent get_OnCancel() => FOnCancel;
        [MethodImpl(MethodImplOptions.Synchronized)] public void set_OnCancel(TNotifyEvent Value) => FOnCancel = Value;
        public event TNotifyEvent OnCancel { add => set_OnCancel(value); remove { if (FOnCancel == value) set_OnCancel(null); } }

        [ComVisible(false)]
        [CLSCompliant(false)]
        public class CommonDialogActionClass : TCustomAction.CustomActionFactory
        {
            public static new TCommonDialogAction.CommonDialogActionClass Instance;

            public CommonDialogActionClass()
            {
                FInstanceTypeHandle = typeof(TCommonDialogAction).TypeHandle;
                FClassParent = TCustomAction.CustomActionFactory.Instance;
            }

            static CommonDialogActionClass()
            {
                Instance = new TCommonDialogAction.CommonDialogActionClass();
            }
        }
    }

    [TUnitName("Borland.Vcl.StdActns")]
    public partial class TFileAction : TCustomAction
    {
        protected internal TCommonDialog FDialog;
        internal bool FExecuteResult;
        internal TNotifyEvent FBeforeExecute;
        internal TNotifyEvent FOnAccept;
        internal TNotifyEvent FOnCancel;

        public TFileAction(Component AOwner) : base(AOwner)
        {
            // Uses the same virtual-call-in-constructor pattern and the same CreateDialog helper
            // as TCommonDialogAction, so a null dialog class leaves FDialog null and each run
            // stores false.
            FDialog = TCommonDialogAction.CreateDialog(this, GetDialogClass());
            DisableIfNoHandler = false;
        }

        protected internal virtual TCommonDialog.DialogClass GetDialogClass()
        {
            return null;
        }

        public bool ExecuteResult => FExecuteResult;

        public override bool HandlesTarget(object Target)
        {
            return true;
        }

        public override void ExecuteTarget(object Target)
        {
            // Shares ExecuteDialog with TCommonDialogAction, so the event order and the
            // null-dialog result are the same for both.
            FExecuteResult = TCommonDialogAction.ExecuteDialog(this, FDialog, FBeforeExecute, FOnAccept, FOnCancel);
        }

        protected internal override void Notification(Component AComponent, TOperation Operation)
        {
            base.Notification(AComponent, Operation);
            // Clears the reference when the dialog component is removed, just as
            // TCommonDialogAction does.
            if (Operation == TOperation.opRemove && AComponent == FDialog)
                FDialog = null;
        }

        [MethodImpl(MethodImplOptions.Synchronized)] public TNotifyEvent get_BeforeExecute() => FBeforeExecute;
        [MethodImpl(MethodImplOptions.Synchronized)] public void set_BeforeExecute(TNotifyEvent Value) => FBeforeExecute = Value;
        public event TNotifyEvent BeforeExecute { add => set_BeforeExecute(value); remove { if (FBeforeExecute == value) set_BeforeExecute(null); } }

        [MethodImpl(MethodImplOptions.Synchronized)] public TNotifyEvent get_OnAccept() => FOnAccept;
        [MethodImpl(MethodImplOptions.Synchronized)] public void set_OnAccept(TNotifyEvent Value) => FOnAccept = Value;
        public event TNotifyEvent OnAccept { add => set_OnAccept(value); remove { if (FOnAccept == value) set_OnAccept(null); } }

        [MethodImpl(MethodImplOptions.Synchronized)] public TNotifyEvent get_OnCancel() => FOnCancel;
        [MethodImpl(MethodImplOptions.Synchronized)] public void set_OnCancel(TNotifyEvent Value) => FOnCancel = Value;
        public event TNotifyEvent OnCancel { add => set_OnCancel(value); remove { if (FOnCancel == value) set_OnCancel(null); } }

        [ComVisible(false)]
        [CLSCompliant(false)]
        public class FileActionClass : TCustomAction.CustomActionFactory
        {
            public static TFileAction.FileActionClass Instance;

            public FileActionClass()
            {
                FInstanceTypeHandle = typeof(TFileAction).TypeHandle;
                FClassParent = TCustomAction.CustomActionFactory.Instance;
            }

            static FileActionClass()
            {
                Instance = new TFileAction.FileActionClass();
            }
        }
    }
}
