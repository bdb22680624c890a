/*
 * Defines the table index descriptors, an exception for failed updates, and binary and BCD data
 * field classes, built on TCollection and TField style bases. TIndexDefs holds TIndexDef items and
 * refreshes them from its data set before a field search. That search can match an index whose
 * leading fields equal a semicolon-separated list. The binary fields move raw bytes between the
 * field's GetData/SetData and unmanaged blocks from AllocHGlobal. TBCDField stores an 8-byte
 * integer produced by Currency.ToOACurrency and routes its string, float, integer, BCD and variant
 * setters through SetAsCurrency, which applies the range check. Each class has a nested creator
 * whose static Default instance records the type handle and parent creator and builds instances,
 * and the static constructors force a unit class's or the created type's initializer to run first.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Configuration.Assemblies;
using Borland.Delphi;
using Borland.Delphi.Units;
using System.Runtime.CompilerServices;
using Borland.Vcl.Units;
namespace Borland.Vcl
{
    /// <summary>
    /// Holds two integers, Time and Date; LayoutKind.Auto lets the runtime choose the field layout.
    /// </summary>
    [StructLayout(LayoutKind.Auto)]
    public struct TTimeStamp
    {
        public int Time;
        public int Date;
        /// <summary>
        /// Runs the SysUtils unit class's type initializer the first time TTimeStamp is touched, so
        /// that unit's static setup has completed before any timestamp is used.
        /// </summary>
        static TTimeStamp()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.SysUtils).TypeHandle);
        }
    }
}

namespace Borland.Vcl
{
    /// <summary>
    /// Descriptor of indexes used on tables.
    /// </summary>
    [TUnitName("Borland.Vcl.Db")]
    public partial class TIndexDef : TNamedItem
    {
        /// <summary>
        /// Creator object used as a class reference for TIndexDef. The constructor records the
        /// instance type handle and links FClassParent to the TNamedItem creator.
        /// DefaultIndexDefCreator is the shared instance that TIndexDefs passes to its base
        /// collection.
        /// </summary>
        [ComVisible(false), CLSCompliant(false)]
        public class TIndexDefCreator : TNamedItem.NamedItemMetaclass
        {
            public static TIndexDef.TIndexDefCreator DefaultIndexDefCreator;
            public TIndexDefCreator()
            {
                FInstanceTypeHandle = typeof(TIndexDef).TypeHandle;
                FClassParent = TNamedItem.NamedItemMetaclass.Instance;
            }
            /// <summary>
            /// Building the default creator here means the first use of the creator type also
            /// forces TIndexDef's own type initializer, which in turn runs the Db unit's.
            /// </summary>
            static TIndexDefCreator()
            {
                DefaultIndexDefCreator = new TIndexDef.TIndexDefCreator();
                RuntimeHelpers.RunClassConstructor(typeof(TIndexDef).TypeHandle);
            }
            /// <summary>
            /// Typed construction path taking owner, name, field list and options, for when a
            /// definition is built with all its values known.
            /// </summary>
            virtual public object CreateInstance(TIndexDefs Owner, [In] string Name, [In] string Fields, TIndexOptions Options)
            {
                var result = new TIndexDef(Owner, Name, Fields, Options);
                return result;
            }
            /// <summary>
            /// Path for when the owning collection builds an item itself: the TIndexDef gets no
            /// name, field list or options assigned.
            /// </summary>
            public override object NewFieldDefInCollection(TCollection Collection)
            {
                var result = new TIndexDef(Collection);
                return result;
            }
        }
        internal string FSource;
        /// <summary>
        /// Shared storage for both the Fields and Expression properties. The ixExpression bit in
        /// FOptions decides which of the two exposes it, and the other reads as an empty string.
        /// </summary>
        internal string FFieldExpression;
        internal string FDescFields;
        internal string FCaseInsFields;
        internal TIndexOptions FOptions;
        internal int FGroupingLevel;
        /// <summary>
        /// Example: with Options containing ixExpression and FFieldExpression "UPPER(NAME)",
        /// Expression returns "UPPER(NAME)" while GetFields returns "".
        /// </summary>
        internal string GetExpression()
        {
            string result;
            if ((Options & TIndexOptions.ixExpression) != 0)
            {
                result = FFieldExpression;
            }
            else
            {
                result = "";
            }
            return result;
        }
        internal string GetFields()
        {
            string result;
            if ((Options & TIndexOptions.ixExpression) != 0)
            {
                result = "";
            }
            else
            {
                result = FFieldExpression;
            }
            return result;
        }
        /// <summary>
        /// Only a real change raises Changed(false), so assigning the same option set sends no
        /// notification.
        /// </summary>
        internal void SetOptions(TIndexOptions Value)
        {
            if (Value != FOptions)
            {
                FOptions = Value;
                Changed(false);
            }
        }
        internal void SetSource([In] string Value)
        {
            // String_Compare detects a change. An equal string skips both the assignment and the
            // Changed(false) notification.
            if (Borland.Delphi.Units.System.String_Compare(Value, FSource) != 0)
            {
                FSource = Value;
                Changed(false);
            }
        }
        /// <summary>
        /// An index with no name of its own but flagged ixPrimary is listed as "&lt;Primary&gt;". A
        /// named index, or an unnamed non-primary one, keeps the inherited display name.
        /// </summary>
        protected internal override string GetDisplayName()
        {
            string result = base.GetDisplayName();
            if (Borland.Delphi.Units.System.String_Compare(result, "") == 0 && (FOptions & TIndexOptions.ixPrimary) != 0)
            {
                result = "<Primary>";
            }
            return result;
        }
        /// <summary>
        /// Writes straight into the backing fields, bypassing the property setters, so construction
        /// raises no Changed notification. Fields is stored as given, whatever Options says about
        /// ixExpression.
        /// </summary>
        public TIndexDef(TIndexDefs Owner, [In] string Name, [In] string Fields, TIndexOptions Options) : base(Owner)
        {
            this.FName = Name;
            this.FFieldExpression = Fields;
            this.FOptions = Options;
        }
        /// <summary>
        /// Copies from another TIndexDef through the public properties, so each value passes
        /// through its setter. Any other source type is handed to the inherited Assign.
        /// </summary>
        public override void Assign(MarshalByRefObject ASource)
        {
            if (ASource is TIndexDef)
            {
                // BeginUpdate groups the eight property writes into one update on the collection.
                // It is skipped when the item belongs to no collection.
                if (Collection != null)
                {
                    Collection.BeginUpdate();
                }
                try
                {
                    TIndexDef source = ASource as TIndexDef;
                    // Options is copied before Expression and Fields. On the source, only one of
                    // those two returns non-empty text, chosen by its ixExpression flag.
                    this.Options = source.Options;
                    this.Name = source.Name;
                    this.Source = source.Source;
                    this.Expression = source.Expression;
                    this.Fields = source.Fields;
                    this.GroupingLevel = source.GroupingLevel;
                    this.DescFields = source.DescFields;
                    this.CaseInsFields = source.CaseInsFields;
                }
                finally // FINALLY
                {
                    // Runs even if a setter throws, keeping BeginUpdate and EndUpdate paired on
                    // the collection.
                    if (Collection != null)
                    {
                        Collection.EndUpdate();
                    }
                } // TRY-FINALLY
            }
            else
            {
                base.Assign(ASource);
            }
        }
        /// <summary>
        /// Raw view of the shared storage, returned regardless of ixExpression, unlike Fields and
        /// Expression.
        /// </summary>
        [Browsable(false)]
        public string FieldExpression
        {
            get
            {
                return FFieldExpression;
            }
        }
        [Browsable(true)]
        public string CaseInsFields
        {
            get
            {
                return FCaseInsFields;
            }
            [param: In]
            set
            {
                SetCaseInsFields(value);
            }
        }
        [Browsable(true)]
        public string DescFields
        {
            get
            {
                return FDescFields;
            }
            [param: In]
            set
            {
                SetDescFields(value);
            }
        }
        [Browsable(true)]
        public string Expression
        {
            get
            {
                return GetExpression();
            }
            [param: In]
            set
            {
                SetExpression(value);
            }
        }
        [Browsable(true)]
        public string Fields
        {
            get
            {
                return GetFields();
            }
            [param: In]
            set
            {
                SetFields(value);
            }
        }
        [Browsable(true), DefaultValue((short)0)]
        public TIndexOptions Options
        {
            get
            {
                var result = FOptions;
                return result;
            }
            set
            {
                SetOptions(value);
            }
        }
        [Browsable(true)]
        public string Source
        {
            get
            {
                var result = FSource;
                return result;
            }
            [param: In]
            set
            {
                SetSource(value);
            }
        }
        [Browsable(true), DefaultValue(0)]
        public int GroupingLevel
        {
            get
            {
                return FGroupingLevel;
            }
            // Written directly to the field; unlike Options and Source, this setter raises no
            // Changed notification.
            set
            {
                FGroupingLevel = value;
            }
        }
        static TIndexDef()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Db).TypeHandle);
        }
        public TIndexDef(TCollection Collection) : base(Collection)
        {
        }
    } // TIndexDef
}

namespace Borland.Vcl
{
    /// <summary>
    /// List of index definitions.
    /// </summary>
    [TUnitName("Borland.Vcl.Db")]
    public class TIndexDefs : TDefCollection
    {
        /// <summary>
        /// Creator for the collection type; its CreateInstance builds a TIndexDefs bound to the
        /// given data set.
        /// </summary>
        [ComVisible(false), CLSCompliant(false)]
        public class TIndexDefsCreator : TDefCollection.DefCollectionMetaclass
        {
            public static TIndexDefs.TIndexDefsCreator DefaultIndexDefsCreator;
            public TIndexDefsCreator()
            {
                FInstanceTypeHandle = typeof(TIndexDefs).TypeHandle;
                FClassParent = TDefCollection.DefCollectionMetaclass.Instance;
            }
            static TIndexDefsCreator()
            {
                DefaultIndexDefsCreator = new TIndexDefs.TIndexDefsCreator();
                RuntimeHelpers.RunClassConstructor(typeof(TIndexDefs).TypeHandle);
            }
            virtual public object CreateInstance(TDataSet ADataSet)
            {
                var result = new TIndexDefs(ADataSet);
                return result;
            }
        }
        internal TIndexDef GetIndexDef(int Index)
        {
            // The as cast yields null if the stored item is not a TIndexDef.
            return base[Index] as TIndexDef;
        }
        internal void SetIndexDef(int Index, TIndexDef Value)
        {
            base[Index] = Value;
        }
        /// <summary>
        /// The data set is passed to the base both as owner and as data set. It goes with the
        /// shared TIndexDef creator, whose NewFieldDefInCollection builds TIndexDef items. FDataSet
        /// is also assigned directly here.
        /// </summary>
        public TIndexDefs(TDataSet ADataSet) : base(ADataSet, ADataSet, TIndexDef.TIndexDefCreator.DefaultIndexDefCreator)
        {
            FDataSet = ADataSet;
        }
        public TIndexDef AddIndexDef()
        {
            // Add() comes from the base collection. The cast gives null if the new item is not a
            // TIndexDef.
            return Add() as TIndexDef;
        }
        public TIndexDef Find([In] string Name)
        {
            // Looks the name up through the base Find. When nothing matches, DatabaseErrorFmt is
            // called with the SIndexNotFound resource text, the name and the data set.
            TIndexDef result = base.Find(Name) as TIndexDef;
            if (result == null)
            {
                Borland.Vcl.Units.Db.DatabaseErrorFmt(Borland.Delphi.Units.System.LoadResString(typeof(Borland.Vcl.Units.DBConsts), "Borland.Vcl.DBConsts:SIndexNotFound"), new object[]{Name}, DataSet);
            }
            return result;
        }
        public void Update()
        {
            // Refreshes the list by passing the data set's UpdateIndexDefs to UpdateDefs. With no
            // data set attached, nothing happens.
            if (DataSet != null)
            {
                UpdateDefs(DataSet.UpdateIndexDefs);
            }
        }
        public TIndexDef FindIndexForFields([In] string Fields)
        {
            // Searches case-sensitivity-agnostic candidates (CaseInsensitive false), then reports
            // a miss through DatabaseErrorFmt with SNoIndexForFields and the requested list.
            TIndexDef result = GetIndexForFields(Fields, false);
            if (result == null)
            {
                Borland.Vcl.Units.Db.DatabaseErrorFmt(Borland.Delphi.Units.System.LoadResString(typeof(Borland.Vcl.Units.DBConsts), "Borland.Vcl.DBConsts:SNoIndexForFields"), new object[]{Fields}, DataSet);
            }
            return result;
        }
        /// <summary>
        /// Calls Update first, then makes up to two passes over the items. Descending and
        /// expression indexes are always skipped, and with CaseInsensitive true only indexes
        /// flagged ixCaseInsensitive are candidates. Pass one wants a field list equal to Fields
        /// under CompareText. Pass two accepts a list that starts with Fields and then ends or
        /// continues with ';'. The first hit is returned, otherwise null.
        /// </summary>
        public TIndexDef GetIndexForFields([In] string Fields, bool CaseInsensitive)
        {
            TIndexDef result;
            Update();
            var loop = false;
            // A null Fields counts as length 0. fieldsLength is the prefix length used by the
            // second pass.
            int fieldsLength = Fields != null ? Fields.Length : 0;
            // Runs at most twice: loop is false on the first pass and set true after it, and the
            // check after the second pass breaks out.
            while(true)
            {
                {
                    // n runs from 0 to Count-1. The guard skips the do-while entirely for an empty
                    // collection.
                    int _endN1_ = Count - 1;
                    int n = 0;
                    if (n <= _endN1_)
                    {
                        do
                        {
                            {
                                result = this[n];
                                if ((result.Options & (TIndexOptions.ixDescending | TIndexOptions.ixExpression)) == 0)
                                {
                                    if (!CaseInsensitive || (result.Options & TIndexOptions.ixCaseInsensitive) != 0)
                                    {
                                        if (!loop)
                                        {
                                            if (Borland.Vcl.Units.SysUtils.CompareText(Fields, result.Fields) == 0)
                                            {
                                                return result;
                                            }
                                        }
                                        else
                                        {
                                            // String_Copy is 1-based, so this takes the first
                                            // fieldsLength characters of the index's field list.
                                            if (Borland.Vcl.Units.SysUtils.CompareText(Fields, Borland.Delphi.Units.System.String_Copy(result.Fields, 1, fieldsLength)) == 0)
                                            {
                                                // Zero-based position fieldsLength is the character
                                                // right after the prefix. Example: Fields "A;B"
                                                // matches an index on "A;B;C" because the next
                                                // character is ';', but not one on "A;BC", where it
                                                // is 'C'. An index on exactly "A;B" passes the
                                                // length test.
                                                if ((result.Fields != null ? result.Fields.Length : 0) == fieldsLength || (result.Fields)[fieldsLength] == ';')
                                                {
                                                    return result;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        } while(++n != (_endN1_ + 1));
                    }
                }
                if (loop)
                {
                    break;
                }
                loop = true;
            }
            result = null;
            return result;
        }
        /// <summary>
        /// Method to add index definition.
        /// </summary>
        /// <param name="Name">
        /// Name of the index.
        /// </param>
        /// <param name="Fields">
        /// List of fields separated by semicolons.
        /// </param>
        /// <param name="Options">
        /// Set of options.
        /// </param>
        public void Add([In] string Name, [In] string Fields, TIndexOptions Options)
        {
            TIndexDef def;
            // Duplicate names are checked with IndexOf before anything is added, and reported
            // through DatabaseErrorFmt with SDuplicateIndexName.
            if (IndexOf(Name) >= 0)
            {
                Borland.Vcl.Units.Db.DatabaseErrorFmt(Borland.Delphi.Units.System.LoadResString(typeof(Borland.Vcl.Units.DBConsts), "Borland.Vcl.DBConsts:SDuplicateIndexName"), new object[]{Name}, DataSet);
            }
            // The new item is created by the base collection and then filled through the property
            // setters, Name and Fields before Options.
            def = AddIndexDef();
            def.Name = Name;
            def.Fields = Fields;
            def.Options = Options;
        }
        /// <summary>
        /// List of index definitions.
        /// </summary>
        [IndexerName("Items")]
        [Browsable(false)]
        public TIndexDef this[int Index]
        {
            get
            {
                // Also reachable from other languages under the name Items, set by IndexerName.
                TIndexDef result = GetIndexDef(Index);
                return result;
            }
            set
            {
                SetIndexDef(Index, value);
            }
        }
        static TIndexDefs()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Db).TypeHandle);
        }
    } // TIndexDefs
}

namespace Borland.Vcl
{
    /// <summary>
    /// Generated when an error occurs during an update operation.
    /// </summary>
    [TUnitName("Borland.Vcl.Db")]
    public class EUpdateError : EDatabaseError, IDisposable
    {
        [ComVisible(false), CLSCompliant(false)]
        public class EUpdateErrorCreator : EDatabaseError.EDatabaseErrorClass
        {
            public static EUpdateError.EUpdateErrorCreator DefaultUpdateErrorCreator;
            public EUpdateErrorCreator()
            {
                FInstanceTypeHandle = typeof(EUpdateError).TypeHandle;
                FClassParent = EDatabaseError.EDatabaseErrorClass.Instance;
            }
            static EUpdateErrorCreator()
            {
                DefaultUpdateErrorCreator = new EUpdateError.EUpdateErrorCreator();
                RuntimeHelpers.RunClassConstructor(typeof(EUpdateError).TypeHandle);
            }
            /// <summary>
            /// Passes all five arguments straight to the EUpdateError constructor.
            /// </summary>
            virtual public object CreateInstance(string NativeError, string Context, int ErrCode, int PrevError, Exception E)
            {
                var result = new EUpdateError(NativeError, Context, ErrCode, PrevError, E);
                return result;
            }
        }
        internal int FErrorCode;
        internal int FPreviousError;
        internal string FContext;
        internal Exception FOriginalException;
        protected internal bool Disposed_ = false;
        /// <summary>
        /// NativeError goes to the EDatabaseError base constructor. Context, both error codes and
        /// the wrapped exception are kept for the read-only properties.
        /// </summary>
        public EUpdateError(string NativeError, string Context, int ErrCode, int PrevError, Exception E) : base(NativeError)
        {
            FContext = Context;
            FErrorCode = ErrCode;
            FPreviousError = PrevError;
            FOriginalException = E;
        }
        /// <summary>
        /// Disposed_ makes every call after the first do nothing. FreeAndNil takes its target as a
        /// ref object, so the wrapped exception goes through a local of type object, and whatever
        /// comes back is stored again as Exception.
        /// </summary>
        virtual public void Dispose()
        {
            if (!Disposed_)
            {
                object original = FOriginalException;
                Borland.Vcl.Units.SysUtils.FreeAndNil(ref original);
                FOriginalException = original as Exception;
                Disposed_ = true;
            }
        }
        [Browsable(false)]
        public string Context
        {
            get
            {
                var result = FContext;
                return result;
            }
        }
        [Browsable(false)]
        public int ErrorCode
        {
            get
            {
                var result = FErrorCode;
                return result;
            }
        }
        [Browsable(false)]
        public int PreviousError
        {
            get
            {
                var result = FPreviousError;
                return result;
            }
        }
        [Browsable(false)]
        public Exception OriginalException
        {
            // Null when no exception was passed in. After Dispose it holds whatever FreeAndNil
            // left in the local.
            get
            {
                var result = FOriginalException;
                return result;
            }
        }
        static EUpdateError()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Db).TypeHandle);
        }
    } // EUpdateError
}

namespace Borland.Vcl
{
    /// <summary>
    /// Data access class used for variable length binary fields.
    /// </summary>
    [TUnitName("Borland.Vcl.Db")]
    public class TVarBytesField : TBytesField
    {
        /// <summary>
        /// Chains to the TBytesField creator as its parent, so the variable-length type sits below
        /// the fixed-length one.
        /// </summary>
        [ComVisible(false), CLSCompliant(false)]
        public class TVarBytesFieldCreator : TBytesField.TBytesFieldCreator
        {
            public static TVarBytesField.TVarBytesFieldCreator DefaultVarBytesFieldCreator;
            public TVarBytesFieldCreator()
            {
                FInstanceTypeHandle = typeof(TVarBytesField).TypeHandle;
                FClassParent = TBytesField.TBytesFieldCreator.DefaultBytesFieldCreator;
            }
            static TVarBytesFieldCreator()
            {
                DefaultVarBytesFieldCreator = new TVarBytesField.TVarBytesFieldCreator();
                RuntimeHelpers.RunClassConstructor(typeof(TVarBytesField).TypeHandle);
            }
            public override object CreateInstance(Component AOwner)
            {
                var result = new TVarBytesField(AOwner);
                return result;
            }
        }
        /// <summary>
        /// Byte count of the last value set. The constructor sets -1, meaning not yet known, and
        /// GetAsByteArray then falls back to DataSize.
        /// </summary>
        internal int FActualSize;
        protected internal override int GetDataSize()
        {
            // Two bytes more than Size are reserved. With the default Size of 16, DataSize is 18.
            return Size + 2;
        }
        /// <summary>
        /// An array of exactly DataSize bytes is copied into a temporary unmanaged block and passed
        /// to SetData with true. Any other length goes to the inherited TBinaryField path.
        /// FActualSize is updated either way, and a null array counts as length 0.
        /// </summary>
        protected internal override void SetAsByteArray([In] byte[] Value)
        {
            FActualSize = Value != null ? Value.Length : 0;
            if (FActualSize == DataSize)
            {
                IntPtr temp = Marshal.AllocHGlobal(DataSize);
                try
                {
                    Marshal.Copy(Value, 0, temp, DataSize);
                    SetData(temp, true);
                }
                finally // FINALLY
                {
                    // Freed in finally, so an exception from SetData does not leave the block
                    // allocated.
                    Marshal.FreeHGlobal(temp);
                } // TRY-FINALLY
            }
            else
            {
                base.SetAsByteArray(Value);
            }
        }
        /// <summary>
        /// Reads the whole DataSize block. If GetData returns false, the result is an empty array
        /// rather than null. Otherwise FActualSize bytes from the start of the block are returned.
        /// Example: after a fresh constructor FActualSize is -1, so with Size 16 the first read
        /// returns all 18 bytes.
        /// </summary>
        protected internal override byte[] GetAsByteArray()
        {
            byte[] result = default;
            IntPtr temp = Marshal.AllocHGlobal(DataSize);
            try
            {
                if (!GetData(temp, false))
                {
                    result = new byte[0];
                }
                else
                {
                    if (FActualSize == -1)
                    {
                        FActualSize = DataSize;
                    }
                    result = new byte[FActualSize];
                    Marshal.Copy(temp, result, 0, FActualSize);
                }
            }
            finally // FINALLY
            {
                Marshal.FreeHGlobal(temp);
            } // TRY-FINALLY
            return result;
        }
        public TVarBytesField(Component AOwner) : base(AOwner)
        {
            SetDataType(TFieldType.ftVarBytes);
            Size = 16;
            // Starting at -1 makes a read before any write use the full DataSize.
            FActualSize = -1;
        }
        static TVarBytesField()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Db).TypeHandle);
        }
    } // TVarBytesField
}

namespace Borland.Vcl
{
    /// <summary>
    /// Data access class for fixed length binary fields.
    /// </summary>
    [TUnitName("Borland.Vcl.Db")]
    public class TBytesField : TBinaryField
    {
        [ComVisible(false), CLSCompliant(false)]
        public class TBytesFieldCreator : TBinaryField.TBinaryFieldCreator
        {
            public static TBytesField.TBytesFieldCreator DefaultBytesFieldCreator;
            public TBytesFieldCreator()
            {
                FInstanceTypeHandle = typeof(TBytesField).TypeHandle;
                FClassParent = TBinaryField.TBinaryFieldCreator.DefaultBinaryFieldCreator;
            }
            static TBytesFieldCreator()
            {
                DefaultBytesFieldCreator = new TBytesField.TBytesFieldCreator();
                RuntimeHelpers.RunClassConstructor(typeof(TBytesField).TypeHandle);
            }
            public override object CreateInstance(Component AOwner)
            {
                var result = new TBytesField(AOwner);
                return result;
            }
        }
        protected internal override int GetDataSize()
        {
            // Fixed length: the data size is exactly Size, with no extra bytes.
            var result = Size;
            return result;
        }
        public TBytesField(Component AOwner) : base(AOwner)
        {
            SetDataType(TFieldType.ftBytes);
            // Default size of 16 bytes, matching the DefaultValue on TBinaryField.Size.
            Size = 16;
        }
        static TBytesField()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Db).TypeHandle);
        }
    } // TBytesField
}

namespace Borland.Vcl
{
    /// <summary>
    /// Ancestor class for all access classes that manipulate untyped binary data.
    /// </summary>
    [TUnitName("Borland.Vcl.Db")]
    public class TBinaryField : TField
    {
        [ComVisible(false), CLSCompliant(false)]
        public class TBinaryFieldCreator : TField.FieldClass
        {
            public static TBinaryField.TBinaryFieldCreator DefaultBinaryFieldCreator;
            public TBinaryFieldCreator()
            {
                FInstanceTypeHandle = typeof(TBinaryField).TypeHandle;
                FClassParent = TField.FieldClass.Instance;
            }
            static TBinaryFieldCreator()
            {
                DefaultBinaryFieldCreator = new TBinaryField.TBinaryFieldCreator();
                RuntimeHelpers.RunClassConstructor(typeof(TBinaryField).TypeHandle);
            }
            protected internal override void CheckTypeSize(int Value)
            {
                // A size of zero is refused through DatabaseError with SInvalidFieldSize; any
                // non-zero value passes this check.
                if (Value == 0)
                {
                    Borland.Vcl.Units.Db.DatabaseError(Borland.Delphi.Units.System.LoadResString(typeof(Borland.Vcl.Units.DBConsts), "Borland.Vcl.DBConsts:SInvalidFieldSize"), null);
                }
            }
            public override object CreateInstance(Component AOwner)
            {
                var result = new TBinaryField(AOwner);
                return result;
            }
        }
        /// <summary>
        /// Copies DataSize bytes one at a time, so the amount depends on the subclass: Size for
        /// TBytesField, Size + 2 for TVarBytesField. Example: a TVarBytesField with Size 16 copies
        /// 18 bytes. A DataSize of 0 skips the loop.
        /// </summary>
        protected internal override void CopyData(IntPtr Source, IntPtr Dest)
        {
            {
                int _endN1_ = DataSize - 1;
                int I = 0;
                if (I <= _endN1_)
                {
                    do
                    {
                        {
                            Marshal.WriteByte(Dest, I, Marshal.ReadByte(Source, I));
                        }
                    } while(++I != (_endN1_ + 1));
                }
            }
        }
        protected internal override string GetAsString()
        {
            string result;
            byte[] temp = GetAsByteArray();
            // An empty or null array gives ""; otherwise StringOf turns the bytes into a string.
            if ((temp != null ? temp.Length : 0) == 0)
            {
                result = "";
            }
            else
            {
                result = Borland.Delphi.Units.System.StringOf(temp);
            }
            return result;
        }
        protected internal override void GetText(ref string Text, bool DisplayText)
        {
            // Uses the inherited TField GetAsString rather than this class's byte-based override,
            // and the same text comes back whatever DisplayText is.
            Text = base.GetAsString();
        }
        [return: Variant]
        protected internal override object GetAsVariant()
        {
            // The variant value is the byte array itself, or an empty array when GetAsByteArray
            // returns one.
            return GetAsByteArray();
        }
        /// <summary>
        /// An empty string clears the field. Otherwise BytesOf's result is resized to Size,
        /// zero-padded or truncated, before SetAsByteArray. Example: Size 16 and 3 bytes of text
        /// give 16 bytes, the last 13 zero. Math.Max keeps a negative Size from reaching
        /// Array.Resize.
        /// </summary>
        protected internal override void SetAsString([In] string Value)
        {
            if (Borland.Delphi.Units.System.String_Compare(Value, "") == 0)
            {
                Clear();
            }
            else
            {
                byte[] temp = Borland.Delphi.Units.System.BytesOf(Value);
                if ((temp != null ? temp.Length : 0) != Size)
                {
                    Array.Resize(ref temp, global::System.Math.Max(Size, 0));
                }
                SetAsByteArray(temp);
            }
        }
        protected internal override void SetText([In] string Value)
        {
            // Assigning Text is refused: the exception built by AccessError is thrown.
            throw AccessError("Text");
        }
        protected internal override void SetVarValue([In, Variant] object Value)
        {
            // Only array variants are accepted; anything else is reported through
            // SInvalidVarByteArray with DisplayName. The as cast gives null for an array that is
            // not byte[].
            if (Borland.Vcl.Units.Variants.VarIsArray(Value))
            {
                SetAsByteArray(Value as byte[]);
            }
            else
            {
                Borland.Vcl.Units.Db.DatabaseErrorFmt(Borland.Delphi.Units.System.LoadResString(typeof(Borland.Vcl.Units.DBConsts), "Borland.Vcl.DBConsts:SInvalidVarByteArray"), new object[]{DisplayName}, null);
            }
        }
        public TBinaryField(Component AOwner) : base(AOwner)
        {
        }
        /// <summary>
        /// Redeclared to give Size a default of 16 and make it browsable. Reads and writes go to
        /// the base TField Size.
        /// </summary>
        [DefaultValue(16), Browsable(true)]
        public int Size
        {
            get
            {
                return base.Size;
            }
            set
            {
                base.Size = value;
            }
        }
        static TBinaryField()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Db).TypeHandle);
        }
    } // TBinaryField
}

namespace Borland.Vcl
{
    /// <summary>
    /// Data access class used to access Binary Coded Decimal (BCD) fields.
    /// </summary>
    [TUnitName("Borland.Vcl.Db")]
    public partial class TBCDField : TNumericField
    {
        [ComVisible(false), CLSCompliant(false)]
        public class TBCDFieldCreator : TNumericField.NumericFieldFactory
        {
            public static TBCDField.TBCDFieldCreator DefaultBCDFieldCreator;
            public TBCDFieldCreator()
            {
                FInstanceTypeHandle = typeof(TBCDField).TypeHandle;
                FClassParent = TNumericField.NumericFieldFactory.Instance;
            }
            static TBCDFieldCreator()
            {
                DefaultBCDFieldCreator = new TBCDField.TBCDFieldCreator();
                RuntimeHelpers.RunClassConstructor(typeof(TBCDField).TypeHandle);
            }
            protected internal override void CheckTypeSize(int Value)
            {
                // Sizes above 32 are rejected; SetPrecision clamps to the same 32.
                if (Value > 32)
                {
                    Borland.Vcl.Units.Db.DatabaseError(Borland.Delphi.Units.System.LoadResString(typeof(Borland.Vcl.Units.DBConsts), "Borland.Vcl.DBConsts:SInvalidFieldSize"), null);
                }
            }
            public override object CreateInstance(Component AOwner)
            {
                var result = new TBCDField(AOwner);
                return result;
            }
        }
        internal bool FCurrency;
        /// <summary>
        /// Cached by UpdateCheckRange whenever either bound changes, and tested by SetAsCurrency
        /// before comparing against the bounds.
        /// </summary>
        internal bool FCheckRange;
        internal Currency FMinValue;
        internal Currency FMaxValue;
        internal int FPrecision;
        internal void SetCurrency(bool Value)
        {
            // PropertyChanged fires only when the flag actually changes.
            if (FCurrency != Value)
            {
                FCurrency = Value;
                PropertyChanged(false);
            }
        }
        internal void SetMaxValue(Currency Value)
        {
            // No equality test: every assignment recomputes FCheckRange, as SetMinValue does.
            FMaxValue = Value;
            UpdateCheckRange();
        }
        internal void SetMinValue(Currency Value)
        {
            FMinValue = Value;
            UpdateCheckRange();
        }
        /// <summary>
        /// The data set's CheckInactive is called before anything else. Value is then clamped to
        /// 0..32, so 40 becomes 32 and -3 becomes 0, and PropertyChanged fires only when the
        /// clamped value differs.
        /// </summary>
        internal void SetPrecision(int Value)
        {
            if (DataSet != null)
            {
                DataSet.CheckInactive();
            }
            if (Value < 0)
            {
                Value = 0;
            }
            if (Value > 32)
            {
                Value = 32;
            }
            if (FPrecision != Value)
            {
                FPrecision = Value;
                PropertyChanged(false);
            }
        }
        internal void UpdateCheckRange()
        {
            // Both bounds zero means no range check. Example: MinValue 0 and MaxValue 100 turn
            // checking on, and SetAsCurrency then rejects 150. MinValue -5 with MaxValue 0 also
            // turns it on, so 3 is out of range.
            FCheckRange = FMinValue != (Currency)0 || FMaxValue != (Currency)0;
        }
        protected internal override void CopyData(IntPtr Source, IntPtr Dest)
        {
            // The stored value is one 8-byte integer, so CopyData moves exactly one Int64.
            Marshal.WriteInt64(Dest, Marshal.ReadInt64(Source));
        }
        /// <summary>
        /// A null field gives TBcd.Empty(); otherwise the Currency value is converted.
        /// __Initialize__ is called again after each assignment to result.
        /// </summary>
        protected internal override TBcd GetAsBCD()
        {
            TBcd result = default;
            result.__Initialize__();
            Currency temp = default;
            if (!GetValue(ref temp))
            {
                result = TBcd.Empty();
                result.__Initialize__();
            }
            else
            {
                result = (TBcd)temp;
                result.__Initialize__();
            }
            return result;
        }
        protected internal override Currency GetAsCurrency()
        {
            Currency result = default;
            // A null field reads as 0.
            if (!GetValue(ref result))
            {
                result = (Currency)0;
            }
            return result;
        }
        protected internal override double GetAsFloat()
        {
            return (double)GetAsCurrency();
        }
        protected internal override int GetAsInteger()
        {
            // Rounds through Currency.op_Round and then narrows to int; a null field gives 0.
            return (int)Currency.op_Round(GetAsCurrency());
        }
        protected internal override string GetAsString()
        {
            string result;
            Currency temp = default;
            if (GetValue(ref temp))
            {
                // General format with 0 digits; a null field gives "".
                result = Borland.Vcl.Units.SysUtils.CurrToStrF(temp, TFloatFormat.ffGeneral, 0);
            }
            else
            {
                result = "";
            }
            return result;
        }
        [return: Variant]
        protected internal override object GetAsVariant()
        {
            object result;
            Currency temp = default;
            // A null field gives Variants.Null() rather than a null reference; otherwise the
            // Currency value is returned boxed.
            if (GetValue(ref temp))
            {
                result = temp;
            }
            else
            {
                result = Borland.Vcl.Units.Variants.Null();
            }
            return result;
        }
        protected internal override int GetDataSize()
        {
            return 34;
        }
        /// <summary>
        /// With Precision set, the width is one more than the digit count, so Precision 10 gives
        /// 11. With Precision 0 the inherited width applies.
        /// </summary>
        protected internal override int GetDefaultWidth()
        {
            int result;
            if (FPrecision > 0)
            {
                result = FPrecision + 1;
            }
            else
            {
                result = base.GetDefaultWidth();
            }
            return result;
        }
        protected internal override void GetText(ref string Text, bool DisplayText)
        {
            try
            {
                Currency temp = default;
                if (GetValue(ref temp))
                {
                    string rfs;
                    // Display text, or editing with no EditFormat, uses DisplayFormat; editing
                    // with an EditFormat uses that instead.
                    if (DisplayText || Borland.Delphi.Units.System.String_Compare(EditFormat, "") == 0)
                    {
                        rfs = DisplayFormat;
                    }
                    else
                    {
                        rfs = EditFormat;
                    }
                    // With no format string, the currency flag picks ffCurrency for display and
                    // ffFixed for editing, both with CurrencyDecimals digits; otherwise ffGeneral
                    // with 0 digits. A non-empty string goes to FormatCurr.
                    if (Borland.Delphi.Units.System.String_Compare(rfs, "") == 0)
                    {
                        TFloatFormat Format;
                        int Precision;
                        if (FCurrency)
                        {
                            if (DisplayText)
                            {
                                Format = TFloatFormat.ffCurrency;
                            }
                            else
                            {
                                Format = TFloatFormat.ffFixed;
                            }
                            Precision = Borland.Vcl.Units.SysUtils.CurrencyDecimals;
                        }
                        else
                        {
                            Format = TFloatFormat.ffGeneral;
                            Precision = 0;
                        }
                        Text = Borland.Vcl.Units.SysUtils.CurrToStrF(temp, Format, Precision);
                    }
                    else
                    {
                        Text = Borland.Vcl.Units.SysUtils.FormatCurr(rfs, temp);
                    }
                }
                else
                {
                    Text = "";
                }
            }
            catch (Exception E)
            {
                // Any exception while formatting replaces the text with the SBcdOverflow resource
                // string instead of propagating. CurrentException is set for the duration and
                // cleared afterwards.
                Borland.Delphi.Units.System.CurrentException = E;
                Text = Borland.Delphi.Units.System.LoadResString(typeof(Borland.Vcl.Units.DBConsts), "Borland.Vcl.DBConsts:SBcdOverflow");
                Borland.Delphi.Units.System.CurrentException = null;
            }
        }
        /// <summary>
        /// Returns the current data field value.
        /// </summary>
        /// <param name="Value">
        /// Data field value.
        /// </param>
        /// <returns>
        /// True - data field value is not null, False - data field value in null.
        /// </returns>
        protected internal bool GetValue(ref Currency Value)
        {
            bool result;
            // An 8-byte unmanaged buffer holds the single Int64 that SetAsCurrency writes.
            IntPtr temp = Marshal.AllocHGlobal(8);
            try
            {
                result = GetData(temp, false);
                if (result)
                {
                    // FromOACurrency turns the integer written by ToOACurrency back into a
                    // Currency. Value is left untouched when GetData reports no data.
                    Value = Currency.FromOACurrency(Marshal.ReadInt64(temp));
                }
            }
            finally // FINALLY
            {
                Marshal.FreeHGlobal(temp);
            } // TRY-FINALLY
            return result;
        }
        protected internal override void SetAsBCD([In] TBcd Value)
        {
            SetAsCurrency((Currency)Value);
        }
        protected internal override void SetAsCurrency(Currency Value)
        {
            // Only when FCheckRange is set, a value outside MinValue..MaxValue goes to RangeError,
            // with value and bounds as doubles, before anything is written.
            if (FCheckRange)
            {
                if (Value < FMinValue || Value > FMaxValue)
                {
                    RangeError((double)Value, (double)FMinValue, (double)FMaxValue);
                }
            }
            IntPtr temp = Marshal.AllocHGlobal(8);
            try
            {
                Marshal.WriteInt64(temp, Value.ToOACurrency());
                SetData(temp, false);
            }
            finally // FINALLY
            {
                Marshal.FreeHGlobal(temp);
            } // TRY-FINALLY
        }
        /// <summary>
        /// Float input is converted to Currency and sent through SetAsCurrency, so the same range
        /// check applies; SetAsInteger and SetAsBCD do the same.
        /// </summary>
        protected internal override void SetAsFloat(double Value)
        {
            SetAsCurrency((Currency)Value);
        }
        protected internal override void SetAsInteger(int Value)
        {
            SetAsCurrency((Currency)Value);
        }
        protected internal override void SetAsString([In] string Value)
        {
            // An empty string clears the field. Otherwise TryStrToCurr parses it, and a failure is
            // reported through SInvalidFloatValue with the text and DisplayName.
            if (Borland.Delphi.Units.System.String_Compare(Value, "") == 0)
            {
                Clear();
            }
            else
            {
                Currency temp1 = default;
                if (!Borland.Vcl.Units.SysUtils.TryStrToCurr(Value, out temp1))
                {
                    Borland.Vcl.Units.Db.DatabaseErrorFmt(Borland.Delphi.Units.System.LoadResString(typeof(Borland.Vcl.Units.DBConsts), "Borland.Vcl.DBConsts:SInvalidFloatValue"), new object[]{Value, DisplayName}, null);
                }
                SetAsCurrency(temp1);
            }
        }
        protected internal override void SetVarValue([In, Variant] object Value)
        {
            // A Currency passes straight through. Any other value goes through Convert.ToDecimal
            // and decimal.ToOACurrency, which scales by 10,000 (12.5 becomes 125000), then back
            // through Currency.FromOACurrency.
            SetAsCurrency(Value is Currency ? (Currency)Value : Currency.FromOACurrency(decimal.ToOACurrency(Convert.ToDecimal(Value))));
        }
        public override bool IsValidChar(char InputChar)
        {
            bool result = base.IsValidChar(InputChar);
            if (!result)
            {
                // Besides what the base accepts, the current DecimalSeparator is allowed, compared
                // as a one-character string.
                result = Borland.Delphi.Units.System.String_Compare(Borland.Delphi.Units.System.StringFromChar(InputChar), Borland.Vcl.Units.SysUtils.DecimalSeparator) == 0;
            }
            return result;
        }
        [Browsable(false)]
        public Currency Value
        {
            // Goes through GetAsCurrency, so a null field reads as 0.
            get
            {
                return GetAsCurrency();
            }
            set
            {
                SetAsCurrency(value);
            }
        }
        /// <summary>
        /// The flag that makes GetText use currency or fixed formatting when no format string is
        /// set.
        /// </summary>
        [Browsable(true), DefaultValue((short)0)]
        public bool currency
        {
            get
            {
                return FCurrency;
            }
            set
            {
                SetCurrency(value);
            }
        }
        [Browsable(true)]
        public Currency MaxValue
        {
            get
            {
                return FMaxValue;
            }
            set
            {
                SetMaxValue(value);
            }
        }
        [Browsable(true)]
        public Currency MinValue
        {
            get
            {
                return FMinValue;
            }
            set
            {
                SetMinValue(value);
            }
        }
        [Browsable(true), DefaultValue(0)]
        public int Precision
        {
            get
            {
                return FPrecision;
            }
            set
            {
                SetPrecision(value);
            }
        }
        /// <summary>
        /// Redeclared with a default of 4; reads and writes go to the base TField Size.
        /// </summary>
        [Browsable(true), DefaultValue(4)]
        public int Size
        {
            get
            {
                return base.Size;
            }
            set
            {
                base.Size = value;
            }
        }
        static TBCDField()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Db).TypeHandle);
        }
    } // TBCDField
}
