/*
 * Repeats the search of a linked TSearchFind action. It enables itself only when the link exists,
 * the linked action is enabled, and that action's dialog has non-empty find text. On execution it
 * points the linked action at the target edit control and then calls the linked action's Search.
 * It keeps no search state of its own; the search itself is run by the linked action. The
 * remaining members republish base properties and events with Browsable(true), and a class-info
 * object creates instances.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi;

namespace Borland.Vcl
{
    [TUnitName("Borland.Vcl.StdActns")]
    public class TSearchFindNext : TCustomAction
    {
        /// <summary>
        /// Link to the action whose search is repeated. Null means unlinked, and every method below
        /// handles that case by disabling the action or doing nothing.
        /// </summary>
        internal TSearchFind FSearchFind;
        
        public TSearchFindNext(System.ComponentModel.Component AOwner)
            : base(AOwner)
        {
            // Stops the base from disabling the action just because no execute handler is
            // assigned. Enabling is instead driven by HandlesTarget and UpdateTarget below.
            DisableIfNoHandler = false;
        }
        
        /// <summary>
        /// Ignores Target itself and judges only the link. It also writes its answer to Enabled, so
        /// merely querying it changes the action's enabled state.
        /// </summary>
        public override bool HandlesTarget(object Target)
        {
            bool Result;
            
            // A null FindText is coalesced to the empty string, so null and "" both mean there is
            // nothing to search. For example, a linked, enabled action with FindText "abc" gives
            // length 3 and returns true; with FindText null the length is 0 and it returns false.
            Result = (FSearchFind != null) && FSearchFind.Enabled && ((FSearchFind.Dialog.FindText ?? "").Length) != 0;
            Enabled = Result;
            return Result;
        }
        
        /// <summary>
        /// Recomputes Enabled with the same rule as HandlesTarget. The null link is checked first,
        /// so FSearchFind is never dereferenced when it is absent.
        /// </summary>
        public override void UpdateTarget(object Target)
        {
            if (FSearchFind != null)
                Enabled = FSearchFind.Enabled && ((FSearchFind.Dialog.FindText ?? "").Length) != 0;
            else
                Enabled = false;
        }
        
        public override void ExecuteTarget(object Target)
        {
            if (FSearchFind != null)
            {
                // The as-cast leaves FControl null when Target is not a TCustomEdit. The control
                // is written onto the linked action before Search, so that search works on the
                // control this action was invoked for.
                FSearchFind.FControl = Target as TCustomEdit;
                FSearchFind.Search(Target);
            }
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
        
        /// <summary>
        /// Stores the reference without checks. In this class, Enabled only follows a new link when
        /// HandlesTarget or UpdateTarget next runs.
        /// </summary>
        [Browsable(true)]
        public TSearchFind SearchFind
        {
            get
            {
                return FSearchFind;
            }
            set
            {
                FSearchFind = value;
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
        
        /// <summary>
        /// Only OnHint and OnUpdate are republished here, each with accessors locked on the
        /// instance through MethodImplOptions.Synchronized.
        /// </summary>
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
        
        static TSearchFindNext()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.StdActns).TypeHandle);
        }
    
        [ComVisible(false), System.CLSCompliant(false)]
        public class SearchFindNextClassInfo : TCustomAction.CustomActionFactory
        {
            public static TSearchFindNext.SearchFindNextClassInfo Instance;
            
            public SearchFindNextClassInfo()
                : base()
            {
                FInstanceTypeHandle = typeof(TSearchFindNext).TypeHandle;
                FClassParent = TCustomAction.CustomActionFactory.Instance;
            }
            
            static SearchFindNextClassInfo()
            {
                // The singleton exists before TSearchFindNext's class constructor runs, and that
                // constructor in turn initialises the StdActns unit type.
                Instance = new TSearchFindNext.SearchFindNextClassInfo();
                RuntimeHelpers.RunClassConstructor(typeof(TSearchFindNext).TypeHandle);
            }
            
            public override object CreateInstance(System.ComponentModel.Component AOwner)
            {
                return new TSearchFindNext(AOwner);
            }
        }
    }
}
