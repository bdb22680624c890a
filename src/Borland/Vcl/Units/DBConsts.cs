/*
 * Defines string resource keys and a type initializer that prepares another runtime unit before
 * calling an empty hook. Each public constant's text is the prefix "Borland.Vcl.DBConsts:"
 * followed by the constant's own name, and each carries the TResourceKeyString attribute. Because
 * the keys are compile-time constants, reading one never runs the static constructor. Only a call
 * to a static method such as Initialize does, and that constructor forces the
 * Borland.Delphi.Units.System class constructor and then calls Initialize. The only shared state
 * is that one-time type initialization; the class holds no mutable fields.
 */
namespace Borland.Vcl.Units {
    using System.Runtime.CompilerServices;
    
    /// <summary>
    /// Every member shown is either a constant or static, so nothing here needs an instance. Being
    /// sealed, no other type can derive from it.
    /// </summary>
    public sealed class DBConsts {
        
        /// <summary>
        /// Each key follows one rule: the text after the colon equals the field name, and the
        /// prefix omits the Units segment of the enclosing namespace. For example, SFieldNotFound
        /// holds "Borland.Vcl.DBConsts:SFieldNotFound", a 21-character prefix plus the 14-character
        /// name, 35 characters in all. The compiler rejects two fields with the same name, so
        /// keeping this rule keeps every value distinct as well. Because these are const, their
        /// text is copied into each calling assembly at compile time, and changing a value only
        /// reaches callers once they are rebuilt.
        /// </summary>
        [Borland.Delphi.TResourceKeyString()]
        public const string SInvalidFieldSize = "Borland.Vcl.DBConsts:SInvalidFieldSize";
        
        [Borland.Delphi.TResourceKeyString()]
        public const string SInvalidFieldKind = "Borland.Vcl.DBConsts:SInvalidFieldKind";
        
        [Borland.Delphi.TResourceKeyString()]
        public const string SInvalidFieldRegistration = "Borland.Vcl.DBConsts:SInvalidFieldRegistration";
        
        [Borland.Delphi.TResourceKeyString()]
        public const string SUnknownFieldType = "Borland.Vcl.DBConsts:SUnknownFieldType";
        
        [Borland.Delphi.TResourceKeyString()]
        public const string SFieldNameMissing = "Borland.Vcl.DBConsts:SFieldNameMissing";
        
        [Borland.Delphi.TResourceKeyString()]
        public const string SDuplicateFieldName = "Borland.Vcl.DBConsts:SDuplicateFieldName";
        
        [Borland.Delphi.TResourceKeyString()]
        public const string SFieldNotFound = "Borland.Vcl.DBConsts:SFieldNotFound";
        
        [Borland.Delphi.TResourceKeyString()]
        public const string SFieldAccessError = "Borland.Vcl.DBConsts:SFieldAccessError";
        
        [Borland.Delphi.TResourceKeyString()]
        public const string SFieldValueError = "Borland.Vcl.DBConsts:SFieldValueError";
        
        [Borland.Delphi.TResourceKeyString()]
        public const string SFieldRangeError = "Borland.Vcl.DBConsts:SFieldRangeError";
        
        [Borland.Delphi.TResourceKeyString()]
        public const string SBcdFieldRangeError = "Borland.Vcl.DBConsts:SBcdFieldRangeError";
        
        [Borland.Delphi.TResourceKeyString()]
        public const string SInvalidIntegerValue = "Borland.Vcl.DBConsts:SInvalidIntegerValue";
        
        [Borland.Delphi.TResourceKeyString()]
        public const string SInvalidBoolValue = "Borland.Vcl.DBConsts:SInvalidBoolValue";
        
        [Borland.Delphi.TResourceKeyString()]
        public const string SInvalidFloatValue = "Borland.Vcl.DBConsts:SInvalidFloatValue";
        
        [Borland.Delphi.TResourceKeyString()]
        public const string SFieldTypeMismatch = "Borland.Vcl.DBConsts:SFieldTypeMismatch";
        
        [Borland.Delphi.TResourceKeyString()]
        public const string SFieldSizeMismatch = "Borland.Vcl.DBConsts:SFieldSizeMismatch";
        
        [Borland.Delphi.TResourceKeyString()]
        public const string SInvalidVarByteArray = "Borland.Vcl.DBConsts:SInvalidVarByteArray";
        
        [Borland.Delphi.TResourceKeyString()]
        public const string SFieldOutOfRange = "Borland.Vcl.DBConsts:SFieldOutOfRange";
        
        [Borland.Delphi.TResourceKeyString()]
        public const string SCantAdjustPrecision = "Borland.Vcl.DBConsts:SCantAdjustPrecision";
        
        [Borland.Delphi.TResourceKeyString()]
        public const string SFieldRequired = "Borland.Vcl.DBConsts:SFieldRequired";
        
        [Borland.Delphi.TResourceKeyString()]
        public const string SDataSetMissing = "Borland.Vcl.DBConsts:SDataSetMissing";
        
        [Borland.Delphi.TResourceKeyString()]
        public const string SInvalidCalcType = "Borland.Vcl.DBConsts:SInvalidCalcType";
        
        [Borland.Delphi.TResourceKeyString()]
        public const string SFieldReadOnly = "Borland.Vcl.DBConsts:SFieldReadOnly";
        
        [Borland.Delphi.TResourceKeyString()]
        public const string SFieldIndexError = "Borland.Vcl.DBConsts:SFieldIndexError";
        
        [Borland.Delphi.TResourceKeyString()]
        public const string SNoFieldIndexes = "Borland.Vcl.DBConsts:SNoFieldIndexes";
        
        [Borland.Delphi.TResourceKeyString()]
        public const string SNotIndexField = "Borland.Vcl.DBConsts:SNotIndexField";
        
        [Borland.Delphi.TResourceKeyString()]
        public const string SIndexFieldMissing = "Borland.Vcl.DBConsts:SIndexFieldMissing";
        
        [Borland.Delphi.TResourceKeyString()]
        public const string SDuplicateIndexName = "Borland.Vcl.DBConsts:SDuplicateIndexName";
        
        [Borland.Delphi.TResourceKeyString()]
        public const string SNoIndexForFields = "Borland.Vcl.DBConsts:SNoIndexForFields";
        
        [Borland.Delphi.TResourceKeyString()]
        public const string SIndexNotFound = "Borland.Vcl.DBConsts:SIndexNotFound";
        
        [Borland.Delphi.TResourceKeyString()]
        public const string SDuplicateName = "Borland.Vcl.DBConsts:SDuplicateName";
        
        [Borland.Delphi.TResourceKeyString()]
        public const string SCircularDataLink = "Borland.Vcl.DBConsts:SCircularDataLink";
        
        [Borland.Delphi.TResourceKeyString()]
        public const string SLookupInfoError = "Borland.Vcl.DBConsts:SLookupInfoError";
        
        [Borland.Delphi.TResourceKeyString()]
        public const string SNewLookupFieldCaption = "Borland.Vcl.DBConsts:SNewLookupFieldCaption";
        
        [Borland.Delphi.TResourceKeyString()]
        public const string SDataSourceChange = "Borland.Vcl.DBConsts:SDataSourceChange";
        
        [Borland.Delphi.TResourceKeyString()]
        public const string SNoNestedMasterSource = "Borland.Vcl.DBConsts:SNoNestedMasterSource";
        
        [Borland.Delphi.TResourceKeyString()]
        public const string SDataSetOpen = "Borland.Vcl.DBConsts:SDataSetOpen";
        
        [Borland.Delphi.TResourceKeyString()]
        public const string SNotEditing = "Borland.Vcl.DBConsts:SNotEditing";
        
        [Borland.Delphi.TResourceKeyString()]
        public const string SDataSetClosed = "Borland.Vcl.DBConsts:SDataSetClosed";
        
        [Borland.Delphi.TResourceKeyString()]
        public const string SDataSetEmpty = "Borland.Vcl.DBConsts:SDataSetEmpty";
        
        [Borland.Delphi.TResourceKeyString()]
        public const string SDataSetReadOnly = "Borland.Vcl.DBConsts:SDataSetReadOnly";
        
        [Borland.Delphi.TResourceKeyString()]
        public const string SNestedDataSetClass = "Borland.Vcl.DBConsts:SNestedDataSetClass";
        
        /// <summary>
        /// SExprTermination starts a consecutive run of SExpr-prefixed keys ending at
        /// SExprEmptyInList. SExprNoAggOnCalcs shares the prefix but is declared further down, so
        /// code or tooling that gathers these keys should match on the name prefix rather than on
        /// declaration order.
        /// </summary>
        [Borland.Delphi.TResourceKeyString()]
        public const string SExprTermination = "Borland.Vcl.DBConsts:SExprTermination";
        
        [Borland.Delphi.TResourceKeyString()]
        public const string SExprNameError = "Borland.Vcl.DBConsts:SExprNameError";
        
        [Borland.Delphi.TResourceKeyString()]
        public const string SExprStringError = "Borland.Vcl.DBConsts:SExprStringError";
        
        [Borland.Delphi.TResourceKeyString()]
        public const string SExprInvalidChar = "Borland.Vcl.DBConsts:SExprInvalidChar";
        
        [Borland.Delphi.TResourceKeyString()]
        public const string SExprNoLParen = "Borland.Vcl.DBConsts:SExprNoLParen";
        
        [Borland.Delphi.TResourceKeyString()]
        public const string SExprNoRParen = "Borland.Vcl.DBConsts:SExprNoRParen";
        
        [Borland.Delphi.TResourceKeyString()]
        public const string SExprNoRParenOrComma = "Borland.Vcl.DBConsts:SExprNoRParenOrComma";
        
        [Borland.Delphi.TResourceKeyString()]
        public const string SExprExpected = "Borland.Vcl.DBConsts:SExprExpected";
        
        [Borland.Delphi.TResourceKeyString()]
        public const string SExprBadField = "Borland.Vcl.DBConsts:SExprBadField";
        
        [Borland.Delphi.TResourceKeyString()]
        public const string SExprBadNullTest = "Borland.Vcl.DBConsts:SExprBadNullTest";
        
        [Borland.Delphi.TResourceKeyString()]
        public const string SExprRangeError = "Borland.Vcl.DBConsts:SExprRangeError";
        
        [Borland.Delphi.TResourceKeyString()]
        public const string SExprNotBoolean = "Borland.Vcl.DBConsts:SExprNotBoolean";
        
        [Borland.Delphi.TResourceKeyString()]
        public const string SExprIncorrect = "Borland.Vcl.DBConsts:SExprIncorrect";
        
        [Borland.Delphi.TResourceKeyString()]
        public const string SExprNothing = "Borland.Vcl.DBConsts:SExprNothing";
        
        [Borland.Delphi.TResourceKeyString()]
        public const string SExprTypeMis = "Borland.Vcl.DBConsts:SExprTypeMis";
        
        [Borland.Delphi.TResourceKeyString()]
        public const string SExprBadScope = "Borland.Vcl.DBConsts:SExprBadScope";
        
        [Borland.Delphi.TResourceKeyString()]
        public const string SExprNoArith = "Borland.Vcl.DBConsts:SExprNoArith";
        
        [Borland.Delphi.TResourceKeyString()]
        public const string SExprNotAgg = "Borland.Vcl.DBConsts:SExprNotAgg";
        
        [Borland.Delphi.TResourceKeyString()]
        public const string SExprBadConst = "Borland.Vcl.DBConsts:SExprBadConst";
        
        [Borland.Delphi.TResourceKeyString()]
        public const string SExprNoAggFilter = "Borland.Vcl.DBConsts:SExprNoAggFilter";
        
        [Borland.Delphi.TResourceKeyString()]
        public const string SExprEmptyInList = "Borland.Vcl.DBConsts:SExprEmptyInList";
        
        [Borland.Delphi.TResourceKeyString()]
        public const string SInvalidKeywordUse = "Borland.Vcl.DBConsts:SInvalidKeywordUse";
        
        /// <summary>
        /// STextFalse and STextTrue are adjacent and follow the same prefix-plus-name rule as the
        /// others. Their values differ only in the last part after the colon, so a lookup that
        /// truncates or compares keys by prefix would not tell them apart.
        /// </summary>
        [Borland.Delphi.TResourceKeyString()]
        public const string STextFalse = "Borland.Vcl.DBConsts:STextFalse";
        
        [Borland.Delphi.TResourceKeyString()]
        public const string STextTrue = "Borland.Vcl.DBConsts:STextTrue";
        
        [Borland.Delphi.TResourceKeyString()]
        public const string SParameterNotFound = "Borland.Vcl.DBConsts:SParameterNotFound";
        
        [Borland.Delphi.TResourceKeyString()]
        public const string SInvalidVersion = "Borland.Vcl.DBConsts:SInvalidVersion";
        
        [Borland.Delphi.TResourceKeyString()]
        public const string SParamTooBig = "Borland.Vcl.DBConsts:SParamTooBig";
        
        [Borland.Delphi.TResourceKeyString()]
        public const string SBadFieldType = "Borland.Vcl.DBConsts:SBadFieldType";
        
        [Borland.Delphi.TResourceKeyString()]
        public const string SAggActive = "Borland.Vcl.DBConsts:SAggActive";
        
        [Borland.Delphi.TResourceKeyString()]
        public const string SProviderSQLNotSupported = "Borland.Vcl.DBConsts:SProviderSQLNotSupported";
        
        [Borland.Delphi.TResourceKeyString()]
        public const string SProviderExecuteNotSupported = "Borland.Vcl.DBConsts:SProviderExecuteNotSupported";
        
        [Borland.Delphi.TResourceKeyString()]
        public const string SExprNoAggOnCalcs = "Borland.Vcl.DBConsts:SExprNoAggOnCalcs";
        
        [Borland.Delphi.TResourceKeyString()]
        public const string SRecordChanged = "Borland.Vcl.DBConsts:SRecordChanged";
        
        [Borland.Delphi.TResourceKeyString()]
        public const string SDataSetUnidirectional = "Borland.Vcl.DBConsts:SDataSetUnidirectional";
        
        [Borland.Delphi.TResourceKeyString()]
        public const string SDataSetManaged = "Borland.Vcl.DBConsts:SDataSetManaged";
        
        [Borland.Delphi.TResourceKeyString()]
        public const string SUnassignedVar = "Borland.Vcl.DBConsts:SUnassignedVar";
        
        [Borland.Delphi.TResourceKeyString()]
        public const string SRecordNotFound = "Borland.Vcl.DBConsts:SRecordNotFound";
        
        [Borland.Delphi.TResourceKeyString()]
        public const string SFileNameBlank = "Borland.Vcl.DBConsts:SFileNameBlank";
        
        [Borland.Delphi.TResourceKeyString()]
        public const string SFieldNameTooLarge = "Borland.Vcl.DBConsts:SFieldNameTooLarge";
        
        [Borland.Delphi.TResourceKeyString()]
        public const string SBcdOverflow = "Borland.Vcl.DBConsts:SBcdOverflow";
        
        [Borland.Delphi.TResourceKeyString()]
        public const string SInvalidBcdValue = "Borland.Vcl.DBConsts:SInvalidBcdValue";
        
        [Borland.Delphi.TResourceKeyString()]
        public const string SInvalidFormatType = "Borland.Vcl.DBConsts:SInvalidFormatType";
        
        [Borland.Delphi.TResourceKeyString()]
        public const string SCouldNotParseTimeStamp = "Borland.Vcl.DBConsts:SCouldNotParseTimeStamp";
        
        [Borland.Delphi.TResourceKeyString()]
        public const string SInvalidSqlTimeStamp = "Borland.Vcl.DBConsts:SInvalidSqlTimeStamp";
        
        /// <summary>
        /// The next two keys also follow the same rule despite their longer names.
        /// SDeleteMultipleRecordsQuestion yields a 51-character key: the 21-character prefix plus
        /// its 30-character name.
        /// </summary>
        [Borland.Delphi.TResourceKeyString()]
        public const string SDeleteRecordQuestion = "Borland.Vcl.DBConsts:SDeleteRecordQuestion";
        
        [Borland.Delphi.TResourceKeyString()]
        public const string SDeleteMultipleRecordsQuestion = "Borland.Vcl.DBConsts:SDeleteMultipleRecordsQuestion";
        
        [Borland.Delphi.TResourceKeyString()]
        public const string STooManyColumns = "Borland.Vcl.DBConsts:STooManyColumns";
        
        /// <summary>
        /// The keys from SSkip through SNew have short names, but the rule is unchanged. For
        /// example, SAdt becomes "Borland.Vcl.DBConsts:SAdt", which is 25 characters. Nothing here
        /// computes anything from a key's length or position, so reordering these declarations
        /// leaves every value unchanged.
        /// </summary>
        [Borland.Delphi.TResourceKeyString()]
        public const string SSkip = "Borland.Vcl.DBConsts:SSkip";
        
        [Borland.Delphi.TResourceKeyString()]
        public const string SAbort = "Borland.Vcl.DBConsts:SAbort";
        
        [Borland.Delphi.TResourceKeyString()]
        public const string SMerge = "Borland.Vcl.DBConsts:SMerge";
        
        [Borland.Delphi.TResourceKeyString()]
        public const string SCorrect = "Borland.Vcl.DBConsts:SCorrect";
        
        [Borland.Delphi.TResourceKeyString()]
        public const string SCancel = "Borland.Vcl.DBConsts:SCancel";
        
        [Borland.Delphi.TResourceKeyString()]
        public const string SRefresh = "Borland.Vcl.DBConsts:SRefresh";
        
        [Borland.Delphi.TResourceKeyString()]
        public const string SModified = "Borland.Vcl.DBConsts:SModified";
        
        [Borland.Delphi.TResourceKeyString()]
        public const string SInserted = "Borland.Vcl.DBConsts:SInserted";
        
        [Borland.Delphi.TResourceKeyString()]
        public const string SDeleted = "Borland.Vcl.DBConsts:SDeleted";
        
        [Borland.Delphi.TResourceKeyString()]
        public const string SCaption = "Borland.Vcl.DBConsts:SCaption";
        
        [Borland.Delphi.TResourceKeyString()]
        public const string SUnchanged = "Borland.Vcl.DBConsts:SUnchanged";
        
        [Borland.Delphi.TResourceKeyString()]
        public const string SBinary = "Borland.Vcl.DBConsts:SBinary";
        
        [Borland.Delphi.TResourceKeyString()]
        public const string SAdt = "Borland.Vcl.DBConsts:SAdt";
        
        [Borland.Delphi.TResourceKeyString()]
        public const string SArray = "Borland.Vcl.DBConsts:SArray";
        
        [Borland.Delphi.TResourceKeyString()]
        public const string SFieldName = "Borland.Vcl.DBConsts:SFieldName";
        
        [Borland.Delphi.TResourceKeyString()]
        public const string SOriginal = "Borland.Vcl.DBConsts:SOriginal";
        
        [Borland.Delphi.TResourceKeyString()]
        public const string SConflict = "Borland.Vcl.DBConsts:SConflict";
        
        [Borland.Delphi.TResourceKeyString()]
        public const string SValue = "Borland.Vcl.DBConsts:SValue";
        
        [Borland.Delphi.TResourceKeyString()]
        public const string SNoData = "Borland.Vcl.DBConsts:SNoData";
        
        [Borland.Delphi.TResourceKeyString()]
        public const string SNew = "Borland.Vcl.DBConsts:SNew";
        
        /// <summary>
        /// This is the last key before the static constructor. A new key may be declared anywhere
        /// in the class, since const values here do not depend on declaration order. To match its
        /// siblings, it needs the attribute and the prefix-plus-name value.
        /// </summary>
        [Borland.Delphi.TResourceKeyString()]
        public const string SBufferNotBCD = "Borland.Vcl.DBConsts:SBufferNotBCD";
        /// <summary>
        /// Because the class has an explicit static constructor, the runtime runs it once, just
        /// before the first reference to a static member other than a constant. Constant reads are
        /// resolved at compile time and do not trigger it. If this constructor throws, later uses
        /// of the type raise TypeInitializationException for the rest of the application domain. An
        /// exception thrown by the System unit's class constructor would also surface that way.
        /// </summary>
        static DBConsts() {
            // RunClassConstructor runs the class constructor of Borland.Delphi.Units.System if it
            // has not already run, and does nothing if it has. Calling it before Initialize
            // ensures that type's initialization has finished before Initialize is entered. Moving
            // it after the call would change that order.
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
            // This is the only call to Initialize inside the class, and it runs exactly once,
            // during type initialization. Because the method is public, other code can call it
            // again later. Such calls run only its empty body and do not rerun either class
            // constructor.
            Initialize();
        }
        
        /// <summary>
        /// The body is empty, so a call does no work of its own. Its observable effect from outside
        /// comes from the call itself. The first call from other code triggers DBConsts' static
        /// constructor, which initializes the System unit and then calls this method once more from
        /// inside. Later calls have no effect at all. Reading a key constant instead produces none
        /// of this initialization.
        /// </summary>
        public static void Initialize() {
        }
    }
}
