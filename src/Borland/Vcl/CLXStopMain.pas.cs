/*
 * Publishes a tray icon component by re-exposing the members of TCustomTrayIcon as browsable
 * designer properties and events, each of which only forwards to the base implementation. The
 * nested factory gives the runtime a class object that can create instances. Static constructors
 * chain in a fixed order: the factory's initializer forces TTrayIcon's, and that one forces the
 * ExtCtrls unit class's, so unit setup finishes before any instance is built.
 */
using Borland.Delphi;
namespace Borland.Vcl {
    /// <summary>
    /// Records the unit name under which the type is registered; it is given as a string literal
    /// and does not follow this file's path.
    /// </summary>
    [Borland.Delphi.TUnitName("Borland.Vcl.ExtCtrls")]
    public class TTrayIcon : TCustomTrayIcon {
        /// <summary>
        /// Every property below only reads or writes the same-named base member. It adds
        /// Browsable(true) so designers list it, and sometimes a DefaultValue, which lets the
        /// designer and serializer skip writing the property when it equals that value.
        /// </summary>
        [System.ComponentModel.DefaultValueAttribute((short)0)]
        [System.ComponentModel.BrowsableAttribute(true)]
        public bool Animate {
            get {
                return base.Animate;
            }
            set {
                base.Animate = value;
            }
        }

        /// <summary>
        /// A designer treats 1000 as the unchanged value, so an interval of exactly 1000 is not
        /// persisted.
        /// </summary>
        [System.ComponentModel.DefaultValueAttribute((int)1000)]
        [System.ComponentModel.BrowsableAttribute(true)]
        public uint AnimateInterval {
            get {
                return base.AnimateInterval;
            }
            set {
                base.AnimateInterval = value;
            }
        }

        /// <summary>
        /// Hint, BalloonHint and BalloonTitle have no DefaultValue, so any non-default string is
        /// persisted, including an empty one.
        /// </summary>
        [System.ComponentModel.BrowsableAttribute(true)]
        public string Hint {
            get {
                return base.Hint;
            }
            // InAttribute marks the value as input-only for interop marshaling. It does not change
            // ordinary managed calls.
            [param: System.Runtime.InteropServices.InAttribute()]
            set {
                base.Hint = value;
            }
        }

        [System.ComponentModel.BrowsableAttribute(true)]
        public string BalloonHint {
            get {
                return base.BalloonHint;
            }
            [param: System.Runtime.InteropServices.InAttribute()]
            set {
                base.BalloonHint = value;
            }
        }

        [System.ComponentModel.BrowsableAttribute(true)]
        public string BalloonTitle {
            get {
                return base.BalloonTitle;
            }
            [param: System.Runtime.InteropServices.InAttribute()]
            set {
                base.BalloonTitle = value;
            }
        }

        /// <summary>
        /// 3000 is the value the designer omits when saving; any other timeout is written out.
        /// </summary>
        [System.ComponentModel.DefaultValueAttribute((int)3000)]
        [System.ComponentModel.BrowsableAttribute(true)]
        public int BalloonTimeout {
            get {
                return base.BalloonTimeout;
            }
            set {
                base.BalloonTimeout = value;
            }
        }

        /// <summary>
        /// The default is declared as the number 0 rather than as a named TBalloonFlags member. The
        /// designer compares the current flags against that value.
        /// </summary>
        [System.ComponentModel.DefaultValueAttribute((short)0)]
        [System.ComponentModel.BrowsableAttribute(true)]
        public TBalloonFlags BalloonFlags {
            get {
                return base.BalloonFlags;
            }
            set {
                base.BalloonFlags = value;
            }
        }

        /// <summary>
        /// Icon, Icons and IconIndex forward unchanged; the base class decides how an explicit icon
        /// relates to an image-list entry.
        /// </summary>
        [System.ComponentModel.BrowsableAttribute(true)]
        public TIcon Icon {
            get {
                return base.Icon;
            }
            set {
                base.Icon = value;
            }
        }

        [System.ComponentModel.BrowsableAttribute(true)]
        public TImageList Icons {
            get {
                return base.Icons;
            }
            set {
                base.Icons = value;
            }
        }

        /// <summary>
        /// An index of 0 counts as the default and is not persisted.
        /// </summary>
        [System.ComponentModel.DefaultValueAttribute((int)0)]
        [System.ComponentModel.BrowsableAttribute(true)]
        public int IconIndex {
            get {
                return base.IconIndex;
            }
            set {
                base.IconIndex = value;
            }
        }

        /// <summary>
        /// The menu reference is stored by the base class; this wrapper holds no field of its own.
        /// </summary>
        [System.ComponentModel.BrowsableAttribute(true)]
        public TPopupMenu PopupMenu {
            get {
                return base.PopupMenu;
            }
            set {
                base.PopupMenu = value;
            }
        }

        /// <summary>
        /// The icon is not persisted as visible unless Visible was changed from its default.
        /// </summary>
        [System.ComponentModel.DefaultValueAttribute((short)0)]
        [System.ComponentModel.BrowsableAttribute(true)]
        public bool Visible {
            get {
                return base.Visible;
            }
            set {
                base.Visible = value;
            }
        }

        /// <summary>
        /// Synchronized on an instance method locks the object itself. Each get, set, add and
        /// remove below therefore runs one at a time per tray icon, and two threads replacing or
        /// subscribing a handler cannot interleave inside these wrappers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public new TNotifyEvent get_OnClick() {
            return base.get_OnClick();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public new void set_OnClick(TNotifyEvent Value) {
            base.set_OnClick(Value);
        }

        /// <summary>
        /// The event redeclares the base event with new and routes add and remove to it. Handlers
        /// attached here or through a base-typed reference land in the same place.
        /// </summary>
        public new event TNotifyEvent OnClick {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add { base.OnClick += value;}
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove { base.OnClick -= value;}
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public new TNotifyEvent get_OnDblClick() {
            return base.get_OnDblClick();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public new void set_OnDblClick(TNotifyEvent Value) {
            base.set_OnDblClick(Value);
        }

        public new event TNotifyEvent OnDblClick {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add { base.OnDblClick += value;}
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove { base.OnDblClick -= value;}
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public new TMouseMoveEvent get_OnMouseMove() {
            return base.get_OnMouseMove();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public new void set_OnMouseMove(TMouseMoveEvent Value) {
            base.set_OnMouseMove(Value);
        }

        public new event TMouseMoveEvent OnMouseMove {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add { base.OnMouseMove += value;}
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove { base.OnMouseMove -= value;}
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public new TMouseEvent get_OnMouseUp() {
            return base.get_OnMouseUp();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public new void set_OnMouseUp(TMouseEvent Value) {
            base.set_OnMouseUp(Value);
        }

        public new event TMouseEvent OnMouseUp {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add { base.OnMouseUp += value;}
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove { base.OnMouseUp -= value;}
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public new TMouseEvent get_OnMouseDown() {
            return base.get_OnMouseDown();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public new void set_OnMouseDown(TMouseEvent Value) {
            base.set_OnMouseDown(Value);
        }

        public new event TMouseEvent OnMouseDown {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add { base.OnMouseDown += value;}
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove { base.OnMouseDown -= value;}
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public new TNotifyEvent get_OnAnimate() {
            return base.get_OnAnimate();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public new void set_OnAnimate(TNotifyEvent Value) {
            base.set_OnAnimate(Value);
        }

        public new event TNotifyEvent OnAnimate {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add { base.OnAnimate += value;}
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove { base.OnAnimate -= value;}
        }

        /// <summary>
        /// Serves as TTrayIcon's class object: it records which managed type it stands for and
        /// links to the parent class object, forming a chain that mirrors the inheritance.
        /// </summary>
        [System.CLSCompliantAttribute(false)]
        [System.Runtime.InteropServices.ComVisibleAttribute(false)]
        public new class TrayIconFactory : TCustomTrayIcon.CustomTrayIconClass {
            /// <summary>
            /// This hides the parent factory's Instance field. The static constructor fills it
            /// exactly once, before any code can read it through this type.
            /// </summary>
            public static new TTrayIcon.TrayIconFactory Instance;

            /// <summary>
            /// The parent's static Instance must already exist here. Reading it triggers the parent
            /// factory's own type initializer if it has not run.
            /// </summary>
            public TrayIconFactory() {
                FInstanceTypeHandle = typeof(TTrayIcon).TypeHandle;
                FClassParent = TCustomTrayIcon.CustomTrayIconClass.Instance;
            }

            /// <summary>
            /// The singleton is assigned first. The owning type is initialized next, so its static
            /// constructor, and through it the unit's, runs before the factory is used.
            /// RunClassConstructor does nothing if the type initializer has already run.
            /// </summary>
            static TrayIconFactory() {
                TTrayIcon.TrayIconFactory.Instance = new TTrayIcon.TrayIconFactory();
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TTrayIcon).TypeHandle);
            }

            /// <summary>
            /// Owner goes straight to the TTrayIcon constructor and from there to the base
            /// constructor. The result is returned as object so generic creation code can call it
            /// through the parent factory type.
            /// </summary>
            public override object CreateInstance(System.ComponentModel.Component Owner) {
                return new TTrayIcon(Owner);
            }
        }

        /// <summary>
        /// Forces the ExtCtrls unit's class constructor to run before any TTrayIcon member is
        /// touched, because these members depend on state that the unit sets up.
        /// </summary>
        static TTrayIcon() {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.ExtCtrls).TypeHandle);
        }

        /// <summary>
        /// All construction work happens in the base constructor; the owner typically controls the
        /// component's lifetime.
        /// </summary>
        public TTrayIcon(System.ComponentModel.Component Owner)
            : base(Owner) {
        }
    }
}
