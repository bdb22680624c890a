/*
 * Implements a replace action. Execution lets the base action run and then points the replace
 * dialog's OnReplace at Replace, which edits the control whenever the dialog raises that event.
 * Replace takes its options from Dialog, works on the FControl edit held by the base class, and
 * calls StdActns.SearchEdit to locate text, looping when replace-all is chosen. If nothing is
 * found and nothing is replaced, it shows a formatted not-found message. The remaining members
 * republish base properties and events, and a nested class-info object chained to the
 * TSearchAction factory creates instances.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Vcl.Units;

namespace Borland.Vcl
{
    [TUnitName("Borland.Vcl.StdActns")]
    public class TSearchReplace : TSearchAction
    {
        /// <summary>
        /// Result holds the outcome of the last SearchEdit call, and Count holds the replacements
        /// made inside the search loop; together they decide the message at the end. When FControl
        /// is null neither value changes, so the not-found message is shown at once.
        /// </summary>
        internal void Replace(object Sender)
        {
            bool Result;
            int Count;
    
            Result = false;
            Count = 0;
            if (FControl != null)
            {
                TReplaceDialog ReplaceDialog;
    
                // Sender is cast directly, so a sender that is not a TReplaceDialog throws
                // InvalidCastException. Its FindText and ReplaceText drive the comparisons and
                // substitutions, while Dialog supplies the options.
                ReplaceDialog = (TReplaceDialog)Sender;
                bool SameTextIgnoringCase;
                
                string Selection;
                Selection = FControl.SelText;
                // A non-empty current selection is checked first, so a selection that already
                // equals the find text is replaced where it stands before any new search runs.
                if ((Selection?.Length ?? 0) > 0)
                {
                    // Without frReplaceAll, the selection matches when WideCompareText returns 0,
                    // a comparison that ignores case; for example, selection "Foo" with find text
                    // "foo" matches. With frReplaceAll, this test is skipped and the one below is
                    // used instead.
                    if ((Dialog.Options & TFindOptions.frReplaceAll) == 0)
                    {
                        string SelectedText;
                        SelectedText = FControl.SelText;
                        string TextToFind;
                        TextToFind = ReplaceDialog.FindText;
                        
                        int Comparison;
                        Comparison = SysUtils.WideCompareText(SelectedText, TextToFind);
                        SameTextIgnoringCase = Comparison == 0;
                    }
                    else
                        SameTextIgnoringCase = false;
                    bool ReplaceSelection;
                    if (SameTextIgnoringCase)
                        ReplaceSelection = true;
                    else
                    {
                        
                        bool SameTextExactly;
                        // Reached when the case-insensitive test failed or was skipped. It can
                        // only succeed under frReplaceAll, and then only when
                        // CompareTwoReferenceTypes reports the selection and the find text as
                        // equal.
                        SameTextExactly = ((Dialog.Options & TFindOptions.frReplaceAll) != 0) && (Borland.Delphi.Units.System.CompareTwoReferenceTypes(FControl.SelText, ReplaceDialog.FindText) == 0);
                        ReplaceSelection = SameTextExactly;
                    }
                    if (ReplaceSelection)
                    {
                        // Overwrites the selection, then lets SearchEdit move on to the next
                        // occurrence, discarding its result. In single-replace mode the method
                        // returns here and shows no message; under frReplaceAll it falls into the
                        // loop. Count only tallies the loop's replacements, so this one is not
                        // added to it.
                        FControl.SelText = ReplaceDialog.ReplaceText;
                        StdActns.SearchEdit(FControl, Dialog.FindText, Dialog.Options, FFindFirst);
                        if ((Dialog.Options & TFindOptions.frReplaceAll) == 0)
                            return;
                    }
                }
                // Each pass searches for Dialog.FindText and, on a hit, replaces the found text
                // and counts it. Without frReplaceAll the loop runs once, so it makes at most one
                // replacement; with it, the loop stops at the first miss. For example, three
                // occurrences under replace-all give Count 3 and a final Result of false.
                do
                {
                    Result = StdActns.SearchEdit(FControl, Dialog.FindText, Dialog.Options, FFindFirst);
                    if (Result)
                    {
                        FControl.SelText = ReplaceDialog.ReplaceText;
                        Count++;
                    }
                } while (Result && ((Dialog.Options & TFindOptions.frReplaceAll) != 0));
            }
            // The message appears only when the last search failed and Count is 0: FControl was
            // null, a single-mode search missed, or a replace-all loop found nothing. A
            // replace-all that replaced text ends with Result false but Count above zero, so it
            // stays silent.
            if (!Result && (Count == 0))
            {
                object[] FormatArgs = new object[1];
                FormatArgs[0] = Dialog.FindText;
                // Fetches the STextNotFound resource string from Consts and formats it with the
                // find text as its only argument.
                Dialogs.ShowMessage(SysUtils.Format(Borland.Delphi.Units.System.GetResString(typeof(Borland.Vcl.Units.Consts), "Borland.Vcl.Consts:STextNotFound"), FormatArgs));
            }
        }
    
        /// <summary>
        /// Uses as, so the result is null when the base dialog is absent or belongs to another
        /// class.
        /// </summary>
        internal TReplaceDialog GetReplaceDialog()
        {
            return FDialog as TReplaceDialog;
        }
    
        [return: TAliasType(typeof(TCommonDialog.DialogClass))]
        protected internal override TCommonDialog.DialogClass GetDialogClass()
        {
            return TReplaceDialog.ReplaceDialogClass.Instance;
        }
        
        /// <summary>
        /// The base ExecuteTarget runs first, and only after it returns is Replace set as the
        /// dialog's OnReplace handler through the setter. This happens on every execution.
        /// </summary>
        public override void ExecuteTarget(object Target)
        {
            base.ExecuteTarget(Target);
            (FDialog as TReplaceDialog).set_OnReplace(Replace);
        }
    
        [Browsable(true)]
        public string Caption
        {
            get
            {
                return base.Caption;
            }
            [param: In]
            set
            {
                base.Caption = value;
            }
        }
        
        [Browsable(true)]
        public TReplaceDialog Dialog
        {
            get
            {
                return GetReplaceDialog();
            }
        }
        
        [Browsable(true), DefaultValue((short)-1)]
        public new bool Enabled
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
        
        [Browsable(true), DefaultValue(0)]
        public new THelpContext HelpContext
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
        
        [Browsable(true)]
        public string HelpKeyword
        {
            get
            {
                return base.HelpKeyword;
            }
            [param: In]
            set
            {
                base.HelpKeyword = value;
            }
        }
        
        [Browsable(true), DefaultValue((short)0)]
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
        
        [Browsable(true)]
        public string Hint
        {
            get
            {
                return base.Hint;
            }
            [param: In]
            set
            {
                base.Hint = value;
            }
        }
        
        [Browsable(true), DefaultValue(-1), TImageIndex]
        public new int ImageIndex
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
        
        [Browsable(true), DefaultValue((short)0)]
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
        
        [SpecialName]
        public TShortCutList get_SecondaryShortCuts()
        {
            return base.SecondaryShortCuts;
        }
        
        [SpecialName]
        public void set_SecondaryShortCuts([In] TShortCutList Value)
        {
            base.SecondaryShortCuts = Value;
        }
        
        public bool stored_SecondaryShortCuts()
        {
            return base.stored_SecondaryShortCuts();
        }
        
        [Browsable(true), DefaultValue((short)-1)]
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
        
        [MethodImpl(MethodImplOptions.Synchronized)]
        public TNotifyEvent get_BeforeExecute()
        {
            return base.get_BeforeExecute();
        }
        
        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_BeforeExecute(TNotifyEvent Value)
        {
            base.set_BeforeExecute(Value);
        }
        
        public new event TNotifyEvent BeforeExecute
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                base.BeforeExecute += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                base.BeforeExecute -= value;
            }
        }
        
        [MethodImpl(MethodImplOptions.Synchronized)]
        public new TNotifyEvent get_OnAccept()
        {
            return base.get_OnAccept();
        }
        
        [MethodImpl(MethodImplOptions.Synchronized)]
        public new void set_OnAccept(TNotifyEvent Value)
        {
            base.set_OnAccept(Value);
        }
        
        public new event TNotifyEvent OnAccept
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                base.OnAccept += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                base.OnAccept -= value;
            }
        }
        
        [MethodImpl(MethodImplOptions.Synchronized)]
        public new TNotifyEvent get_OnCancel()
        {
            return base.get_OnCancel();
        }
        
        [MethodImpl(MethodImplOptions.Synchronized)]
        public new void set_OnCancel(TNotifyEvent Value)
        {
            base.set_OnCancel(Value);
        }
        
        public new event TNotifyEvent OnCancel
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                base.OnCancel += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                base.OnCancel -= value;
            }
        }
        
        [MethodImpl(MethodImplOptions.Synchronized)]
        public new THintEvent get_OnHint()
        {
            return base.get_OnHint();
        }
        
        [MethodImpl(MethodImplOptions.Synchronized)]
        public new void set_OnHint(THintEvent Value)
        {
            base.set_OnHint(Value);
        }
        
        public new event THintEvent OnHint
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                base.OnHint += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                base.OnHint -= value;
            }
        }
        
        [MethodImpl(MethodImplOptions.Synchronized)]
        public new TNotifyEvent get_OnUpdate()
        {
            return base.get_OnUpdate();
        }
        
        [MethodImpl(MethodImplOptions.Synchronized)]
        public new void set_OnUpdate(TNotifyEvent Value)
        {
            base.set_OnUpdate(Value);
        }
        
        public new event TNotifyEvent OnUpdate
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                base.OnUpdate += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                base.OnUpdate -= value;
            }
        }
        
        static TSearchReplace()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.StdActns).TypeHandle);
        }
        
        public TSearchReplace(System.ComponentModel.Component AOwner)
            : base(AOwner)
        {
        }
    
        [ComVisible(false), System.CLSCompliant(false)]
        public class SearchReplaceClassInfo : TSearchAction.SearchActionFactory
        {
            public static TSearchReplace.SearchReplaceClassInfo Instance;
            
            public SearchReplaceClassInfo()
                : base()
            {
                FInstanceTypeHandle = typeof(TSearchReplace).TypeHandle;
                FClassParent = TSearchAction.SearchActionFactory.Instance;
            }
            
            static SearchReplaceClassInfo()
            {
                // Instance is created before TSearchReplace's class constructor runs, and that
                // constructor first initialises the StdActns unit type.
                Instance = new TSearchReplace.SearchReplaceClassInfo();
                RuntimeHelpers.RunClassConstructor(typeof(TSearchReplace).TypeHandle);
            }
            
            public override object CreateInstance(System.ComponentModel.Component AOwner)
            {
                return new TSearchReplace(AOwner);
            }
        }
    }
}
