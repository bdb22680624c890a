/*
 * Keeps one TGraphic inside a TPicture and swaps it out through file, stream, clipboard and filer
 * loading, which build the new graphic first and free the old one only once that succeeds. The
 * graphic's OnChange and OnProgress are wired back to the picture, so edits inside the graphic
 * reach the picture's own OnChange handler and its change notifier. The filer stores the picture
 * as a binary "Data" property: a length byte, the graphic's class name, then the graphic's own
 * data. TMetafileCanvas opens an enhanced-metafile recording DC sized from the metafile or a
 * reference device, and its Dispose closes that DC and gives the resulting handle to the metafile.
 * TComponentList registers a hidden nexus component for free notification on each item, so a
 * component that is freed elsewhere is extracted from the list.
 */
#pragma warning disable 626, 1574, 1584, 1591, 1573, 0419

namespace Borland.Vcl
{
  using System;
  using System.ComponentModel;
  using Borland.Delphi;
  using System.IO;
  using System.Web;
  using System.Web.Services;
  using System.Runtime.InteropServices;
  using System.Runtime.CompilerServices;

  [TUnitName("Borland.Vcl.Graphics")]
  public class TPicture : System.MarshalByRefObject, IStreamPersist, IDisposable, IPersistentOwner
  {

    #region Fields

    /// <summary>
    /// The single graphic this picture owns. It is freed whenever it is replaced and on Dispose,
    /// and it is null when the picture is empty.
    /// </summary>
    internal TGraphic FGraphic;

    internal TNotifyEvent FOnChange;

    /// <summary>
    /// Optional second listener: Changed calls it after FOnChange. It is set through the
    /// PictureAdapter property.
    /// </summary>
    internal IChangeNotifier FNotify;

    internal TProgressEvent FOnProgress;

    /// <summary>
    /// Guards Dispose so the graphic is freed only on the first call.
    /// </summary>
    protected internal bool Disposed_;

    #endregion

    #region Methods

    /// <summary>
    /// Makes the held graphic an instance of GraphicType, or of a subclass of it. IsInstanceOfType
    /// returns false for null, so an empty picture gets a new graphic here. A graphic of any other
    /// class is freed and discarded: for example, reading Bitmap on a picture that holds an icon
    /// loses the icon.
    /// </summary>
    internal void ForceType([TAliasType(typeof(TGraphic.GraphicClass))] TGraphic.GraphicClass GraphicType)
    {
      if (!GraphicType.InstanceType().IsInstanceOfType(Graphic))
      {
        FGraphic.Free();
        FGraphic = null;
        // The new graphic is obtained from GraphicType through __n44d8890f883820620ec58307 and
        // cast to TGraphic. It is then hooked to this picture's handlers so its later edits raise
        // Changed.
        FGraphic = GraphicType.__n44d8890f883820620ec58307() as TGraphic;
        FGraphic.set_OnChange(new Borland.Delphi.TNotifyEvent(Changed));
        FGraphic.set_OnProgress(new Borland.Vcl.TProgressEvent(Progress));
        Changed(this);
      }
    }

    /// <summary>
    /// Backs the Bitmap property. Reading it therefore replaces any non-bitmap content with an
    /// empty bitmap.
    /// </summary>
    internal TBitmap GetBitmap()
    {
      this.ForceType(TBitmap.BitmapClass.Instance);
      return Graphic as TBitmap;
    }

    /// <summary>
    /// Returns 0 for an empty picture. Otherwise it forwards the graphic's Height. GetWidth does
    /// the same for Width.
    /// </summary>
    internal int GetHeight()
    {
      int Result = 0;
      if (FGraphic != null)
      {
        Result = FGraphic.Height;
      }
      return Result;
    }

    internal TIcon GetIcon()
    {
      this.ForceType(TIcon.IconClass.Instance);
      return Graphic as TIcon;
    }

    internal TMetafile GetMetafile()
    {
      this.ForceType(TMetafile.MetafileClass.Instance);
      return Graphic as TMetafile;
    }

    internal int GetWidth()
    {
      int Result = 0;
      if (FGraphic != null)
      {
        Result = FGraphic.Width;
      }
      return Result;
    }

    /// <summary>
    /// Filer read side of the "Data" property, and the inverse of WriteData. It reads one length
    /// byte (0..255), then that many bytes of class name, looks the name up in the file-format
    /// registry, and lets a new graphic of that class read the rest of the stream.
    /// </summary>
    internal void ReadData(TStream Stream)
    {
      TGraphic LGraphic;
      TGraphic.GraphicClass LGraphicClass;
      string LType = "";
      byte[] LFGraphicClass;
      byte llen = 0;
      LFGraphicClass = null;
      // The first byte is the name length written by WriteData. For example, "TBitmap" is stored
      // as 7 followed by 7 bytes.
      Stream.Read(ref llen, 1);
      {
        // Because LFGraphicClass is null at this point, nothing is copied. The block only sizes a
        // zero-filled buffer of llen bytes for the next Read to fill.
        var dst = new byte[System.Math.Max(0, (int) llen)];
        var src = LFGraphicClass;
        var cnt = System.Math.Min((int) llen, src == null ? 0 : src.Length);
        if (llen > 0 && src != null && cnt > 0)
        {
          Array.Copy(src, dst, cnt);
        }
        LFGraphicClass = dst;
      }
      Stream.Read(ref LFGraphicClass, llen);
      LType = Borland.Delphi.Units.System.StringOf(LFGraphicClass);
      // If the name is not registered, LGraphicClass is null. The picture then ends up empty, and
      // the graphic data that follows in the stream is not consumed here.
      LGraphicClass = Borland.Vcl.Units.Graphics.FileFormats.FindClassName(LType);
      LGraphic = null;
      if (LGraphicClass != null)
      {
        LGraphic = LGraphicClass.__n44d8890f883820620ec58307() as TGraphic;
        // The graphic reads its own data before it is installed. If that read fails, the
        // half-built graphic is freed, the exception is rethrown, and FGraphic is left untouched.
        try
        {
          LGraphic.ReadData(Stream);
        }
        catch (Exception e)
        {
          // Unwraps a non-Exception object thrown through the runtime, stores it as the current
          // exception for Delphi-style handlers, then cleans up and rethrows the original. The
          // same pattern recurs in the other loaders.
          object _ = e is System.Runtime.CompilerServices.RuntimeWrappedException ? ((System.Runtime.CompilerServices.RuntimeWrappedException)e).WrappedException : e;
          Borland.Delphi.Units.System.CurrentException = _;
          LGraphic.Free();
          throw;
        }
      }
      // The old graphic is replaced only after a successful read, and Changed fires even when the
      // result is empty.
      FGraphic.Free();
      FGraphic = LGraphic;
      if (LGraphic != null)
      {
        LGraphic.set_OnChange(new Borland.Delphi.TNotifyEvent(Changed));
        LGraphic.set_OnProgress(new Borland.Vcl.TProgressEvent(Progress));
      }
      Changed(this);
    }

    internal void SetBitmap(TBitmap Value)
    {
      SetGraphic(Value);
    }

    /// <summary>
    /// Stores a copy, not the caller's object. A new instance of Value's own class is created and
    /// given Value's content through Assign, so the caller keeps ownership of Value. A null Value
    /// clears the picture.
    /// </summary>
    internal void SetGraphic(TGraphic Value)
    {
      TGraphic NewValue = null;
      if (Value != null)
      {
        NewValue = (Value.ClassType() as TGraphic.GraphicClass).__n44d8890f883820620ec58307() as TGraphic;
        NewValue.Assign(Value);
        NewValue.set_OnChange(new Borland.Delphi.TNotifyEvent(Changed));
        NewValue.set_OnProgress(new Borland.Vcl.TProgressEvent(Progress));
      }
      // If freeing the old graphic or a Changed handler throws, the new copy is freed before the
      // exception is rethrown.
      try
      {
        FGraphic.Free();
        FGraphic = NewValue;
        Changed(this);
      }
      catch (Exception e)
      {
        object _ = e is System.Runtime.CompilerServices.RuntimeWrappedException ? ((System.Runtime.CompilerServices.RuntimeWrappedException)e).WrappedException : e;
        Borland.Delphi.Units.System.CurrentException = _;
        NewValue.Free();
        throw;
      }
    }

    internal void SetIcon(TIcon Value)
    {
      SetGraphic(Value);
    }

    internal void SetMetafile(TMetafile Value)
    {
      SetGraphic(Value);
    }

    /// <summary>
    /// Writes the class name of Graphic (or an empty name when there is none) as a one-byte length
    /// followed by its bytes. The graphic's own data follows only when a graphic exists, which
    /// matches what ReadData expects.
    /// </summary>
    internal void WriteData(TStream Stream)
    {
      int len = 0;
      string LType;
      if (Graphic != null)
      {
        LType = TGraphic.ClassName(Borland.Delphi.Units.System.MetaclassOf(Graphic) as TGraphic.GraphicClass);
      }
      else
      {
        LType = "";
      }
      byte[] src = Borland.Delphi.Units.System.BytesOf(LType);
      len = src != null ? src.Length : 0;
      // Only one byte of len is written, and that byte is the length prefix that ReadData reads
      // back.
      Stream.Write(len, 1);
      Stream.Write(src, len);
      if (Graphic != null)
      {
        Graphic.WriteData(Stream);
      }
    }

    #endregion

    #region TPersistent

    /// <summary>
    /// Copies the held graphic into Dest when the graphic is an instance of Dest's class. For
    /// example, a picture holding a TBitmap can be assigned into a TBitmap. Any other destination
    /// falls back to the default persistent handling.
    /// </summary>
    protected internal virtual void AssignTo(System.MarshalByRefObject Dest)
    {
      if (TObjectHelper.ClassType(Dest).InstanceType().IsInstanceOfType(Graphic))
      {
        (Borland.Delphi.Units.System.HelperTarget(Dest, typeof(TPersistentHelper)) as IPersistentOwner).Assign(Graphic);
      }
      else
      {
        TPersistentHelper.AssignTo(this, Dest);
      }
    }

    void IPersistentOwner.AssignTo(System.MarshalByRefObject Dest)
    {
      AssignTo(Dest);
    }

    /// <summary>
    /// Always reports this picture as the sender, whatever Sender was passed. Graphics call it
    /// through their OnChange, so edits made inside the graphic surface here.
    /// </summary>
    protected internal virtual void Changed(object Sender)
    {
      if (FOnChange != null)
      {
        FOnChange(this);
      }
      if (FNotify != null)
      {
        FNotify.Changed();
      }
    }

    /// <summary>
    /// Registers the binary "Data" property with ReadData and WriteData as its stream procedures.
    /// Whether it is written is decided by ShouldWriteData.
    /// </summary>
    protected internal virtual void DefineProperties(TFiler Filer)
    {
      FilerFlagState LSelf;
      LSelf.Filer = Filer;
      LSelf.Filer.DefineBinaryProperty("Data", new Borland.Vcl.TStreamProc(this.ReadData), new Borland.Vcl.TStreamProc(this.WriteData), ShouldWriteData(this, ref LSelf));
    }

    void IPersistentOwner.DefineProperties(TFiler Filer)
    {
      DefineProperties(Filer);
    }

    #endregion

    /// <summary>
    /// Relays a graphic's progress callbacks unchanged, including the graphic as Sender, to the
    /// picture's OnProgress handler if one is set.
    /// </summary>
    protected internal virtual void Progress(object Sender, TProgressStage Stage, byte PercentDone, bool RedrawNow, [In] TRect R, [In] string Msg)
    {
      if (FOnProgress != null)
      {
        FOnProgress(Sender, Stage, PercentDone, RedrawNow, R, Msg);
      }
    }

    /// <summary>
    /// Goes through the Bitmap property, so any non-bitmap graphic is first replaced by an empty
    /// bitmap, which then loads from the stream. SaveToStream below forces a bitmap in the same way
    /// before saving.
    /// </summary>
    protected internal void LoadFromStream(TStream Stream)
    {
      Bitmap.LoadFromStream(Stream);
    }

    void IStreamPersist.LoadFromStream(TStream Stream)
    {
      this.LoadFromStream(Stream);
    }

    protected internal void SaveToStream(TStream Stream)
    {
      Bitmap.SaveToStream(Stream);
    }

    void IStreamPersist.SaveToStream(TStream Stream)
    {
      this.SaveToStream(Stream);
    }

    #region TPicture

    /// <summary>
    /// Runs the persistent base setup. It also calls both format-registry accessors and discards
    /// their results.
    /// </summary>
    public TPicture()
    {
      TPersistentHelper.Create(this);
      Borland.Vcl.Units.Graphics.GetFileFormats();
      Borland.Vcl.Units.Graphics.GetClipboardFormats();
    }

    /// <summary>
    /// Class-reference object for TPicture. The static Register and Class methods take it as their
    /// Self argument.
    /// </summary>
    [CLSCompliant(false)]
    [ComVisible(false)]
    public class PictureMetaclass : ClassReference
    {
      public static TPicture.PictureMetaclass Instance;

      public PictureMetaclass()
      {
        this.FInstanceTypeHandle = typeof(TPicture).TypeHandle;
      }

      /// <summary>
      /// Sets Instance before forcing TPicture's class constructor, which in turn runs the Graphics
      /// unit's class constructor.
      /// </summary>
      static PictureMetaclass()
      {
        Instance = new TPicture.PictureMetaclass();
        RuntimeHelpers.RunClassConstructor(typeof(TPicture).TypeHandle);
      }

      public virtual object CreateInstance()
      {
        return new TPicture();
      }
    }

    #region IDisposable

    /// <summary>
    /// Frees the graphic only on the first call, and does not free the picture's handlers or the
    /// notifier.
    /// </summary>
    public virtual void Dispose()
    {
      if (!Disposed_)
      {
        FGraphic.Free();
        Disposed_ = true;
      }
    }

    #endregion

    /// <summary>
    /// Picks the graphic class from the file extension, loads the file into a new graphic, and
    /// installs it only if the load succeeds.
    /// </summary>
    public void LoadFromFile([In] string Filename)
    {
      TGraphic LGraphic;
      TGraphic.GraphicClass LGraphicClass;
      string LExt;
      LExt = Path.GetExtension(Filename);
      // Path.GetExtension keeps the leading dot, and Delete with a 1-based index removes it. For
      // example, "photo.bmp" gives ".bmp", which becomes "bmp".
      Borland.Delphi.Units.System.Delete(ref LExt, 1, 1);
      LGraphicClass = Borland.Vcl.Units.Graphics.FileFormats.FindExt(LExt);
      // An extension with no registered class raises EInvalidGraphic, with the extension inserted
      // into the message.
      if (LGraphicClass == null)
      {
        throw EInvalidGraphic.CreateFmt(EInvalidGraphic.InvalidGraphicKind.Instance, Borland.Delphi.Units.System.LoadResString(typeof(Borland.Vcl.Units.Consts), "Borland.Vcl.Consts:SUnknownExtension"), new object[] {
					LExt});
      }
      LGraphic = LGraphicClass.__n44d8890f883820620ec58307() as TGraphic;
      try
      {
        // OnProgress is wired before loading so progress is reported during the load. OnChange is
        // wired only after installation, so changes made while loading do not raise Changed.
        LGraphic.set_OnProgress(new Borland.Vcl.TProgressEvent(Progress));
        LGraphic.LoadFromFile(Filename);
      }
      catch (Exception e)
      {
        object _ = e is System.Runtime.CompilerServices.RuntimeWrappedException ? ((System.Runtime.CompilerServices.RuntimeWrappedException)e).WrappedException : e;
        Borland.Delphi.Units.System.CurrentException = _;
        LGraphic.Free();
        throw;
      }
      FGraphic.Free();
      FGraphic = LGraphic;
      FGraphic.set_OnChange(new Borland.Delphi.TNotifyEvent(Changed));
      Changed(this);
    }

    public void SaveToFile([In] string Filename)
    {
      if (FGraphic != null)
      {
        FGraphic.SaveToFile(Filename);
      }
    }

    /// <summary>
    /// Same load-then-install order as LoadFromFile, but the graphic class is looked up by
    /// clipboard format number, and the format, data and palette are passed on to the graphic.
    /// </summary>
    public void LoadFromClipboardFormat(ushort AFormat, int AData, [HPALETTE] uint APalette)
    {
      TGraphic LGraphic;
      TGraphic.GraphicClass LGraphicClass;
      LGraphicClass = Borland.Vcl.Units.Graphics.ClipboardFormats.FindFormat(AFormat);
      if (LGraphicClass == null)
      {
        Borland.Vcl.Units.Graphics.InvalidGraphic(Borland.Delphi.Units.System.LoadResString(typeof(Borland.Vcl.Units.Consts), "Borland.Vcl.Consts:SUnknownClipboardFormat"));
      }
      LGraphic = LGraphicClass.__n44d8890f883820620ec58307() as TGraphic;
      try
      {
        LGraphic.set_OnProgress(new Borland.Vcl.TProgressEvent(Progress));
        LGraphic.LoadFromClipboardFormat(AFormat, AData, APalette);
      }
      catch (Exception e)
      {
        object _ = e is System.Runtime.CompilerServices.RuntimeWrappedException ? ((System.Runtime.CompilerServices.RuntimeWrappedException)e).WrappedException : e;
        Borland.Delphi.Units.System.CurrentException = _;
        LGraphic.Free();
        throw;
      }
      FGraphic.Free();
      FGraphic = LGraphic;
      FGraphic.set_OnChange(new Borland.Delphi.TNotifyEvent(Changed));
      Changed(this);
    }

    /// <summary>
    /// Leaves the ref arguments unchanged when the picture is empty. Otherwise the graphic fills
    /// them.
    /// </summary>
    public void SaveToClipboardFormat(ref ushort AFormat, ref int AData, [HPALETTE] ref uint APalette)
    {
      if (FGraphic != null)
      {
        FGraphic.SaveToClipboardFormat(ref AFormat, ref AData, ref APalette);
      }
    }

    /// <summary>
    /// Queries the registry through GetClipboardFormats, whereas LoadFromClipboardFormat reads
    /// ClipboardFormats directly.
    /// </summary>
    [TMethod(4u)]
    public static bool SupportsClipboardFormat(TPicture.PictureMetaclass Self, ushort AFormat)
    {
      return Borland.Vcl.Units.Graphics.GetClipboardFormats().FindFormat(AFormat) != null;
    }

    #region TPersistent

    /// <summary>
    /// Every accepted source ends in SetGraphic, so the picture always holds its own copy. A null
    /// source clears the picture, a TPicture source contributes its graphic, and a TGraphic is
    /// copied directly. Any other source falls back to TPersistentHelper.Assign.
    /// </summary>
    public virtual void Assign(System.MarshalByRefObject Source)
    {
      if (Source == null)
      {
        SetGraphic(null);
      }
      else if (Source as TPicture != null)
      {
        SetGraphic((Source as TPicture).Graphic);
      }
      else if (Source as TGraphic != null)
      {
        SetGraphic(Source as TGraphic);
      }
      else
      {
        TPersistentHelper.Assign(this, Source);
      }
    }

    #endregion

    /// <summary>
    /// Adds an extension-to-class entry with a literal description and an empty resource id.
    /// RegisterFileFormatRes below does the reverse, passing an empty description and a resource
    /// id.
    /// </summary>
    [TMethod(4u)]
    public static void RegisterFileFormat(TPicture.PictureMetaclass Self, [In] string AExtension, [In] string ADescription, [TAliasType(typeof(TGraphic.GraphicClass))] TGraphic.GraphicClass AGraphicClass)
    {
      Borland.Vcl.Units.Graphics.GetFileFormats().Add(AExtension, ADescription, "", AGraphicClass);
    }

    [TMethod(4u)]
    public static void RegisterFileFormatRes(TPicture.PictureMetaclass Self, [In] string AExtension, string ADescriptionResID, [TAliasType(typeof(TGraphic.GraphicClass))] TGraphic.GraphicClass AGraphicClass)
    {
      Borland.Vcl.Units.Graphics.GetFileFormats().Add(AExtension, "", ADescriptionResID, AGraphicClass);
    }

    [TMethod(4u)]
    public static void RegisterClipboardFormat(TPicture.PictureMetaclass Self, ushort AFormat, [TAliasType(typeof(TGraphic.GraphicClass))] TGraphic.GraphicClass AGraphicClass)
    {
      Borland.Vcl.Units.Graphics.GetClipboardFormats().Add(AFormat, AGraphicClass);
    }

    /// <summary>
    /// Checks both registries for null instead of calling their Get accessors. A registry that was
    /// never set up is therefore skipped rather than created just to remove from it.
    /// </summary>
    [TMethod(4u)]
    public static void UnregisterGraphicClass(TPicture.PictureMetaclass Self, [TAliasType(typeof(TGraphic.GraphicClass))] TGraphic.GraphicClass AClass)
    {
      if (Borland.Vcl.Units.Graphics.FileFormats != null)
      {
        Borland.Vcl.Units.Graphics.FileFormats.Remove(AClass);
      }
      if (Borland.Vcl.Units.Graphics.ClipboardFormats != null)
      {
        Borland.Vcl.Units.Graphics.ClipboardFormats.Remove(AClass);
      }
    }

    [Browsable(false)]
    public TBitmap Bitmap
    {
      get
      {
        return GetBitmap();
      }
      set
      {
        SetBitmap(value);
      }
    }

    [Browsable(false)]
    public TGraphic Graphic
    {
      get
      {
        return FGraphic;
      }
      set
      {
        SetGraphic(value);
      }
    }

    /// <summary>
    /// Exposes FNotify. Whatever is assigned here is told about every change that Changed reports.
    /// </summary>
    [Browsable(false)]
    public IChangeNotifier PictureAdapter
    {
      get
      {
        return FNotify;
      }
      set
      {
        FNotify = value;
      }
    }

    [Browsable(false)]
    public int Height
    {
      get
      {
        return GetHeight();
      }
    }

    [Browsable(false)]
    public TIcon Icon
    {
      get
      {
        return GetIcon();
      }
      set
      {
        SetIcon(value);
      }
    }

    [Browsable(false)]
    public TMetafile Metafile
    {
      get
      {
        return GetMetafile();
      }
      set
      {
        SetMetafile(value);
      }
    }

    [Browsable(false)]
    public int Width
    {
      get
      {
        return GetWidth();
      }
    }

    /// <summary>
    /// Synchronized methods lock on this picture instance, so concurrent reads and writes of the
    /// handler are serialized.
    /// </summary>
    [MethodImpl(MethodImplOptions.Synchronized)]
    public TNotifyEvent get_OnChange()
    {
      return FOnChange;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    public void set_OnChange(TNotifyEvent Value)
    {
      FOnChange = Value;
    }

    /// <summary>
    /// Only one handler is held at a time, so add replaces any earlier handler. Remove clears the
    /// slot only when the given delegate is the current one. OnProgress below follows the same
    /// rules.
    /// </summary>
    [Browsable(false)]
    public event TNotifyEvent OnChange
    {
      [MethodImpl(MethodImplOptions.Synchronized)]
      add
      {
        set_OnChange(value);
      }
      [MethodImpl(MethodImplOptions.Synchronized)]
      remove
      {
        if (get_OnChange() == value)
        {
          set_OnChange(null);
        }
      }
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    public TProgressEvent get_OnProgress()
    {
      return FOnProgress;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    public void set_OnProgress(TProgressEvent Value)
    {
      FOnProgress = Value;
    }

    [Browsable(false)]
    public event TProgressEvent OnProgress
    {
      [MethodImpl(MethodImplOptions.Synchronized)]
      add
      {
        set_OnProgress(value);
      }
      [MethodImpl(MethodImplOptions.Synchronized)]
      remove
      {
        if (get_OnProgress() == value)
        {
          set_OnProgress(null);
        }
      }
    }

    #region TPersistent

    protected internal virtual System.MarshalByRefObject GetOwner()
    {
      return TPersistentHelper.GetOwner(this);
    }

    System.MarshalByRefObject IPersistentOwner.GetOwner()
    {
      return GetOwner();
    }

    public virtual string GetNamePath()
    {
      return TPersistentHelper.GetNamePath(this);
    }

    public virtual IDesignerNotify GetRootDesigner()
    {
      return TPersistentHelper.GetRootDesigner(this);
    }

    #endregion

    #region TObject

    public void Free()
    {
      TObjectHelper.Free(this);
    }

    [return: TAliasType(typeof(ClassReference))]
    public ClassReference ClassType()
    {
      return TObjectHelper.ClassType(this);
    }

    [TMethod(4u)]
    public static string ClassName(TPicture.PictureMetaclass Self)
    {
      return TObjectHelper.ClassName(Self);
    }

    [TMethod(4u)]
    public static bool ClassNameIs(TPicture.PictureMetaclass Self, [In] string Name)
    {
      return TObjectHelper.ClassNameIs(Self, Name);
    }

    [TMethod(4u)]
    [return: TAliasType(typeof(ClassReference))]
    public static ClassReference ClassParent(TPicture.PictureMetaclass Self)
    {
      return TObjectHelper.ClassParent(Self);
    }

    [TMethod(4u)]
    public static Type ClassInfo(TPicture.PictureMetaclass Self)
    {
      return TObjectHelper.ClassInfo(Self);
    }

    [TMethod(4u)]
    public static bool InheritsFrom(TPicture.PictureMetaclass Self, ClassReference AClass)
    {
      return TObjectHelper.InheritsFrom(Self, AClass);
    }

    [TMethod(4u)]
    public static System.Reflection.MemberInfo MethodAddress(TPicture.PictureMetaclass Self, [In] string AName)
    {
      return TObjectHelper.MethodAddress(Self, AName);
    }

    [TMethod(4u)]
    public static string MethodName(TPicture.PictureMetaclass Self, System.Reflection.MemberInfo ACode)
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
    }

    #endregion

    #endregion

    /// <summary>
    /// Forces the Graphics unit's class constructor before any TPicture static member is used.
    /// </summary>
    static TPicture()
    {
      RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Graphics).TypeHandle);
    }

    /// <summary>
    /// Decides whether the "Data" property is written. When there is no ancestor, it is written
    /// only if a graphic exists. When the ancestor is a TPicture, it is skipped only if both
    /// graphics are the same reference, both null, or Equals says they match. For any other
    /// ancestor it is always written.
    /// </summary>
    private static bool ShouldWriteData([In] TPicture Self, [In] ref FilerFlagState LSelf)
    {
      bool Result;
      if (LSelf.Filer.Ancestor != null)
      {
        Result = true;
        if (LSelf.Filer.Ancestor as TPicture != null)
        {
          TPicture LPicture = LSelf.Filer.Ancestor as TPicture;
          // _ is 0 when the graphics are equal and 1 otherwise, so Result becomes true only when
          // they differ.
          int _ = object.Equals(Self.Graphic, LPicture.Graphic) || Self.Graphic != null && LPicture.Graphic != null && Self.Graphic.Equals(LPicture.Graphic) ? 0 : 1;
          Result = _ != 0;
        }
      }
      else
      {
        Result = Self.Graphic != null;
      }
      return Result;
    }
  }

  /// <summary>
  /// An empty subclass of the handle wrapper. TMetafileCanvas uses it to hold the recording DC's
  /// handle.
  /// </summary>
  [TUnitName("Borland.Vcl.Graphics")]
  public class TMetafileDC : TResHandleWrapper
  {
    static TMetafileDC()
    {
      RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Graphics).TypeHandle);
    }

    public TMetafileDC()
    {
    }

    [CLSCompliant(false)]
    [ComVisible(false)]
    public class MetafileDCMetaclass : TResHandleWrapper.ResHandleWrapperClass
    {
      public static TMetafileDC.MetafileDCMetaclass Instance;

      public MetafileDCMetaclass()
      {
        this.FInstanceTypeHandle = typeof(TMetafileDC).TypeHandle;
        this.FClassParent = TResHandleWrapper.ResHandleWrapperClass.Instance;
      }

      static MetafileDCMetaclass()
      {
        Instance = new TMetafileDC.MetafileDCMetaclass();
        RuntimeHelpers.RunClassConstructor(typeof(TMetafileDC).TypeHandle);
      }

      public virtual object CreateInstance()
      {
        return new TMetafileDC();
      }
    }
  }

  [TUnitName("Borland.Vcl.Graphics")]
  public class TMetafileCanvas : TCanvas
  {
    /// <summary>
    /// Takes the creator and description strings from the metafile itself and uses the Default
    /// canvas option.
    /// </summary>
    public TMetafileCanvas(TMetafile AMetafile, [HDC] uint ReferenceDevice)
      :this(AMetafile, ReferenceDevice, AMetafile.CreatedBy, AMetafile.Description, TMetafileCanvas.MetafileCanvasOption.Default)
    {
    }

    /// <summary>
    /// Fills in a zero MMWidth or MMHeight from the reference device, creates an enhanced-metafile
    /// recording DC over a rectangle from (0,0) to those sizes, and adopts that DC as this canvas's
    /// Handle.
    /// </summary>
    [TIdentifier("CreateWithComment")]
    public TMetafileCanvas(TMetafile AMetafile, [HDC] uint ReferenceDevice, [In] string CreatedBy, [In] string Description, [In, DefaultParameterValue(TMetafileCanvas.MetafileCanvasOption.Default)] TMetafileCanvas.MetafileCanvasOption CanvasType)
    {
      FMetafile = AMetafile;
      uint ReferenceDeviceHandle = ReferenceDevice;
      // With no reference device, the DC from GetDC(0) is used. The finally block releases it only
      // in that case, so a caller's DC is never released here.
      if (ReferenceDevice == 0)
      {
        ReferenceDeviceHandle = Borland.Vcl.Units.Windows.GetDC(0);
      }
      try
      {
        // A zero MMWidth is filled in from the device. With Width also zero, the value is device
        // cap 4 times 100. Otherwise it is Width scaled by cap 4 times 100 over cap 8. For
        // example, Width 200, cap 4 = 300 and cap 8 = 1200 give MulDiv(200, 30000, 1200) = 5000.
        // Height is handled the same way with caps 6 and 10.
        if (FMetafile.MMWidth == 0)
        {
          if (FMetafile.Width == 0)
          {
            FMetafile.MMWidth = Borland.Vcl.Units.Windows.GetDeviceCaps(ReferenceDeviceHandle, 4) * 100;
          }
          else
          {
            FMetafile.MMWidth = Borland.Vcl.Units.Windows.MulDiv(FMetafile.Width, Borland.Vcl.Units.Windows.GetDeviceCaps(ReferenceDeviceHandle, 4) * 100, Borland.Vcl.Units.Windows.GetDeviceCaps(ReferenceDeviceHandle, 8));
          }
        }
        if (FMetafile.MMHeight == 0)
        {
          if (FMetafile.Height == 0)
          {
            FMetafile.MMHeight = Borland.Vcl.Units.Windows.GetDeviceCaps(ReferenceDeviceHandle, 6) * 100;
          }
          else
          {
            FMetafile.MMHeight = Borland.Vcl.Units.Windows.MulDiv(FMetafile.Height, Borland.Vcl.Units.Windows.GetDeviceCaps(ReferenceDeviceHandle, 6) * 100, Borland.Vcl.Units.Windows.GetDeviceCaps(ReferenceDeviceHandle, 10));
          }
        }
        System.Text.StringBuilder FMetafileDescription;
        TRect LRect = Borland.Vcl.Units.Types.Rect(0, 0, FMetafile.MMWidth, FMetafile.MMHeight);
        // When either string is non-empty, the builder holds CreatedBy, a NUL, Description, and
        // then two NULs. When both are empty, null is passed and the metafile gets no description.
        if ((CreatedBy != null && CreatedBy.Length > 0) || (Description != null && Description.Length > 0))
        {
          FMetafileDescription = new System.Text.StringBuilder(1024);
          FMetafileDescription.Append(CreatedBy);
          FMetafileDescription.Append('\0');
          FMetafileDescription.Append(Description);
          FMetafileDescription.Append("\0\0");
        }
        else
        {
          FMetafileDescription = null;
        }
        FMetafileDC = new TMetafileDC();
        FMetafileDC.Handle = (int) Borland.Vcl.Units.Windows.CreateEnhMetaFile(ReferenceDeviceHandle, IntPtr.Zero, ref LRect, FMetafileDescription);
        // A zero handle means the DC could not be created, and that failure is reported through
        // GDIError.
        if (FMetafileDC.Handle == 0)
        {
          Borland.Vcl.Units.Graphics.GDIError();
        }
        Handle = (uint) FMetafileDC.Handle;
      }
      finally 
      {
        if (ReferenceDevice == 0)
        {
          Borland.Vcl.Units.Windows.ReleaseDC(0, ReferenceDeviceHandle);
        }
      }
    }

    #region IDisposable

    /// <summary>
    /// Detaches the DC from the canvas before closing it, so the base Dispose no longer sees it.
    /// Closing the recording DC yields the finished metafile handle, which goes to FMetafile.
    /// Zeroing the DC handle keeps it from being closed a second time.
    /// </summary>
    public override void Dispose()
    {
      if (!Disposed_)
      {
        if (FMetafileDC.Handle != 0)
        {
          Handle = 0;
          FMetafile.Handle = unchecked((int) Borland.Vcl.Units.Windows.CloseEnhMetaFile((uint) FMetafileDC.Handle));
          FMetafileDC.Handle = 0;
        }
        // The wrapper's handle has just been cleared by hand, so its finalizer is suppressed.
        GC.SuppressFinalize(FMetafileDC);
        base.Dispose();
        Disposed_ = true;
      }
    }

    #endregion

    internal TMetafile FMetafile;

    internal TMetafileDC FMetafileDC;

    static TMetafileCanvas()
    {
      RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Graphics).TypeHandle);
    }

    [CLSCompliant(false)]
    [ComVisible(false)]
    public class MetafileCanvasMetaclass : TCanvas.CanvasClass
    {
      public static TMetafileCanvas.MetafileCanvasMetaclass Instance;

      public MetafileCanvasMetaclass()
      {
        this.FInstanceTypeHandle = typeof(TMetafileCanvas).TypeHandle;
        this.FClassParent = TCanvas.CanvasClass.Instance;
      }

      static MetafileCanvasMetaclass()
      {
        Instance = new TMetafileCanvas.MetafileCanvasMetaclass();
        RuntimeHelpers.RunClassConstructor(typeof(TMetafileCanvas).TypeHandle);
      }

      public virtual object CreateInstance(TMetafile AMetafile, [HDC] uint ReferenceDevice)
      {
        return new TMetafileCanvas(AMetafile, ReferenceDevice);
      }

      public virtual object CreateInstanceWithComment(TMetafile AMetafile, [HDC] uint ReferenceDevice, [In] string CreatedBy, [In] string Description, [In, DefaultParameterValue(TMetafileCanvas.MetafileCanvasOption.Default)] TMetafileCanvas.MetafileCanvasOption CanvasType)
      {
        return new TMetafileCanvas(AMetafile, ReferenceDevice, CreatedBy, Description, CanvasType);
      }
    }

    /// <summary>
    /// A single option, Default, which is also the default value of the CanvasType parameters.
    /// </summary>
    public enum MetafileCanvasOption : byte
    {
      Default
      ,
    }
  }

  /// <summary>
  /// Object list of components that drops an item automatically when that component is freed
  /// elsewhere.
  /// </summary>
  [TUnitName("Borland.Vcl.Contnrs")]
  public class TComponentList : TObjectList, IDisposable
  {
    /// <summary>
    /// Hidden component created on first Notify and registered for free notification on every
    /// listed item. It is freed in Dispose.
    /// </summary>
    internal System.ComponentModel.Component FNexus;

    protected internal bool Disposed_;

    static TComponentList()
    {
      RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Contnrs).TypeHandle);
    }

    public TComponentList()
    {
    }

    public TComponentList(bool AOwnsObjects)
      :base(AOwnsObjects)
    {
    }

    /// <summary>
    /// Keeps the nexus registrations matched to the list contents. Adding an item registers the
    /// nexus with that component, while extracting or deleting an item unregisters it. Other
    /// actions change nothing here, and base.Notify runs last in every case.
    /// </summary>
    protected internal override void Notify(object Instance, TListNotification Action)
    {
      // The nexus has no owner, and its OnFreeNotify routes to HandleFreeNotify.
      if (FNexus == null)
      {
        FNexus = new DelphiComponent((System.ComponentModel.Component) null);
        (FNexus as DelphiComponent).set_OnFreeNotify(new Borland.Vcl.TComponentListNexusEvent(HandleFreeNotify));
      }
      switch (Action)
      {
        case TListNotification.lnAdded:
          if (Instance != null)
          {
            TComponentHelper.FreeNotification(Instance as System.ComponentModel.Component, FNexus);
          }
        break;

        case TListNotification.lnExtracted:
        case TListNotification.lnDeleted:
          if (Instance != null)
          {
            TComponentHelper.RemoveFreeNotification(Instance as System.ComponentModel.Component, FNexus);
          }
        break;

        default:
        break;
      }
      base.Notify(Instance, Action);
    }

    [IndexerName("Items")]
    [Browsable(false)]
    public System.ComponentModel.Component this[int Index]
    {
      get
      {
        System.ComponentModel.Component Result = GetItems(Index);
        return Result;
      }
      set
      {
        SetItems(Index, value);
      }
    }

    protected internal System.ComponentModel.Component GetItems(int Index)
    {
      return base[Index] as System.ComponentModel.Component;
    }

    protected internal void SetItems(int Index, System.ComponentModel.Component AComponent)
    {
      base[Index] = AComponent;
    }

    /// <summary>
    /// Runs when a listed component is being freed. It extracts rather than deletes the component,
    /// so an owning list does not free it again. Extract raises lnExtracted, which unregisters the
    /// nexus.
    /// </summary>
    protected internal void HandleFreeNotify(object Sender, System.ComponentModel.Component AComponent)
    {
      Extract(AComponent);
    }

    #region IDisposable

    /// <summary>
    /// Frees the nexus once. The items themselves are left to the base list.
    /// </summary>
    public virtual void Dispose()
    {
      if (!Disposed_)
      {
        TObjectHelper.Free(FNexus);
        Disposed_ = true;
      }
    }

    #endregion
    /// <summary>
    /// These typed wrappers pass straight to TObjectList, so each add, remove or insert still goes
    /// through Notify.
    /// </summary>
    public int Add(System.ComponentModel.Component AComponent)
    {
      return base.Add(AComponent);
    }

    public System.ComponentModel.Component Extract(System.ComponentModel.Component Item)
    {
      return base.Extract(Item) as System.ComponentModel.Component;
    }

    public int Remove(System.ComponentModel.Component AComponent)
    {
      return base.Remove(AComponent);
    }

    public int IndexOf(System.ComponentModel.Component AComponent)
    {
      return base.IndexOf(AComponent);
    }

    public System.ComponentModel.Component First()
    {
      return base.First() as System.ComponentModel.Component;
    }

    public System.ComponentModel.Component Last()
    {
      return base.Last() as System.ComponentModel.Component;
    }

    public void Insert(int Index, System.ComponentModel.Component AComponent)
    {
      base.Insert(Index, AComponent);
    }

    [CLSCompliant(false)]
    [ComVisible(false)]
    public class ComponentListMetaclass : TObjectList.ObjectListClass
    {
      public static TComponentList.ComponentListMetaclass Instance;

      public ComponentListMetaclass()
      {
        this.FInstanceTypeHandle = typeof(TComponentList).TypeHandle;
        this.FClassParent = TObjectList.ObjectListClass.Instance;
      }

      static ComponentListMetaclass()
      {
        Instance = new TComponentList.ComponentListMetaclass();
        RuntimeHelpers.RunClassConstructor(typeof(TComponentList).TypeHandle);
      }

      public virtual object CreateInstance()
      {
        return new TComponentList();
      }

      /// <summary>
      /// Builds a list that owns its items when AOwnsObjects is true, as passed to the TObjectList
      /// constructor.
      /// </summary>
      public virtual object CreateInstanceWithOwnership(bool AOwnsObjects)
      {
        return new TComponentList(AOwnsObjects);
      }
    }
  }
}
