/*
 * Declares runtime-library types for the object model, OLE errors and unit metadata, most of them
 * paired with a nested metaclass that derives from ClassReference. Each metaclass keeps a static
 * singleton Instance, stores the runtime type handle of its outer type, may link to a parent
 * metaclass, and offers CreateInstance overloads that mirror the outer type's constructors. Static
 * constructors form a chain: touching a metaclass sets Instance, then runs the outer type's static
 * constructor, which runs the owning unit's class constructor through
 * RuntimeHelpers.RunClassConstructor. Class-level methods take a metaclass as Self and forward to
 * TObjectHelper or ExceptionHelper, and TOleVarData gives a fixed 16-byte variant layout for
 * interop.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi;

namespace Borland.Vcl
{
    /// <summary>
    /// Adds no members of its own; everything comes from TUniqueTypeModifier, and its only
    /// constructor is the parameterless one.
    /// </summary>
    internal class UniqueTypeMarker : TUniqueTypeModifier
    {
        public UniqueTypeMarker()
        {
        }
    }

    /// <summary>
    /// Serves both IDBScreen and IDBApplication from one object, keeping cursor and title in public
    /// fields that the getters and setters read and write directly, with no notification or
    /// validation between them.
    /// </summary>
    internal class DbApplicationScreen : IDBScreen, IDBApplication
    {
        /// <summary>
        /// Holds the default TDBScreenCursor value until SetCursor is called; being public, it can
        /// also be assigned without going through SetCursor.
        /// </summary>
        public TDBScreenCursor FCursor;
        /// <summary>
        /// Null until SetTitle runs, so GetTitle returns null on a fresh instance.
        /// </summary>
        public string FTitle;

        public TDBScreenCursor GetCursor()
        {
            return this.FCursor;
        }

        public void SetCursor(TDBScreenCursor Cursor)
        {
            this.FCursor = Cursor;
        }

        public string GetTitle()
        {
            return this.FTitle;
        }

        public void ProcessMessages()
        {
        }

        /// <summary>
        /// The In attribute marks Value as input-only for marshalling; the string reference is
        /// stored as passed, null included.
        /// </summary>
        public void SetTitle([In] string Value)
        {
            this.FTitle = Value;
        }

        /// <summary>
        /// Routes disposal through TObjectHelper.Free, the same helper the other object-model
        /// members here use.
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
        /// Class-level methods like this take the metaclass singleton as Self instead of an
        /// instance, so they can be called before any object exists; each of these forwards its
        /// arguments to TObjectHelper unchanged.
        /// </summary>
        [TMethodAttribute(4u)]
        public static string ClassName(DbApplicationScreen.DbApplicationScreenMeta Self)
        {
            return TObjectHelper.ClassName(Self);
        }

        [TMethodAttribute(4u)]
        public static bool ClassNameIs(DbApplicationScreen.DbApplicationScreenMeta Self, [In] string Name)
        {
            return TObjectHelper.ClassNameIs(Self, Name);
        }

        [TMethodAttribute(4u)]
        [return: TAliasType(typeof(ClassReference))]
        public static ClassReference ClassParent(DbApplicationScreen.DbApplicationScreenMeta Self)
        {
            return TObjectHelper.ClassParent(Self);
        }

        [TMethodAttribute(4u)]
        public static Type ClassInfo(DbApplicationScreen.DbApplicationScreenMeta Self)
        {
            return TObjectHelper.ClassInfo(Self);
        }

        [TMethodAttribute(4u)]
        public static bool InheritsFrom(DbApplicationScreen.DbApplicationScreenMeta Self, ClassReference AClass)
        {
            return TObjectHelper.InheritsFrom(Self, AClass);
        }

        [TMethodAttribute(4u)]
        public static MemberInfo MethodAddress(DbApplicationScreen.DbApplicationScreenMeta Self, [In] string AName)
        {
            return TObjectHelper.MethodAddress(Self, AName);
        }

        [TMethodAttribute(4u)]
        public static string MethodName(DbApplicationScreen.DbApplicationScreenMeta Self, MemberInfo ACode)
        {
            return TObjectHelper.MethodName(Self, ACode);
        }

        /// <summary>
        /// Looks up a field by name on this instance through TObjectHelper; the result comes back
        /// typed as object, so callers must cast it.
        /// </summary>
        public object FieldAddress([In] string AName)
        {
            return TObjectHelper.FieldAddress(this, AName);
        }

        /// <summary>
        /// Message is passed by reference, so whatever the helper assigns to it is what the caller
        /// sees afterwards.
        /// </summary>
        public void Dispatch(ref object Message)
        {
            TObjectHelper.Dispatch(this, ref Message);
        }

        /// <summary>
        /// Forces the Db unit's class constructor to run before this type is first used;
        /// RunClassConstructor does nothing when that constructor has already run, so repeated
        /// triggering is harmless.
        /// </summary>
        static DbApplicationScreen()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Db).TypeHandle);
        }

        public DbApplicationScreen()
        {
        }

        [ComVisible(false)]
        [CLSCompliant(false)]
        public class DbApplicationScreenMeta : ClassReference
        {
            /// <summary>
            /// Singleton assigned by the static constructor; code needing the class reference reads
            /// this rather than constructing new metaclass objects.
            /// </summary>
            public static DbApplicationScreen.DbApplicationScreenMeta Instance;

            public DbApplicationScreenMeta()
            {
                this.FInstanceTypeHandle = typeof(DbApplicationScreen).TypeHandle;
            }

            /// <summary>
            /// Assigns Instance first, then runs the outer class's static constructor, so the unit
            /// initialization chain fires whenever the metaclass is touched, even if no instance is
            /// ever made.
            /// </summary>
            static DbApplicationScreenMeta()
            {
                Instance = new DbApplicationScreen.DbApplicationScreenMeta();
                RuntimeHelpers.RunClassConstructor(typeof(DbApplicationScreen).TypeHandle);
            }

            /// <summary>
            /// Virtual so derived metaclasses can override it; here it always calls the
            /// parameterless constructor.
            /// </summary>
            public virtual object CreateInstance()
            {
                return new DbApplicationScreen();
            }
        }
    }

    /// <summary>
    /// Mirrors the 16-byte OLE VARIANT: a 2-byte type tag at offset 0, six reserved bytes, then an
    /// 8-byte value slot. Pack = 1 with the explicit offsets fixes the layout for interop.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Pack = 1, Size = 16)]
    public struct TOleVarData
    {
        /// <summary>
        /// VT tells which field at offset 8 holds the live value; the struct itself does not
        /// enforce that pairing.
        /// </summary>
        [FieldOffset(0)]
        public short VT;
        [FieldOffset(2)]
        public short _Reserved1;
        [FieldOffset(4)]
        public int _Reserved2;
        /// <summary>
        /// Every field at offset 8 overlays the same bytes, so writing one changes all the others.
        /// For example, after lVal = 0x0102, bVal reads 0x02 and iVal reads 0x0102 on a
        /// little-endian machine.
        /// </summary>
        [FieldOffset(8)]
        public byte bVal;
        [FieldOffset(8)]
        public short iVal;
        [FieldOffset(8)]
        public int lVal;
        [FieldOffset(8)]
        public float fltVal;
        [FieldOffset(8)]
        public long dblVal;
        [FieldOffset(8)]
        public WordBool vBool;
        [FieldOffset(8)]
        public long cyVal;
        [FieldOffset(8)]
        public long vDate;
        /// <summary>
        /// bStrVal and pArray are IntPtr, so they take 4 bytes in a 32-bit process and 8 in a
        /// 64-bit one, still starting at offset 8 within the fixed 16-byte size.
        /// </summary>
        [FieldOffset(8)]
        public IntPtr bStrVal;
        [FieldOffset(8)]
        public sbyte cVal;
        [FieldOffset(8)]
        public ushort uiVal;
        [FieldOffset(8)]
        public uint ulVal;
        [FieldOffset(8)]
        public int intVal;
        [FieldOffset(8)]
        public long int64Val;
        [FieldOffset(8)]
        public IntPtr pArray;
        /// <summary>
        /// Reserved1 and Reserved2 cover the whole 16 bytes as two 8-byte halves, so the struct can
        /// be copied or cleared as raw data without regard to VT.
        /// </summary>
        [FieldOffset(0)]
        public long Reserved1;
        [FieldOffset(8)]
        public long Reserved2;

        /// <summary>
        /// Runs the ADOInt unit's class constructor when the runtime first initializes this struct
        /// type.
        /// </summary>
        static TOleVarData()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.ADOInt).TypeHandle);
        }
    }

    [TUnitName("Borland.Vcl.ComObj")]
    public partial class EOleSysError : EOleError
    {
        /// <summary>
        /// Backing store for ErrorCode; internal, so code in the same assembly can set it directly
        /// without the property.
        /// </summary>
        internal int FErrorCode;

        /// <summary>
        /// The HRESULT attributes on the property, the getter's return and the setter's parameter
        /// mark the int as an HRESULT in metadata; the value itself is stored and returned
        /// unchanged.
        /// </summary>
        [Browsable(false)]
        [HRESULT]
        public int ErrorCode
        {
            [return: HRESULT]
            get
            {
                return this.FErrorCode;
            }
            [param: HRESULT]
            set
            {
                this.FErrorCode = value;
            }
        }

        static EOleSysError()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.ComObj).TypeHandle);
        }

        [ComVisible(false)]
        [CLSCompliant(false)]
        public class EOleSysErrorMeta : EOleError.EOleErrorMeta
        {
            public static EOleSysError.EOleSysErrorMeta Instance;

            public EOleSysErrorMeta()
            {
                this.FInstanceTypeHandle = typeof(EOleSysError).TypeHandle;
                // Reading EOleErrorMeta.Instance runs that metaclass's static constructor first if
                // it has not yet run, so the parent link points to the parent's singleton.
                this.FClassParent = EOleError.EOleErrorMeta.Instance;
            }

            static EOleSysErrorMeta()
            {
                Instance = new EOleSysError.EOleSysErrorMeta();
                RuntimeHelpers.RunClassConstructor(typeof(EOleSysError).TypeHandle);
            }

            /// <summary>
            /// Forwards Message, ErrorCode and HelpContext to the three-argument constructor;
            /// ErrorCode carries the same HRESULT marking as the property.
            /// </summary>
            public virtual object CreateInstance([In] string Message, [HRESULT] int ErrorCode, int HelpContext)
            {
                return new EOleSysError(Message, ErrorCode, HelpContext);
            }
        }
    }

    [TUnitName("Borland.Vcl.ComObj")]
    public class EOleError : Exception
    {
        /// <summary>
        /// The factories pass the metaclass through as Self, leaving the construction to
        /// ExceptionHelper; Args is params here, so CreateFmt(meta, msg, a, b) packs a and b into
        /// one array.
        /// </summary>
        [TMethodAttribute(4u)]
        public static Exception CreateFmt(EOleError.EOleErrorMeta Self, [In] string Msg, [In] params object[] Args)
        {
            return ExceptionHelper.CreateFmt(Self, Msg, Args);
        }

        [TMethodAttribute(4u)]
        public static Exception CreateHelp(EOleError.EOleErrorMeta Self, [In] string Msg, int AHelpContext)
        {
            return ExceptionHelper.CreateHelp(Self, Msg, AHelpContext);
        }

        /// <summary>
        /// Unlike CreateFmt, Args here is not params, so callers must pass an explicit array before
        /// the help context.
        /// </summary>
        [TMethodAttribute(4u)]
        public static Exception CreateFmtHelp(EOleError.EOleErrorMeta Self, [In] string Msg, [In] object[] Args, int AHelpContext)
        {
            return ExceptionHelper.CreateFmtHelp(Self, Msg, Args, AHelpContext);
        }

        public void Free()
        {
            TObjectHelper.Free(this);
        }

        [return: TAliasType(typeof(ClassReference))]
        public ClassReference ClassType()
        {
            return TObjectHelper.ClassType(this);
        }

        [TMethodAttribute(4u)]
        public static string ClassName(EOleError.EOleErrorMeta Self)
        {
            return TObjectHelper.ClassName(Self);
        }

        [TMethodAttribute(4u)]
        public static bool ClassNameIs(EOleError.EOleErrorMeta Self, [In] string Name)
        {
            return TObjectHelper.ClassNameIs(Self, Name);
        }

        [TMethodAttribute(4u)]
        [return: TAliasType(typeof(ClassReference))]
        public static ClassReference ClassParent(EOleError.EOleErrorMeta Self)
        {
            return TObjectHelper.ClassParent(Self);
        }

        [TMethodAttribute(4u)]
        public static Type ClassInfo(EOleError.EOleErrorMeta Self)
        {
            return TObjectHelper.ClassInfo(Self);
        }

        [TMethodAttribute(4u)]
        public static bool InheritsFrom(EOleError.EOleErrorMeta Self, ClassReference AClass)
        {
            return TObjectHelper.InheritsFrom(Self, AClass);
        }

        [TMethodAttribute(4u)]
        public static MemberInfo MethodAddress(EOleError.EOleErrorMeta Self, [In] string AName)
        {
            return TObjectHelper.MethodAddress(Self, AName);
        }

        [TMethodAttribute(4u)]
        public static string MethodName(EOleError.EOleErrorMeta Self, MemberInfo ACode)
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

        static EOleError()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.ComObj).TypeHandle);
        }

        /// <summary>
        /// These three constructors match System.Exception's public ones, and the metaclass has one
        /// CreateInstance overload for each.
        /// </summary>
        public EOleError()
        {
        }

        public EOleError(string message) : base(message)
        {
        }

        public EOleError(string message, Exception innerException) : base(message, innerException)
        {
        }

        [CLSCompliant(false)]
        [ComVisible(false)]
        public class EOleErrorMeta : ClassReference
        {
            public static EOleError.EOleErrorMeta Instance;

            public EOleErrorMeta()
            {
                this.FInstanceTypeHandle = typeof(EOleError).TypeHandle;
            }

            static EOleErrorMeta()
            {
                Instance = new EOleError.EOleErrorMeta();
                RuntimeHelpers.RunClassConstructor(typeof(EOleError).TypeHandle);
            }

            public virtual object CreateInstance()
            {
                return new EOleError();
            }

            public virtual object CreateInstance(string message)
            {
                return new EOleError(message);
            }

            public virtual object CreateInstance(string message, Exception innerException)
            {
                return new EOleError(message, innerException);
            }
        }
    }
}

namespace Borland.Delphi
{
    /// <summary>
    /// Carries no data; it matters only by being present, and its metaclass can create it with no
    /// arguments.
    /// </summary>
    [TUnitName("Borland.Delphi.System")]
    public class TLibraryAttribute : Attribute
    {
        static TLibraryAttribute()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
        }

        public TLibraryAttribute()
        {
        }

        [CLSCompliant(false)]
        [ComVisible(false)]
        public class LibraryAttributeMeta : ClassReference
        {
            public static TLibraryAttribute.LibraryAttributeMeta Instance;

            public LibraryAttributeMeta()
            {
                this.FInstanceTypeHandle = typeof(TLibraryAttribute).TypeHandle;
            }

            static LibraryAttributeMeta()
            {
                Instance = new TLibraryAttribute.LibraryAttributeMeta();
                RuntimeHelpers.RunClassConstructor(typeof(TLibraryAttribute).TypeHandle);
            }

            public virtual object CreateInstance()
            {
                return new TLibraryAttribute();
            }
        }
    }

    /// <summary>
    /// Allowed only on enums. It records a signed 64-bit range and a base type; the constructor
    /// stores both bounds as given with no check between them, so MinValue can exceed MaxValue if a
    /// caller passes them that way.
    /// </summary>
    [TUnitName("Borland.Delphi.System")]
    [AttributeUsage(AttributeTargets.Enum)]
    public class TInt64SubrangeAttribute : TSubrangeAttribute
    {
        private long FMinValue;
        private long FMaxValue;
        /// <summary>
        /// The Type is held as passed; null is accepted.
        /// </summary>
        private Type FBaseType;

        public TInt64SubrangeAttribute(long AMinValue, long AMaxValue, Type ABaseType)
        {
            this.FMinValue = AMinValue;
            this.FMaxValue = AMaxValue;
            this.FBaseType = ABaseType;
        }

        [Browsable(false)]
        public long MinValue
        {
            get
            {
                return this.FMinValue;
            }
        }

        [Browsable(false)]
        public long MaxValue
        {
            get
            {
                return this.FMaxValue;
            }
        }

        [Browsable(false)]
        public Type BaseType
        {
            get
            {
                return this.FBaseType;
            }
        }

        /// <summary>
        /// Runs the System unit's class constructor before the attribute type is first used, as the
        /// other attributes in this namespace do.
        /// </summary>
        static TInt64SubrangeAttribute()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
        }

        [CLSCompliant(false)]
        [ComVisible(false)]
        public class Int64SubrangeAttributeMeta : TSubrangeAttribute.SubrangeAttributeClass
        {
            public static TInt64SubrangeAttribute.Int64SubrangeAttributeMeta Instance;

            public Int64SubrangeAttributeMeta()
            {
                this.FInstanceTypeHandle = typeof(TInt64SubrangeAttribute).TypeHandle;
                this.FClassParent = TSubrangeAttribute.SubrangeAttributeClass.Instance;
            }

            static Int64SubrangeAttributeMeta()
            {
                Instance = new TInt64SubrangeAttribute.Int64SubrangeAttributeMeta();
                RuntimeHelpers.RunClassConstructor(typeof(TInt64SubrangeAttribute).TypeHandle);
            }

            public virtual object CreateInstance(long AMinValue, long AMaxValue, Type ABaseType)
            {
                return new TInt64SubrangeAttribute(AMinValue, AMaxValue, ABaseType);
            }
        }
    }

    /// <summary>
    /// Unsigned counterpart of TInt64SubrangeAttribute, for ranges past long.MaxValue: a maximum of
    /// 18446744073709551615 fits ulong but not long.
    /// </summary>
    [TUnitName("Borland.Delphi.System")]
    [AttributeUsage(AttributeTargets.Enum)]
    public class TUInt64SubrangeAttribute : TSubrangeAttribute
    {
        private ulong FMinValue;
        private ulong FMaxValue;
        private Type FBaseType;

        public TUInt64SubrangeAttribute(ulong AMinValue, ulong AMaxValue, Type ABaseType)
        {
            this.FMinValue = AMinValue;
            this.FMaxValue = AMaxValue;
            this.FBaseType = ABaseType;
        }

        [Browsable(false)]
        public ulong MinValue
        {
            get
            {
                return this.FMinValue;
            }
        }

        [Browsable(false)]
        public ulong MaxValue
        {
            get
            {
                return this.FMaxValue;
            }
        }

        [Browsable(false)]
        public Type BaseType
        {
            get
            {
                return this.FBaseType;
            }
        }

        static TUInt64SubrangeAttribute()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
        }

        [CLSCompliant(false)]
        [ComVisible(false)]
        public class UInt64SubrangeAttributeMeta : TSubrangeAttribute.SubrangeAttributeClass
        {
            public static TUInt64SubrangeAttribute.UInt64SubrangeAttributeMeta Instance;

            public UInt64SubrangeAttributeMeta()
            {
                this.FInstanceTypeHandle = typeof(TUInt64SubrangeAttribute).TypeHandle;
                this.FClassParent = TSubrangeAttribute.SubrangeAttributeClass.Instance;
            }

            static UInt64SubrangeAttributeMeta()
            {
                Instance = new TUInt64SubrangeAttribute.UInt64SubrangeAttributeMeta();
                RuntimeHelpers.RunClassConstructor(typeof(TUInt64SubrangeAttribute).TypeHandle);
            }

            public virtual object CreateInstance(ulong AMinValue, ulong AMaxValue, Type ABaseType)
            {
                return new TUInt64SubrangeAttribute(AMinValue, AMaxValue, ABaseType);
            }
        }
    }

    /// <summary>
    /// May be applied several times to one assembly or module, once per Type argument.
    /// </summary>
    [TUnitName("Borland.Delphi.System")]
    [AttributeUsage(AttributeTargets.Assembly | AttributeTargets.Module, AllowMultiple = true)]
    public class RuntimeRequiredAttribute : Attribute
    {
        public RuntimeRequiredAttribute(Type AType)
        {
        }

        static RuntimeRequiredAttribute()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
        }

        [ComVisible(false)]
        [CLSCompliant(false)]
        public class RuntimeRequiredAttributeMeta : ClassReference
        {
            public static RuntimeRequiredAttribute.RuntimeRequiredAttributeMeta Instance;

            public RuntimeRequiredAttributeMeta()
            {
                this.FInstanceTypeHandle = typeof(RuntimeRequiredAttribute).TypeHandle;
            }

            static RuntimeRequiredAttributeMeta()
            {
                Instance = new RuntimeRequiredAttribute.RuntimeRequiredAttributeMeta();
                RuntimeHelpers.RunClassConstructor(typeof(RuntimeRequiredAttribute).TypeHandle);
            }

            public virtual object CreateInstance(Type AType)
            {
                return new RuntimeRequiredAttribute(AType);
            }
        }
    }

    /// <summary>
    /// Assembly-level and repeatable, pairing a unit name with a symbol list string; both strings
    /// are kept exactly as passed and exposed read-only.
    /// </summary>
    [TUnitName("Borland.Delphi.System")]
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    public class TUnitMapAttribute : Attribute
    {
        /// <summary>
        /// Internal rather than private, so other code in the assembly can read or change them
        /// despite the read-only properties.
        /// </summary>
        internal string FUnitName;
        internal string FList;

        public TUnitMapAttribute(string UnitName, string ASymbolList)
        {
            this.FUnitName = UnitName;
            this.FList = ASymbolList;
        }

        [Browsable(false)]
        public string UnitName
        {
            get
            {
                return this.FUnitName;
            }
        }

        [Browsable(false)]
        public string SymbolList
        {
            get
            {
                return this.FList;
            }
        }

        static TUnitMapAttribute()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
        }

        [CLSCompliant(false)]
        [ComVisible(false)]
        public class UnitMapAttributeMeta : ClassReference
        {
            public static TUnitMapAttribute.UnitMapAttributeMeta Instance;

            public UnitMapAttributeMeta()
            {
                this.FInstanceTypeHandle = typeof(TUnitMapAttribute).TypeHandle;
            }

            static UnitMapAttributeMeta()
            {
                Instance = new TUnitMapAttribute.UnitMapAttributeMeta();
                RuntimeHelpers.RunClassConstructor(typeof(TUnitMapAttribute).TypeHandle);
            }

            public virtual object CreateInstance(string UnitName, string ASymbolList)
            {
                return new TUnitMapAttribute(UnitName, ASymbolList);
            }
        }
    }

    /// <summary>
    /// Adds no state to EMethodError; its three constructors forward straight to the base.
    /// </summary>
    [TUnitName("Borland.Delphi.System")]
    public class EMethodTypeMismatchError : EMethodError
    {
        static EMethodTypeMismatchError()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
        }

        public EMethodTypeMismatchError()
        {
        }

        public EMethodTypeMismatchError(string message) : base(message)
        {
        }

        public EMethodTypeMismatchError(string message, Exception innerException) : base(message, innerException)
        {
        }

        [CLSCompliant(false)]
        [ComVisible(false)]
        public class MethodTypeMismatchErrorMeta : EMethodError.MethodErrorClass
        {
            public static EMethodTypeMismatchError.MethodTypeMismatchErrorMeta Instance;

            public MethodTypeMismatchErrorMeta()
            {
                this.FInstanceTypeHandle = typeof(EMethodTypeMismatchError).TypeHandle;
                this.FClassParent = EMethodError.MethodErrorClass.Instance;
            }

            /// <summary>
            /// Same ordering as the other metaclasses: Instance is set before the outer static
            /// constructor runs, which in turn runs the System unit's class constructor.
            /// </summary>
            static MethodTypeMismatchErrorMeta()
            {
                Instance = new EMethodTypeMismatchError.MethodTypeMismatchErrorMeta();
                RuntimeHelpers.RunClassConstructor(typeof(EMethodTypeMismatchError).TypeHandle);
            }

            public virtual object CreateInstance()
            {
                return new EMethodTypeMismatchError();
            }

            public virtual object CreateInstance(string message)
            {
                return new EMethodTypeMismatchError(message);
            }

            public virtual object CreateInstance(string message, Exception innerException)
            {
                return new EMethodTypeMismatchError(message, innerException);
            }
        }
    }
}
