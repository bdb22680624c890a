/*
 * Two actions, TColorSelect and TPrintDlg, extend TCommonDialogAction and each bind it to one
 * dialog kind. GetDialogClass gives the base class the color or print dialog kind, and the typed
 * Dialog property reads the inherited FDialog back as that dialog type. Each action has a nested
 * factory whose static Instance records the action's type handle and the common-dialog factory as
 * its parent, and which builds new actions for an owner. The other members re-declare inherited
 * properties, accessors and events and forward every call to the base. Static constructors chain,
 * so touching a factory also initializes the action and the StdActns unit.
 */
namespace Borland.Vcl {
  using System;
  using Borland.Delphi;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;
  using System.ComponentModel;
  using Borland.Vcl.Units;

  /// <summary>
  /// Action for the color dialog: it changes no behavior of TCommonDialogAction, but names its
  /// dialog kind and re-publishes inherited members so they show in the property browser.
  /// </summary>
  [TUnitName("Borland.Vcl.StdActns")]
  public class TColorSelect : Borland.Vcl.TCommonDialogAction {
    /// <summary>
    /// Class-reference object for TColorSelect: it identifies the action type and its parent class,
    /// and builds new instances on request.
    /// </summary>
    [CLSCompliant(false)]
    [System.Runtime.InteropServices.ComVisible(false)]
    new public class ColorSelectFactory : Borland.Vcl.TCommonDialogAction.CommonDialogActionClass {

      /// <summary>
      /// Shared singleton, assigned once by the static constructor below, so code that reads it
      /// through the class always triggers that constructor first.
      /// </summary>
      public static Borland.Vcl.TColorSelect.ColorSelectFactory Instance;

      /// <summary>
      /// The parent link points at the common-dialog action's factory, so walking FClassParent from
      /// here reaches TCommonDialogAction's class object; reading that Instance also forces that
      /// class's static initialization.
      /// </summary>
      public ColorSelectFactory() {
        FInstanceTypeHandle = typeof(Borland.Vcl.TColorSelect).TypeHandle;
        FClassParent = Borland.Vcl.TCommonDialogAction.CommonDialogActionClass.Instance;
      }

      #region ComponentFactory
      /// <summary>
      /// Factory override: each call constructs a separate TColorSelect owned by AOwner and returns
      /// it typed as object, so callers must cast.
      /// </summary>
      public override System.Object __n44d8890f883820620ec58307(System.ComponentModel.Component AOwner) {
        System.Object result;
        result = new Borland.Vcl.TColorSelect(AOwner);
        return result;
      }
      #endregion
      /// <summary>
      /// Instance is created before RunClassConstructor, so the TColorSelect type initializer, and
      /// through it the StdActns unit initializer, runs only after the singleton exists;
      /// RunClassConstructor does nothing if that initializer has already run.
      /// </summary>
      static ColorSelectFactory() {
        Instance = new Borland.Vcl.TColorSelect.ColorSelectFactory();
        RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.TColorSelect).TypeHandle);
      }

    }

    /// <summary>
    /// Uses an as-cast, so the result is null both when FDialog is null and when it holds an object
    /// that is not a TColorDialog; no exception is thrown.
    /// </summary>
    internal TColorDialog GetDialog() {
      TColorDialog result;

      System.Object temp = FDialog;
      
      result = temp as Borland.Vcl.TColorDialog;
      return result;
    }

    /// <summary>
    /// Overrides the base hook with the color dialog kind's singleton, which is how this action
    /// differs from TPrintDlg below; the TAliasType attribute tags the return value with the dialog
    /// class-reference type.
    /// </summary>
    [return : TAliasType(typeof(TCommonDialog.DialogClass))]
    protected internal override TCommonDialog.DialogClass GetDialogClass() {
      TCommonDialog.DialogClass result;

       result = TColorDialog.ColorDialogKind.Instance ;
      return result;
    }

    /// <summary>
    /// Re-declares the inherited Caption with new so it can carry Browsable(true); both accessors
    /// only forward to base, so the stored value and any side effects stay in the base class.
    /// </summary>
    [Browsable(true)]
    new public string Caption {
      [param: In]
      set {
        base.Caption = value;
      }
      get {
        string result;

        result = base.Caption;

        return result;
      }
    }

    /// <summary>
    /// Read-only typed view of the inherited dialog; it has no setter, and it returns null under
    /// the same conditions as GetDialog.
    /// </summary>
    [Browsable(true)]
    public TColorDialog Dialog {
      get {
        TColorDialog result;

        result = GetDialog();

        return result;
      }
    }

    /// <summary>
    /// Forwards to the inherited Enabled; the DefaultValue attribute only tells designers which
    /// value counts as default when deciding what to serialize or reset.
    /// </summary>
    [Browsable(true)]
    [DefaultValue((short)(-1))]
    new public bool Enabled {
      set {
        base.Enabled = value;
      }
      get {
        bool result;

        result = base.Enabled;

        return result;
      }
    }

    [Browsable(true)]
    [DefaultValue(0)]
    new public THelpContext HelpContext {
      set {
        base.HelpContext = value;
      }
      get {
        Borland.Vcl.THelpContext result;

        result = base.HelpContext;

        return result;
      }
    }

    [Browsable(true)]
    new public string HelpKeyword {
      [param: In]
      set {
        base.HelpKeyword = value;
      }
      get {
        string result;

        result = base.HelpKeyword;

        return result;
      }
    }

    [Browsable(true)]
    [DefaultValue((short)0)]
    new public Borland.Vcl.THelpType HelpType {
      set {
        base.HelpType = value;
      }
      get {
        Borland.Vcl.THelpType result;

        result = base.HelpType;

        return result;
      }
    }

    [Browsable(true)]
    new public string Hint {
      [param: In]
      set {
        base.Hint = value;
      }
      get {
        string result;

        result = base.Hint;

        return result;
      }
    }

    /// <summary>
    /// The TImageIndex attribute sits on the property, the setter parameter and the getter return
    /// value, so each form of access carries the same image-index tag.
    /// </summary>
    [Borland.Vcl.TImageIndex]
    [Browsable(true)]
    [DefaultValue(-1)]
    new public int ImageIndex {
      [param: Borland.Vcl.TImageIndex]
      set {
        base.ImageIndex = value;
      }
      [return : Borland.Vcl.TImageIndex]
      get {
        int result;

        result = base.ImageIndex;

        return result;
      }
    }

    [Browsable(true)]
    [DefaultValue((short)0)]
    new public Borland.Vcl.TShortCut ShortCut {
      set {
        base.ShortCut = value;
      }
      get {
        Borland.Vcl.TShortCut result;

        result = base.ShortCut;

        return result;
      }
    }

    /// <summary>
    /// SecondaryShortCuts is re-exposed as explicit get_/set_ methods marked SpecialName rather
    /// than a C# property; the getter returns the base's list object itself.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    new public Borland.Vcl.TShortCutList get_SecondaryShortCuts() {
      Borland.Vcl.TShortCutList result;

      result = base.SecondaryShortCuts;

      return result;
    }

    [System.Runtime.CompilerServices.SpecialName]
    new public void set_SecondaryShortCuts([param: In] Borland.Vcl.TShortCutList Value) {
      base.SecondaryShortCuts = Value;
    }

    /// <summary>
    /// Returns the base class's decision on whether SecondaryShortCuts should be stored, so this
    /// class cannot diverge from the base's rule.
    /// </summary>
    new public bool stored_SecondaryShortCuts() {
      bool result;

      result = base.stored_SecondaryShortCuts();

      return result;
    }

    [Browsable(true)]
    [DefaultValue((short)(-1))]
    new public bool Visible {
      set {
        base.Visible = value;
      }
      get {
        bool result;

        result = base.Visible;

        return result;
      }
    }

    /// <summary>
    /// Synchronized on an instance method takes a lock on this action for the whole call, so these
    /// handler accessors and the event add and remove blocks below serialize against one another on
    /// the same object.
    /// </summary>
    [MethodImpl(MethodImplOptions.Synchronized)]
    new public Borland.Delphi.TNotifyEvent get_BeforeExecute() {
      Borland.Delphi.TNotifyEvent result;

      result = base.get_BeforeExecute();


      return result;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    new public void set_BeforeExecute(Borland.Delphi.TNotifyEvent Value) {
      base.set_BeforeExecute(Value);
    }

    /// <summary>
    /// The event re-declaration adds and removes handlers on the base event, so a handler attached
    /// through either view is the same subscription.
    /// </summary>
    new public event Borland.Delphi.TNotifyEvent BeforeExecute {
    [MethodImpl(MethodImplOptions.Synchronized)]
    add {
      base.BeforeExecute += value ;
    }
    [MethodImpl(MethodImplOptions.Synchronized)]
    remove {
      base.BeforeExecute -= value;
    }
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    new public Borland.Delphi.TNotifyEvent get_OnAccept() {
      Borland.Delphi.TNotifyEvent result;

      result = base.get_OnAccept();


      return result;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    new public void set_OnAccept(Borland.Delphi.TNotifyEvent Value) {
      base.set_OnAccept(Value);
    }

    new public event Borland.Delphi.TNotifyEvent OnAccept {
    [MethodImpl(MethodImplOptions.Synchronized)]
    add {
      base.OnAccept += value ;
    }
    [MethodImpl(MethodImplOptions.Synchronized)]
    remove {
      base.OnAccept -= value;
    }
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    new public Borland.Delphi.TNotifyEvent get_OnCancel() {
      Borland.Delphi.TNotifyEvent result;

      result = base.get_OnCancel();


      return result;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    new public void set_OnCancel(Borland.Delphi.TNotifyEvent Value) {
      base.set_OnCancel(Value);
    }

    new public event Borland.Delphi.TNotifyEvent OnCancel {
    [MethodImpl(MethodImplOptions.Synchronized)]
    add {
      base.OnCancel += value ;
    }
    [MethodImpl(MethodImplOptions.Synchronized)]
    remove {
      base.OnCancel -= value;
    }
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    new public Borland.Vcl.THintEvent get_OnHint() {
      Borland.Vcl.THintEvent result;

      result = base.get_OnHint();


      return result;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    new public void set_OnHint(Borland.Vcl.THintEvent Value) {
      base.set_OnHint(Value);
    }

    /// <summary>
    /// Same forwarding as the notify events, but typed with THintEvent, so handlers must match that
    /// delegate rather than TNotifyEvent.
    /// </summary>
    new public event Borland.Vcl.THintEvent OnHint {
    [MethodImpl(MethodImplOptions.Synchronized)]
    add {
      base.OnHint += value ;
    }
    [MethodImpl(MethodImplOptions.Synchronized)]
    remove {
      base.OnHint -= value;
    }
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    new public Borland.Delphi.TNotifyEvent get_OnUpdate() {
      Borland.Delphi.TNotifyEvent result;

      result = base.get_OnUpdate();


      return result;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    new public void set_OnUpdate(Borland.Delphi.TNotifyEvent Value) {
      base.set_OnUpdate(Value);
    }

    new public event Borland.Delphi.TNotifyEvent OnUpdate {
    [MethodImpl(MethodImplOptions.Synchronized)]
    add {
      base.OnUpdate += value ;
    }
    [MethodImpl(MethodImplOptions.Synchronized)]
    remove {
      base.OnUpdate -= value;
    }
    }

    /// <summary>
    /// Forces the StdActns unit's static initializer to run before this class is used, so
    /// unit-level setup is done whenever a TColorSelect is created.
    /// </summary>
    static TColorSelect() {
      RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.StdActns).TypeHandle);
    }

    /// <summary>
    /// All construction work is left to the base constructor; AOwner is passed through unchanged.
    /// </summary>
    public TColorSelect(System.ComponentModel.Component AOwner) : base(AOwner) {
    }

  }

  /// <summary>
  /// Print-dialog counterpart of TColorSelect with the same structure; only the dialog kind and the
  /// type Dialog casts to differ.
  /// </summary>
  [TUnitName("Borland.Vcl.StdActns")]
  public class TPrintDlg : Borland.Vcl.TCommonDialogAction {
    /// <summary>
    /// Class-reference object for TPrintDlg, parented to the common-dialog action factory exactly
    /// as ColorSelectFactory is.
    /// </summary>
    [CLSCompliant(false)]
    [System.Runtime.InteropServices.ComVisible(false)]
    new public class PrintDlgFactory : Borland.Vcl.TCommonDialogAction.CommonDialogActionClass {

      public static Borland.Vcl.TPrintDlg.PrintDlgFactory Instance;

      public PrintDlgFactory() {
        FInstanceTypeHandle = typeof(Borland.Vcl.TPrintDlg).TypeHandle;
        FClassParent = Borland.Vcl.TCommonDialogAction.CommonDialogActionClass.Instance;
      }

      #region ComponentFactory
      /// <summary>
      /// Each call builds a new TPrintDlg owned by AOwner and returns it as object.
      /// </summary>
      public override System.Object __n44d8890f883820620ec58307(System.ComponentModel.Component AOwner) {
        System.Object result;
        result = new Borland.Vcl.TPrintDlg(AOwner);
        return result;
      }
      #endregion
      /// <summary>
      /// Same order as in ColorSelectFactory: set Instance first, then make sure the TPrintDlg type
      /// initializer has run.
      /// </summary>
      static PrintDlgFactory() {
        Instance = new Borland.Vcl.TPrintDlg.PrintDlgFactory();
        RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.TPrintDlg).TypeHandle);
      }

    }

    /// <summary>
    /// Returns null if FDialog is null or not a TPrintDialog.
    /// </summary>
    internal TPrintDialog GetDialog() {
      TPrintDialog result;

      System.Object temp = FDialog;
      
      result = temp as Borland.Vcl.TPrintDialog;
      return result;
    }

    /// <summary>
    /// Supplies the print dialog kind's singleton to the base class in place of the color dialog
    /// kind.
    /// </summary>
    [return : TAliasType(typeof(TCommonDialog.DialogClass))]
    protected internal override TCommonDialog.DialogClass GetDialogClass() {
      TCommonDialog.DialogClass result;

       result = TPrintDialog.PrintDialogKind.Instance ;
      return result;
    }

    [Browsable(true)]
    new public string Caption {
      [param: In]
      set {
        base.Caption = value;
      }
      get {
        string result;

        result = base.Caption;

        return result;
      }
    }

    /// <summary>
    /// Typed, read-only access to the inherited dialog through GetDialog.
    /// </summary>
    [Browsable(true)]
    public TPrintDialog Dialog {
      get {
        TPrintDialog result;

        result = GetDialog();

        return result;
      }
    }

    [Browsable(true)]
    [DefaultValue((short)(-1))]
    new public bool Enabled {
      set {
        base.Enabled = value;
      }
      get {
        bool result;

        result = base.Enabled;

        return result;
      }
    }

    [Browsable(true)]
    [DefaultValue(0)]
    new public THelpContext HelpContext {
      set {
        base.HelpContext = value;
      }
      get {
        Borland.Vcl.THelpContext result;

        result = base.HelpContext;

        return result;
      }
    }

    [Browsable(true)]
    new public string HelpKeyword {
      [param: In]
      set {
        base.HelpKeyword = value;
      }
      get {
        string result;

        result = base.HelpKeyword;

        return result;
      }
    }

    [Browsable(true)]
    [DefaultValue((short)0)]
    new public Borland.Vcl.THelpType HelpType {
      set {
        base.HelpType = value;
      }
      get {
        Borland.Vcl.THelpType result;

        result = base.HelpType;

        return result;
      }
    }

    [Browsable(true)]
    new public string Hint {
      [param: In]
      set {
        base.Hint = value;
      }
      get {
        string result;

        result = base.Hint;

        return result;
      }
    }

    [Borland.Vcl.TImageIndex]
    [Browsable(true)]
    [DefaultValue(-1)]
    new public int ImageIndex {
      [param: Borland.Vcl.TImageIndex]
      set {
        base.ImageIndex = value;
      }
      [return : Borland.Vcl.TImageIndex]
      get {
        int result;

        result = base.ImageIndex;

        return result;
      }
    }

    [Browsable(true)]
    [DefaultValue((short)0)]
    new public Borland.Vcl.TShortCut ShortCut {
      set {
        base.ShortCut = value;
      }
      get {
        Borland.Vcl.TShortCut result;

        result = base.ShortCut;

        return result;
      }
    }

    [System.Runtime.CompilerServices.SpecialName]
    new public Borland.Vcl.TShortCutList get_SecondaryShortCuts() {
      Borland.Vcl.TShortCutList result;

      result = base.SecondaryShortCuts;

      return result;
    }

    [System.Runtime.CompilerServices.SpecialName]
    new public void set_SecondaryShortCuts([param: In] Borland.Vcl.TShortCutList Value) {
      base.SecondaryShortCuts = Value;
    }

    /// <summary>
    /// Defers to the base class on whether SecondaryShortCuts is written out.
    /// </summary>
    new public bool stored_SecondaryShortCuts() {
      bool result;

      result = base.stored_SecondaryShortCuts();

      return result;
    }

    [Browsable(true)]
    [DefaultValue((short)(-1))]
    new public bool Visible {
      set {
        base.Visible = value;
      }
      get {
        bool result;

        result = base.Visible;

        return result;
      }
    }

    /// <summary>
    /// Locks this action for the duration of the call, like every other event accessor here.
    /// </summary>
    [MethodImpl(MethodImplOptions.Synchronized)]
    new public Borland.Delphi.TNotifyEvent get_BeforeExecute() {
      Borland.Delphi.TNotifyEvent result;

      result = base.get_BeforeExecute();


      return result;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    new public void set_BeforeExecute(Borland.Delphi.TNotifyEvent Value) {
      base.set_BeforeExecute(Value);
    }

    new public event Borland.Delphi.TNotifyEvent BeforeExecute {
    [MethodImpl(MethodImplOptions.Synchronized)]
    add {
      base.BeforeExecute += value ;
    }
    [MethodImpl(MethodImplOptions.Synchronized)]
    remove {
      base.BeforeExecute -= value;
    }
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    new public Borland.Delphi.TNotifyEvent get_OnAccept() {
      Borland.Delphi.TNotifyEvent result;

      result = base.get_OnAccept();


      return result;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    new public void set_OnAccept(Borland.Delphi.TNotifyEvent Value) {
      base.set_OnAccept(Value);
    }

    new public event Borland.Delphi.TNotifyEvent OnAccept {
    [MethodImpl(MethodImplOptions.Synchronized)]
    add {
      base.OnAccept += value ;
    }
    [MethodImpl(MethodImplOptions.Synchronized)]
    remove {
      base.OnAccept -= value;
    }
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    new public Borland.Delphi.TNotifyEvent get_OnCancel() {
      Borland.Delphi.TNotifyEvent result;

      result = base.get_OnCancel();


      return result;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    new public void set_OnCancel(Borland.Delphi.TNotifyEvent Value) {
      base.set_OnCancel(Value);
    }

    new public event Borland.Delphi.TNotifyEvent OnCancel {
    [MethodImpl(MethodImplOptions.Synchronized)]
    add {
      base.OnCancel += value ;
    }
    [MethodImpl(MethodImplOptions.Synchronized)]
    remove {
      base.OnCancel -= value;
    }
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    new public Borland.Vcl.THintEvent get_OnHint() {
      Borland.Vcl.THintEvent result;

      result = base.get_OnHint();


      return result;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    new public void set_OnHint(Borland.Vcl.THintEvent Value) {
      base.set_OnHint(Value);
    }

    new public event Borland.Vcl.THintEvent OnHint {
    [MethodImpl(MethodImplOptions.Synchronized)]
    add {
      base.OnHint += value ;
    }
    [MethodImpl(MethodImplOptions.Synchronized)]
    remove {
      base.OnHint -= value;
    }
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    new public Borland.Delphi.TNotifyEvent get_OnUpdate() {
      Borland.Delphi.TNotifyEvent result;

      result = base.get_OnUpdate();


      return result;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    new public void set_OnUpdate(Borland.Delphi.TNotifyEvent Value) {
      base.set_OnUpdate(Value);
    }

    new public event Borland.Delphi.TNotifyEvent OnUpdate {
    [MethodImpl(MethodImplOptions.Synchronized)]
    add {
      base.OnUpdate += value ;
    }
    [MethodImpl(MethodImplOptions.Synchronized)]
    remove {
      base.OnUpdate -= value;
    }
    }

    /// <summary>
    /// Runs the StdActns unit's static initializer before TPrintDlg is first used.
    /// </summary>
    static TPrintDlg() {
      RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.StdActns).TypeHandle);
    }

    /// <summary>
    /// Passes AOwner straight to the base constructor and adds no setup of its own.
    /// </summary>
    public TPrintDlg(System.ComponentModel.Component AOwner) : base(AOwner) {
    }

  }

}
