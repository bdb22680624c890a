/*
 * Defines four ready-made actions for a VCL-style action framework: a page-setup dialog action, an
 * exit action, a base search action that drives a find dialog against an edit control, and a find
 * action built on it. Each action class has a static constructor that forces the StdActns unit's
 * class constructor to run, a constructor that passes the owner to its base, and a set of
 * properties and event accessors that forward to the base and add designer attributes. Each also
 * nests a factory with a static Instance whose constructor records the action's type handle and
 * parent factory, and whose CreateInstance builds a new action for an owner. In the search
 * actions, ExecuteTarget stores the target edit and registers for free notification. The find
 * dialog's OnFind runs Search against that stored edit, and Notification and Dispose keep the
 * stored reference from outliving the edit.
 */
using System;
using System.Runtime.InteropServices;
using Borland.Delphi;
using System.Web;
using System.Web.Services;

namespace Borland.Vcl
{
    /// <summary>
    /// Action that owns a page-setup dialog; apart from choosing the dialog class and typing the
    /// Dialog property, everything is inherited behaviour re-exposed to the designer.
    /// </summary>
    [Borland.Delphi.TUnitName("Borland.Vcl.StdActns")]
    public class TFilePageSetup : TCommonDialogAction
    {
        // Methods
        static TFilePageSetup()
        {
            // RunClassConstructor makes the StdActns unit's static constructor run before this
            // type is used; the runtime runs a class constructor at most once, so repeated calls
            // cost nothing more.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(
                typeof(Borland.Vcl.Units.StdActns).TypeHandle);
        }

        /// <summary>
        /// The owner is handed straight to the base, which holds the dialog in FDialog.
        /// </summary>
        public TFilePageSetup(System.ComponentModel.Component AOwner) :
            base(AOwner)
        {
        }

        internal TPageSetupDialog GetDialog()
        {
            // The `as` cast yields null rather than throwing when FDialog is missing or holds some
            // other dialog type, so callers of Dialog must allow for null.
            return FDialog as TPageSetupDialog;
        }

        /// <summary>
        /// Reports the page-setup dialog class to the base through the shared singleton instance of
        /// its class object, rather than a new object.
        /// </summary>
        [return: Borland.Delphi.TAliasType(typeof(TCommonDialog.DialogClass))]
        protected internal override TCommonDialog.DialogClass GetDialogClass()
        {

            return TPageSetupDialog.PageSetupDialogClasses.Instance;
        }

        // Properties
        [System.ComponentModel.BrowsableAttribute(true)]
        public string Caption
        {
            get
            {
                return base.Caption;
            }
            [param: In()]
            set
            {
                base.Caption = value;
            }
        }

        /// <summary>
        /// The remaining properties only forward to the base member of the same name; they add
        /// BrowsableAttribute and DefaultValueAttribute so the designer shows them and knows their
        /// defaults, and hold no state of their own.
        /// </summary>
        [System.ComponentModel.BrowsableAttribute(true)]
        public TPageSetupDialog Dialog
        {
            get
            {
                return this.GetDialog();
            }
        }

        [System.ComponentModel.BrowsableAttribute(true),
         System.ComponentModel.DefaultValueAttribute((short)-1)]
        public bool Enabled
        {
            get
            {
                return base.Enabled;
            }
            set
            {
                base.Enabled = value;
            }
        }

        [System.ComponentModel.BrowsableAttribute(true),
         System.ComponentModel.DefaultValueAttribute(0)]
        public THelpContext HelpContext
        {
            get
            {
                return base.HelpContext;
            }
            set
            {
                base.HelpContext = value;
            }
        }

        [System.ComponentModel.BrowsableAttribute(true)]
        public string HelpKeyword
        {
            get
            {
                return base.HelpKeyword;
            }
            [param: In()]
            set
            {
                base.HelpKeyword = value;
            }
        }

        [System.ComponentModel.BrowsableAttribute(true),
         System.ComponentModel.DefaultValueAttribute((short)0)]
        public THelpType HelpType
        {
            get
            {
                return base.HelpType;
            }
            set
            {
                base.HelpType = value;
            }
        }

        [System.ComponentModel.BrowsableAttribute(true)]
        public string Hint
        {
            get
            {
                return base.Hint;
            }
            [param: In()]
            set
            {
                base.Hint = value;
            }
        }

        [System.ComponentModel.BrowsableAttribute(true),
         System.ComponentModel.DefaultValueAttribute(-1), TImageIndex]
        public int ImageIndex
        {
            [return: TImageIndex]
            get
            {
                return base.ImageIndex;
            }
            [param: TImageIndex]
            set
            {
                base.ImageIndex = value;
            }
        }

        [System.ComponentModel.BrowsableAttribute(true),
         System.ComponentModel.DefaultValueAttribute((short)0)]
        public TShortCut ShortCut
        {
            get
            {
                return base.ShortCut;
            }
            set
            {
                base.ShortCut = value;
            }
        }

        [System.Runtime.CompilerServices.SpecialName]
        public TShortCutList get_SecondaryShortCuts()
        {
            return base.SecondaryShortCuts;
        }

        [System.Runtime.CompilerServices.SpecialName]
        public void set_SecondaryShortCuts([In()] TShortCutList Value)
        {
            base.SecondaryShortCuts = Value;
        }

        /// <summary>
        /// Passes through the base's answer on whether SecondaryShortCuts has a value worth
        /// storing.
        /// </summary>
        public bool stored_SecondaryShortCuts()
        {
            return base.stored_SecondaryShortCuts();
        }

        [System.ComponentModel.BrowsableAttribute(true),
         System.ComponentModel.DefaultValueAttribute((short)-1)]
        public bool Visible
        {
            get
            {
                return base.Visible;
            }
            set
            {
                base.Visible = value;
            }
        }

        // Events
        //BeforeExecute
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public TNotifyEvent get_BeforeExecute()
        {
            // These get_/set_ pairs carry MethodImplOptions.Synchronized, so each call on an
            // instance takes a lock on that instance; the work itself is just forwarding to the
            // base handler.
            return base.get_BeforeExecute();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public void set_BeforeExecute(TNotifyEvent Value)
        {
            base.set_BeforeExecute(Value);
        }

        /// <summary>
        /// The event's add and remove are also synchronized on the instance and subscribe or
        /// unsubscribe on the base event, so handlers added here and through set_BeforeExecute end
        /// up in the same place.
        /// </summary>
        public event TNotifyEvent BeforeExecute
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add { base.BeforeExecute += value; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove { base.BeforeExecute -= value; }
        }
        //OnAccept
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public TNotifyEvent get_OnAccept()
        {
            return base.get_OnAccept();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public void set_OnAccept(TNotifyEvent Value)
        {
            base.set_OnAccept(Value);
        }

        public event TNotifyEvent OnAccept
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add { base.OnAccept += value; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove { base.OnAccept -= value; }
        }
        //OnCancel
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public TNotifyEvent get_OnCancel()
        {
            return base.get_OnCancel();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public void set_OnCancel(TNotifyEvent Value)
        {
            base.set_OnCancel(Value);
        }

        public event TNotifyEvent OnCancel
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add { base.OnCancel += value; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove { base.OnCancel -= value; }
        }
        //OnHint
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public THintEvent get_OnHint()
        {
            return base.get_OnHint();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public void set_OnHint(THintEvent Value)
        {
            base.set_OnHint(Value);
        }

        public event THintEvent OnHint
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add { base.OnHint += value; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove { base.OnHint -= value; }
        }
        //OnUpdate
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public TNotifyEvent get_OnUpdate()
        {
            return base.get_OnUpdate();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public void set_OnUpdate(TNotifyEvent Value)
        {
            base.set_OnUpdate(Value);
        }

        public event TNotifyEvent OnUpdate
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add { base.OnUpdate += value; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove { base.OnUpdate -= value; }
        }

        // Nested Types
        [System.CLSCompliantAttribute(false), ComVisibleAttribute(false)]
        public class FilePageSetupFactory : TCommonDialogAction.CommonDialogActionClass
        {
            // Fields
            public static TFilePageSetup.FilePageSetupFactory Instance;

            // Methods
            static FilePageSetupFactory()
            {
                // Instance is assigned before the action's class constructor is forced to run, so
                // anything in that chain that reads Instance already finds it set.
                Instance = new TFilePageSetup.FilePageSetupFactory();
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(
                    typeof(TFilePageSetup).TypeHandle);
            }

            /// <summary>
            /// Each factory records which action type it builds and points FClassParent at its
            /// parent factory's singleton, which links the factories into a chain that mirrors the
            /// class hierarchy.
            /// </summary>
            public FilePageSetupFactory()
            {
                this.FInstanceTypeHandle = typeof(TFilePageSetup).TypeHandle;
                // Reading the parent's Instance runs the parent factory's static constructor first
                // if it has not run yet, so the parent link is never read before that class is
                // initialized.
                base.FClassParent = TCommonDialogAction.CommonDialogActionClass.Instance;
            }

            public override object CreateInstance(System.ComponentModel.Component AOwner)
            {
                // Builds a fresh page-setup action for the given owner on every call; no instance
                // is cached.
                return new TFilePageSetup(AOwner);
            }
        }

    }
    /// <summary>
    /// Action that closes the application's main form; it claims every target and has no dialog.
    /// </summary>
    [Borland.Delphi.TUnitName("Borland.Vcl.StdActns")]
    public class TFileExit : TCustomAction
    {
        // Methods
        static TFileExit()
        {
            // Same static initialization as the other actions: the StdActns unit's class
            // constructor is forced to run first.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(
                typeof(Borland.Vcl.Units.StdActns).TypeHandle);
        }

        public TFileExit(System.ComponentModel.Component AOwner) :
            base(AOwner)
        {
        }

        /// <summary>
        /// Returns true for any Target, including null, so this action never depends on what
        /// control has focus.
        /// </summary>
        public override bool HandlesTarget(object Target)
        {
            return true;
        }

        public override void ExecuteTarget(object Target)
        {
            // With no main form there is nothing to close, so the action does nothing in that
            // case.
            if (Borland.Vcl.Units.Forms.Application.MainForm != null)
            {
                // The help system is sent this command before the form closes; the two arguments
                // are passed as given, and the order matters because the command must go out while
                // the application still has its main form.
                Borland.Vcl.Units.Forms.Application.HelpCommand(
                    2, 0);
                // Closing the main form goes through the form's normal close handling rather than
                // terminating the process directly.
                Borland.Vcl.Units.Forms.Application.MainForm.Close();
            }
        }

        // Properties
        [System.ComponentModel.BrowsableAttribute(true)]
        public string Caption
        {
            get
            {
                return base.Caption;
            }
            [param: In()]
            set
            {
                base.Caption = value;
            }
        }

        /// <summary>
        /// Like the other actions, these properties only forward to the base and add designer
        /// attributes; Enabled and Visible declare the same DefaultValue as in the other classes.
        /// </summary>
        [System.ComponentModel.BrowsableAttribute(true),
         System.ComponentModel.DefaultValueAttribute((short)-1)]
        public bool Enabled
        {
            get
            {
                return base.Enabled;
            }
            set
            {
                base.Enabled = value;
            }
        }

        [System.ComponentModel.BrowsableAttribute(true),
         System.ComponentModel.DefaultValueAttribute(0)]
        public THelpContext HelpContext
        {
            get
            {
                return base.HelpContext;
            }
            set
            {
                base.HelpContext = value;
            }
        }

        [System.ComponentModel.BrowsableAttribute(true)]
        public string HelpKeyword
        {
            get
            {
                return base.HelpKeyword;
            }
            [param: In()]
            set
            {
                base.HelpKeyword = value;
            }
        }

        [System.ComponentModel.BrowsableAttribute(true),
         System.ComponentModel.DefaultValueAttribute((short)0)]
        public THelpType HelpType
        {
            get
            {
                return base.HelpType;
            }
            set
            {
                base.HelpType = value;
            }
        }

        [System.ComponentModel.BrowsableAttribute(true)]
        public string Hint
        {
            get
            {
                return base.Hint;
            }
            [param: In()]
            set
            {
                base.Hint = value;
            }
        }

        [System.ComponentModel.BrowsableAttribute(true),
         System.ComponentModel.DefaultValueAttribute(-1), TImageIndex]
        public int ImageIndex
        {
            [return: TImageIndex]
            get
            {
                return base.ImageIndex;
            }
            [param: TImageIndex]
            set
            {
                base.ImageIndex = value;
            }
        }

        [System.ComponentModel.BrowsableAttribute(true),
         System.ComponentModel.DefaultValueAttribute((short)0)]
        public TShortCut ShortCut
        {
            get
            {
                return base.ShortCut;
            }
            set
            {
                base.ShortCut = value;
            }
        }

        [System.Runtime.CompilerServices.SpecialName]
        public TShortCutList get_SecondaryShortCuts()
        {
            return base.SecondaryShortCuts;
        }

        [System.Runtime.CompilerServices.SpecialName]
        public void set_SecondaryShortCuts([In()] TShortCutList Value)
        {
            base.SecondaryShortCuts = Value;
        }

        public bool stored_SecondaryShortCuts()
        {
            return base.stored_SecondaryShortCuts();
        }

        [System.ComponentModel.DefaultValueAttribute((short)-1),
         System.ComponentModel.BrowsableAttribute(true)]
        public bool Visible
        {
            get
            {
                return base.Visible;
            }
            set
            {
                base.Visible = value;
            }
        }

        // Events
        //OnHint
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public THintEvent get_OnHint()
        {
            return base.get_OnHint();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public void set_OnHint(THintEvent Value)
        {
            base.set_OnHint(Value);
        }

        /// <summary>
        /// Only OnHint and OnUpdate are re-exposed here; each accessor is synchronized on the
        /// instance and forwards to the base event.
        /// </summary>
        public event THintEvent OnHint
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add { base.OnHint += value; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove { base.OnHint -= value; }
        }
        //OnUpdate
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public TNotifyEvent get_OnUpdate()
        {
            return base.get_OnUpdate();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public void set_OnUpdate(TNotifyEvent Value)
        {
            base.set_OnUpdate(Value);
        }

        public event TNotifyEvent OnUpdate
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add { base.OnUpdate += value; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove { base.OnUpdate -= value; }
        }
        // Nested Types
        [System.CLSCompliantAttribute(false), ComVisibleAttribute(false)]
        public class FileExitFactory : TCustomAction.CustomActionFactory
        {
            // Fields
            public static TFileExit.FileExitFactory Instance;

            // Methods
            static FileExitFactory()
            {
                // Instance is set before TFileExit's class constructor is forced, as in the other
                // factories.
                Instance = new TFileExit.FileExitFactory();
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(
                    typeof(TFileExit).TypeHandle);
            }

            public FileExitFactory()
            {
                this.FInstanceTypeHandle = typeof(TFileExit).TypeHandle;
                // The parent link is the plain custom-action factory, because TFileExit derives
                // from TCustomAction rather than from the dialog action.
                base.FClassParent = TCustomAction.CustomActionFactory.Instance;
            }

            public override object CreateInstance(System.ComponentModel.Component AOwner)
            {
                // Creates a new exit action for the owner on each call.
                return new TFileExit(AOwner);
            }
        }
    }

    /// <summary>
    /// Base for search actions: it remembers which edit a search runs against, wires the find
    /// dialog's OnFind to Search, and clears its reference when that edit is freed.
    /// </summary>
    [Borland.Delphi.TUnitName("Borland.Vcl.StdActns")]
    public class TSearchAction : TCommonDialogAction
    {
        // Fields
        protected internal TCustomEdit FControl;

        /// <summary>
        /// FFindFirst is passed to SearchEdit on each search; FControl, declared above, is the edit
        /// captured in ExecuteTarget and is null until then or after that edit is removed.
        /// </summary>
        protected internal bool FFindFirst;

        // Methods
        static TSearchAction()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(
                typeof(Borland.Vcl.Units.StdActns).TypeHandle);
        }

        /// <summary>
        /// FDialog must already hold a TFindDialog when this body runs, because the cast result is
        /// used at once to hook OnFind to Search; every find request from the dialog then comes
        /// back to this action.
        /// </summary>
        public TSearchAction(System.ComponentModel.Component AOwner) :
            base(AOwner)
        {
            (FDialog as TFindDialog).set_OnFind(new TNotifyEvent(this.Search));
            // Starts with FFindFirst false, which is the value SearchEdit receives unless a
            // subclass changes the field.
            this.FFindFirst = false;
        }

        protected internal override void Notification(System.ComponentModel.Component AComponent, TOperation Operation)
        {
            // The base handles its own bookkeeping first; only then is the action's own reference
            // checked.
            base.Notification(AComponent, Operation);
            // Only a removal of the very edit stored in FControl matters; removals of other
            // components and any insert operation leave FControl alone.
            if (((Operation == TOperation.opRemove) &&
                 object.Equals(AComponent, this.FControl)))
            {
                // Dropping the reference makes Search skip its work instead of calling SearchEdit
                // on a component that is going away.
                this.FControl = null;
            }
        }

        public override void Dispose()
        {
            // Disposed_ guards against a second call: once set, further Dispose calls do nothing.
            if (!Disposed_)
            {
                if (this.FControl != null)
                {
                    // Unregisters from the edit's free notifications before disposing, so the edit
                    // will not later notify an action that has already been torn down.
                    this.FControl.RemoveFreeNotification(this);
                }
                base.Dispose();
                // The flag is set only after base.Dispose returns, so if the base throws, a later
                // Dispose call will try again.
                Disposed_ = true;
            }
        }

        public override bool HandlesTarget(object Target)
        {
            // The check looks at the screen's focused control rather than the Target argument, so
            // the result depends on focus at the time of the call.
            bool isEdit = Borland.Vcl.Units.Forms.Screen.ActiveControl is
                TCustomEdit;
            if (!isEdit)
            {
                // When focus is not on an edit, the action also disables itself as a side effect;
                // it does not re-enable itself here when the check passes, leaving that to
                // UpdateTarget.
                this.Enabled = false;
            }
            return isEdit;
        }

        /// <summary>
        /// Called by the find dialog's OnFind; it searches the stored edit for the dialog's
        /// FindText with the dialog's Options and the FFindFirst flag.
        /// </summary>
        public virtual void Search(object Sender)
        {
            // Short-circuit order matters: with FControl null, SearchEdit is never called and no
            // message is shown, so a find with no captured edit is silently ignored.
            if ((this.FControl != null) &&
                !Borland.Vcl.Units.StdActns.SearchEdit(this.FControl,
                (FDialog as TFindDialog).
                FindText,
                (FDialog as TFindDialog).Options,
                this.FFindFirst))
            {
                // A failed search shows a message built from the STextNotFound resource string
                // with the searched text as its single format argument.
                Borland.Vcl.Units.Dialogs.ShowMessage(Borland.Vcl.Units.SysUtils.
                    Format(
                    Borland.Delphi.Units.System.LoadResString(typeof(
                    Borland.Vcl.Units.Consts),
                    "Borland.Vcl.Consts:STextNotFound"),
                    new object[] {(FDialog as TFindDialog).FindText}));
            }
        }

        // Methods
        public override void UpdateTarget(object Target)
        {
            // Enabled is derived from a 0/1 flag: the action is enabled only when the target is an
            // edit whose text length is above zero.
            int enabledFlag;
            // Example: a TCustomEdit with text "abc" has length 3, giving flag 1 and Enabled true;
            // an empty edit has length 0, and a non-edit target fails the type test, so both give
            // flag 0 and Enabled false.
            if (!(Target is TCustomEdit) ||
                ((TWinControl)(Target as TCustomEdit)).GetTextLen() <= 0)
            {
                enabledFlag = 0;
            }
            else
            {
                enabledFlag = 1;
            }
            // Converts the flag back to a bool; any nonzero flag would mean enabled, but only 0
            // and 1 are ever assigned above.
            this.Enabled = 0 != enabledFlag;
        }

        public override void ExecuteTarget(object Target)
        {
            // A non-edit target makes the cast give null, which clears any previously stored edit
            // instead of keeping the old one.
            this.FControl = Target as TCustomEdit;
            if (this.FControl != null)
            {
                // Asks the edit to notify this action when it is freed; that is what lets
                // Notification clear FControl later.
                this.FControl.FreeNotification(this);
            }
            // FControl is stored before the base runs, so if the base execution leads to the
            // dialog raising OnFind, Search already sees the current target.
            base.ExecuteTarget(Target);
        }
        // Nested Types

        [System.CLSCompliantAttribute(false), ComVisibleAttribute(false)]
        public class SearchActionFactory : TCommonDialogAction.CommonDialogActionClass
        {
            // Fields
            public static TSearchAction.SearchActionFactory Instance;

            // Methods
            static SearchActionFactory()
            {
                // Instance is created first, then TSearchAction's class constructor is forced,
                // matching the other factories.
                Instance = new TSearchAction.SearchActionFactory();
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(
                    typeof(TSearchAction).TypeHandle);
            }

            public SearchActionFactory()
            {
                // These two values are also what the derived SearchFindFactory constructor sees
                // set before it overwrites them with its own.
                this.FInstanceTypeHandle = typeof(TSearchAction).TypeHandle;
                base.FClassParent = TCommonDialogAction.CommonDialogActionClass.Instance;
            }

            public override object CreateInstance(System.ComponentModel.Component AOwner)
            {
                // Creates a plain search action; its constructor hooks OnFind on whatever FDialog
                // holds, so it relies on that being a find dialog.
                return new TSearchAction(AOwner);
            }
        }
    }

    /// <summary>
    /// Find action: a search action whose dialog class is the find dialog and which exposes that
    /// dialog through a typed Dialog property.
    /// </summary>
    [Borland.Delphi.TUnitName("Borland.Vcl.StdActns")]
    public class TSearchFind : TSearchAction
    {
        // Methods
        static TSearchFind()
        {
            // Forces the StdActns unit's class constructor, like its base class does.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(
                typeof(Borland.Vcl.Units.StdActns).TypeHandle);
        }

        public TSearchFind(System.ComponentModel.Component AOwner) :
            base(AOwner)
        {
        }

        /// <summary>
        /// Returns null when FDialog is missing or is not a find dialog, because of the `as` cast.
        /// </summary>
        internal TFindDialog GetFindDialog()
        {
            return this.FDialog as TFindDialog;
        }

        /// <summary>
        /// Supplies the find dialog class singleton, which is what gives this action a TFindDialog
        /// for the inherited OnFind hookup to use.
        /// </summary>
        [return: Borland.Delphi.TAliasType(typeof(TCommonDialog.DialogClass))]
        protected internal override TCommonDialog.DialogClass GetDialogClass()
        {

            return TFindDialog.FindDialogClasses.Instance;
        }

        // Properties
        [System.ComponentModel.BrowsableAttribute(true)]
        public string Caption
        {
            get
            {
                return base.Caption;
            }
            [param: In()]
            set
            {
                base.Caption = value;
            }
        }

        /// <summary>
        /// The Dialog property is typed as TFindDialog and just returns GetFindDialog, so it can be
        /// null under the same conditions.
        /// </summary>
        [System.ComponentModel.BrowsableAttribute(true)]
        public TFindDialog Dialog
        {
            get
            {
                return this.GetFindDialog();
            }
        }

        /// <summary>
        /// The properties below forward to the base with designer attributes only; the search
        /// behaviour itself is inherited unchanged from TSearchAction.
        /// </summary>
        [System.ComponentModel.DefaultValueAttribute((short)-1),
         System.ComponentModel.BrowsableAttribute(true)]
        public bool Enabled
        {
            get
            {
                return base.Enabled;
            }
            set
            {
                base.Enabled = value;
            }
        }

        [System.ComponentModel.BrowsableAttribute(true),
         System.ComponentModel.DefaultValueAttribute(0)]
        public THelpContext HelpContext
        {
            get
            {
                return base.HelpContext;
            }
            set
            {
                base.HelpContext = value;
            }
        }

        [System.ComponentModel.BrowsableAttribute(true)]
        public string HelpKeyword
        {
            get
            {
                return base.HelpKeyword;
            }
            [param: In()]
            set
            {
                base.HelpKeyword = value;
            }
        }

        [System.ComponentModel.BrowsableAttribute(true),
         System.ComponentModel.DefaultValueAttribute((short)0)]
        public THelpType HelpType
        {
            get
            {
                return base.HelpType;
            }
            set
            {
                base.HelpType = value;
            }
        }

        [System.ComponentModel.BrowsableAttribute(true)]
        public string Hint
        {
            get
            {
                return base.Hint;
            }
            [param: In()]
            set
            {
                base.Hint = value;
            }
        }

        [System.ComponentModel.BrowsableAttribute(true),
         System.ComponentModel.DefaultValueAttribute(-1), TImageIndex]
        public int ImageIndex
        {
            [return: TImageIndex]
            get
            {
                return base.ImageIndex;
            }
            [param: TImageIndex]
            set
            {
                base.ImageIndex = value;
            }
        }

        [System.ComponentModel.BrowsableAttribute(true),
         System.ComponentModel.DefaultValueAttribute((short)0)]
        public TShortCut ShortCut
        {
            get
            {
                return base.ShortCut;
            }
            set
            {
                base.ShortCut = value;
            }
        }

        [System.Runtime.CompilerServices.SpecialName]
        public TShortCutList get_SecondaryShortCuts()
        {
            return base.SecondaryShortCuts;
        }

        [System.Runtime.CompilerServices.SpecialName]
        public void set_SecondaryShortCuts([In()] TShortCutList Value)
        {
            base.SecondaryShortCuts = Value;
        }

        public bool stored_SecondaryShortCuts()
        {
            return base.stored_SecondaryShortCuts();
        }

        [System.ComponentModel.DefaultValueAttribute((short)-1),
         System.ComponentModel.BrowsableAttribute(true)]
        public bool Visible
        {
            get
            {
                return base.Visible;
            }
            set
            {
                base.Visible = value;
            }
        }

        // Events
        //BeforeExecute
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public TNotifyEvent get_BeforeExecute()
        {
            return base.get_BeforeExecute();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public void set_BeforeExecute(TNotifyEvent Value)
        {
            base.set_BeforeExecute(Value);
        }

        /// <summary>
        /// These event wrappers repeat the synchronized forwarding pattern; every add and remove
        /// ends up on the base event.
        /// </summary>
        public event TNotifyEvent BeforeExecute
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add { base.BeforeExecute += value; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove { base.BeforeExecute -= value; }
        }
        //OnAccept
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public TNotifyEvent get_OnAccept()
        {
            return base.get_OnAccept();
        }


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public void set_OnAccept(TNotifyEvent Value)
        {
            base.set_OnAccept(Value);
        }

        public event TNotifyEvent OnAccept
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add { base.OnAccept += value; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove { base.OnAccept -= value; }
        }
        //OnCancel
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public TNotifyEvent get_OnCancel()
        {
            return base.get_OnCancel();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public void set_OnCancel(TNotifyEvent Value)
        {
            base.set_OnCancel(Value);
        }

        public event TNotifyEvent OnCancel
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add { base.OnCancel += value; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove { base.OnCancel -= value; }
        }
        //OnHint
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public THintEvent get_OnHint()
        {
            return base.get_OnHint();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public void set_OnHint(THintEvent Value)
        {
            base.set_OnHint(Value);
        }

        public event THintEvent OnHint
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add { base.OnHint += value; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove { base.OnHint -= value; }
        }
        //OnUpdate
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public TNotifyEvent get_OnUpdate()
        {
            return base.get_OnUpdate();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public void set_OnUpdate(TNotifyEvent Value)
        {
            base.set_OnUpdate(Value);
        }

        public event TNotifyEvent OnUpdate
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add { base.OnUpdate += value; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove { base.OnUpdate -= value; }
        }

        // Nested Types
        [System.CLSCompliantAttribute(false), ComVisibleAttribute(false)]
        public class SearchFindFactory : TSearchAction.SearchActionFactory
        {
            // Fields
            public static TSearchFind.SearchFindFactory Instance;

            // Methods
            static SearchFindFactory()
            {
                // Instance is set before TSearchFind's class constructor is forced, as in every
                // factory here.
                Instance = new TSearchFind.SearchFindFactory();
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(
                    typeof(TSearchFind).TypeHandle);
            }

            /// <summary>
            /// The implicit base call runs SearchActionFactory's constructor first, which sets the
            /// type handle to TSearchAction and the parent to the dialog-action factory; the two
            /// assignments below then replace both values.
            /// </summary>
            public SearchFindFactory()
            {
                // After this line the handle describes TSearchFind, so the factory reports the
                // derived type instead of the one its base constructor stored.
                this.FInstanceTypeHandle = typeof(TSearchFind).TypeHandle;
                // The parent link becomes the search-action factory, making the chain find
                // factory, then search factory, then dialog-action factory.
                base.FClassParent = TSearchAction.SearchActionFactory.Instance;
            }

            public override object CreateInstance(System.ComponentModel.Component AOwner)
            {
                // Returns a new TSearchFind for the owner on each call.
                return new TSearchFind(AOwner);
            }
        }
    }
}
