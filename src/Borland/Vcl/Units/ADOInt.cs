/*
 * Holds the constants and two preset variant records that code talking to ADO through COM passes
 * around. The string constants are identifiers in braced registry form for the ADO type library,
 * its creatable classes and its interfaces, plus three connection-string keyword prefixes. The
 * numeric constants form families of enumeration values and bit flags that are passed to, or
 * compared with, ADO methods and properties. The static constructor fills NullVariantData and
 * EmptyParamData field by field and then calls RunStaticInitializers, which has an empty body.
 * Const members are inlined at compile time, so reading them never runs the static constructor;
 * touching either static field or calling RunStaticInitializers does.
 */
using Borland.Delphi;
using Borland.Vcl;
using Borland.Delphi.Units;

namespace Borland.Vcl.Units
{
  /// <summary>
  /// Declares only static members, so nothing in it needs an instance.
  /// </summary>
  public sealed class ADOInt
  {
    /// <summary>
    /// The static constructor presets it to Reserved1 = 1 and Reserved2 = 0. The field is public
    /// and not readonly, so it keeps those values only until other code assigns to it.
    /// </summary>
    public static TOleVarData NullVariantData;
    /// <summary>
    /// The static constructor presets it to Reserved1 = 10 and Reserved2 = 2147614724. The second
    /// value is larger than int.MaxValue (2147483647), and both literals carry the L suffix, so
    /// they are long constants.
    /// </summary>
    public static TOleVarData EmptyParamData;
    #region Fields: Declaration
    /// <summary>
    /// The identifiers are stored as text, not as Guid values, so a caller that needs a Guid must
    /// parse them. Being const, each string is copied into every assembly that uses it when that
    /// assembly is compiled.
    /// </summary>
    public const string LIBID_ADODB = "{00000201-0000-0010-8000-00AA006D2EA4}";

    /// <summary>
    /// Most CLASS_ values share the trailing groups "-0000-0010-8000-00AA006D2EA4" and differ only
    /// in the first group. CLASS_DataSpace and CLASS_DataFactory follow their own patterns.
    /// </summary>
    public const string CLASS_Connection = "{00000514-0000-0010-8000-00AA006D2EA4}";

    public const string CLASS_Command = "{00000507-0000-0010-8000-00AA006D2EA4}";

    public const string CLASS_Recordset = "{00000535-0000-0010-8000-00AA006D2EA4}";

    public const string CLASS_Parameter = "{0000050B-0000-0010-8000-00AA006D2EA4}";

    public const string CLASS_DataSpace = "{BD96C556-65A3-11D0-983A-00C04FC29E36}";

    public const string CLASS_DataFactory = "{9381D8F5-0288-11D0-9501-00AA00B911A5}";

    /// <summary>
    /// Several interface names differ only by a suffix such as 15 or 20, and each one has its own
    /// value. Picking the wrong constant means a query asks for a different interface.
    /// </summary>
    public const string IID__Collection = "{00000512-0000-0010-8000-00AA006D2EA4}";

    public const string IID__DynaCollection = "{00000513-0000-0010-8000-00AA006D2EA4}";

    public const string IID__ADO = "{00000534-0000-0010-8000-00AA006D2EA4}";

    public const string IID_Properties = "{00000504-0000-0010-8000-00AA006D2EA4}";

    public const string IID_Property_ = "{00000503-0000-0010-8000-00AA006D2EA4}";

    public const string IID_Error = "{00000500-0000-0010-8000-00AA006D2EA4}";

    public const string IID_Errors = "{00000501-0000-0010-8000-00AA006D2EA4}";

    public const string IID_Command15 = "{00000508-0000-0010-8000-00AA006D2EA4}";

    public const string IID_Connection15 = "{00000515-0000-0010-8000-00AA006D2EA4}";

    public const string IID__Connection = "{00000550-0000-0010-8000-00AA006D2EA4}";

    public const string IID_Recordset15 = "{0000050E-0000-0010-8000-00AA006D2EA4}";

    public const string IID_Recordset20 = "{0000054F-0000-0010-8000-00AA006D2EA4}";

    public const string IID__Recordset = "{00000555-0000-0010-8000-00AA006D2EA4}";

    public const string IID_Fields15 = "{00000506-0000-0010-8000-00AA006D2EA4}";

    public const string IID_Fields = "{0000054D-0000-0010-8000-00AA006D2EA4}";

    public const string IID_Field = "{0000054C-0000-0010-8000-00AA006D2EA4}";

    public const string IID__Parameter = "{0000050C-0000-0010-8000-00AA006D2EA4}";

    public const string IID_Parameters = "{0000050D-0000-0010-8000-00AA006D2EA4}";

    public const string IID__Command = "{0000054E-0000-0010-8000-00AA006D2EA4}";

    public const string IID_ConnectionEventsVt = "{00000402-0000-0010-8000-00AA006D2EA4}";

    /// <summary>
    /// The DIID_ constants pair with the IID_...EventsVt constants of the same stem, but the values
    /// are distinct and cannot be swapped.
    /// </summary>
    public const string DIID_ConnectionEvents = "{00000400-0000-0010-8000-00AA006D2EA4}";

    public const string IID_RecordsetEventsVt = "{00000403-0000-0010-8000-00AA006D2EA4}";

    public const string DIID_RecordsetEvents = "{00000266-0000-0010-8000-00AA006D2EA4}";

    public const string IID_ADOConnectionConstruction15 = "{00000516-0000-0010-8000-00AA006D2EA4}";

    public const string IID_ADOConnectionConstruction = "{00000551-0000-0010-8000-00AA006D2EA4}";

    public const string IID_ADOCommandConstruction = "{00000517-0000-0010-8000-00AA006D2EA4}";

    public const string IID_ADORecordsetConstruction = "{00000283-0000-0010-8000-00AA006D2EA4}";

    public const string IID_Field15 = "{00000505-0000-0010-8000-00AA006D2EA4}";

    /// <summary>
    /// Differs from CLASS_DataSpace only in the last character (34 against 36), so the two are easy
    /// to mix up.
    /// </summary>
    public const string IID_IDataspace = "{BD96C556-65A3-11D0-983A-00C04FC29E34}";

    /// <summary>
    /// Each prefix ends in "=", so appending a value gives a keyword/value pair. For example,
    /// CT_PROVIDER + "X" yields "PROVIDER=X". Keys and values still need a separator between pairs.
    /// </summary>
    public const string CT_USERID = "USER ID=";
    public const string CT_PROVIDER = "PROVIDER=";
    public const string CT_FILENAME = "FILE NAME=";
    #endregion Fields: Declaration
    #region Constants: Declaration
    /// <summary>
    /// Each constant uses the smallest unsigned type that holds it (byte, ushort or uint). The
    /// "Unspecified" entries use 0xffffffff, which has the same bits as -1 in a 32-bit int. Writing
    /// (int)adOpenUnspecified fails to compile because the constant conversion is checked, so an
    /// int parameter needs unchecked((int)adOpenUnspecified).
    /// </summary>
    public const uint adOpenUnspecified = 0xffffffff;
    public const byte adOpenForwardOnly = 0;
    public const byte adOpenKeyset = 1;
    public const byte adOpenDynamic = 2;
    public const byte adOpenStatic = 3;

    /// <summary>
    /// These capability values are powers of two except the three below, so a capability mask can
    /// be tested with bitwise AND.
    /// </summary>
    public const ushort adHoldRecords = 256;
    public const ushort adMovePrevious = 512;
    /// <summary>
    /// In hex, adAddNew, adDelete and adUpdate are 0x01000400, 0x01000800 and 0x01008000. They
    /// share the 0x01000000 bit, so testing one of them needs (mask &amp; adAddNew) == adAddNew. A
    /// plain != 0 check would also match the other two.
    /// </summary>
    public const uint adAddNew = 16778240u;
    public const uint adDelete = 16779264u;
    public const uint adUpdate = 16809984u;
    public const ushort adBookmark = 8192;
    public const ushort adApproxPosition = 16384;
    public const uint adUpdateBatch = 65536u;
    public const uint adResync = 131072u;
    public const uint adNotify = 262144u;
    public const uint adFind = 524288u;
    public const uint adSeek = 4194304u;
    public const uint adIndex = 8388608u;

    /// <summary>
    /// Here 0xffffffff follows the same pattern as adOpenUnspecified. The named lock values run
    /// from 1 to 4.
    /// </summary>
    public const uint adLockUnspecified = 0xffffffff;
    public const byte adLockReadOnly = 1;
    public const byte adLockPessimistic = 2;
    public const byte adLockOptimistic = 3;
    public const byte adLockBatchOptimistic = 4;

    /// <summary>
    /// Execute options are single bits, so they can be ORed together. For example, adAsyncExecute |
    /// adExecuteNoRecords = 16 | 128 = 144.
    /// </summary>
    public const uint adOptionUnspecified = 0xffffffff;
    public const byte adAsyncExecute = 16;
    public const byte adAsyncFetch = 32;
    public const byte adAsyncFetchNonBlocking = 64;
    public const byte adExecuteNoRecords = 128;

    /// <summary>
    /// adAsyncConnect shares the value 16 with adAsyncExecute, so the family has to be known from
    /// context.
    /// </summary>
    public const uint adConnectUnspecified = 0xffffffff;
    public const byte adAsyncConnect = 16;

    /// <summary>
    /// Every state except Closed is a power of two, so a combined value such as Open | Executing =
    /// 5 can be tested with AND. Closed is 0, so an AND test can never find it; compare for
    /// equality instead.
    /// </summary>
    public const byte adStateClosed = 0;
    public const byte adStateOpen = 1;
    public const byte adStateConnecting = 2;
    public const byte adStateExecuting = 4;
    public const byte adStateFetching = 8;

    /// <summary>
    /// adUseClient and adUseClientBatch are both 3, so comparing a value cannot tell which name
    /// produced it.
    /// </summary>
    public const byte adUseNone = 1;
    public const byte adUseServer = 2;
    public const byte adUseClient = 3;
    public const byte adUseClientBatch = 3;

    /// <summary>
    /// The type codes are not contiguous and not in name order, for example adTinyInt is 16 while
    /// adSmallInt is 2. Do not treat them as a range; compare each value directly.
    /// </summary>
    public const byte adEmpty = 0;
    public const byte adTinyInt = 16;
    public const byte adSmallInt = 2;
    public const byte adInteger = 3;
    public const byte adBigInt = 20;
    public const byte adUnsignedTinyInt = 17;
    public const byte adUnsignedSmallInt = 18;
    public const byte adUnsignedInt = 19;
    public const byte adUnsignedBigInt = 21;
    public const byte adSingle = 4;
    public const byte adDouble = 5;
    public const byte adCurrency = 6;
    public const byte adDecimal = 14;
    public const byte adNumeric = 131;
    public const byte adBoolean = 11;
    public const byte adError = 10;
    public const byte adUserDefined = 132;
    public const byte adVariant = 12;
    public const byte adIDispatch = 9;
    public const byte adIUnknown = 13;
    public const byte adGUID = 72;
    public const byte adDate = 7;
    public const byte adDBDate = 133;
    public const byte adDBTime = 134;
    public const byte adDBTimeStamp = 135;
    public const byte adBSTR = 8;
    public const byte adChar = 129;
    public const byte adVarChar = 200;
    public const byte adLongVarChar = 201;
    public const byte adWChar = 130;
    public const byte adVarWChar = 202;
    public const byte adLongVarWChar = 203;
    public const byte adBinary = 128;
    public const byte adVarBinary = 204;
    public const byte adLongVarBinary = 205;
    public const byte adChapter = 136;
    public const byte adFileTime = 64;
    public const byte adDBFileTime = 137;
    public const byte adPropVariant = 138;
    public const byte adVarNumeric = 139;

    /// <summary>
    /// Every bit is set in adFldUnspecified, so a test like (attrs &amp; adFldLong) != 0 is true
    /// for it. Check for it by equality before testing flags.
    /// </summary>
    public const uint adFldUnspecified = 0xffffffff;
    public const byte adFldMayDefer = 2;
    public const byte adFldUpdatable = 4;
    public const byte adFldUnknownUpdatable = 8;
    public const byte adFldFixed = 16;
    public const byte adFldIsNullable = 32;
    public const byte adFldMayBeNull = 64;
    public const byte adFldLong = 128;
    public const ushort adFldRowID = 256;
    public const ushort adFldRowVersion = 512;
    public const ushort adFldCacheDeferred = 4096;
    public const ushort adFldNegativeScale = 16384;
    public const ushort adFldKeyColumn = 32768;

    /// <summary>
    /// adEditNone is 0 and the others are single bits.
    /// </summary>
    public const byte adEditNone = 0;
    public const byte adEditInProgress = 1;
    public const byte adEditAdd = 2;
    public const byte adEditDelete = 4;

    /// <summary>
    /// adRecOK is 0 and every other status is a single bit. The sequence skips 32 and 512.
    /// </summary>
    public const byte adRecOK = 0;
    public const byte adRecNew = 1;
    public const byte adRecModified = 2;
    public const byte adRecDeleted = 4;
    public const byte adRecUnmodified = 8;
    public const byte adRecInvalid = 16;
    public const byte adRecMultipleChanges = 64;
    public const byte adRecPendingChanges = 128;
    public const ushort adRecCanceled = 256;
    public const ushort adRecCantRelease = 1024;
    public const ushort adRecConcurrencyViolation = 2048;
    public const ushort adRecIntegrityViolation = 4096;
    public const ushort adRecMaxChangesExceeded = 8192;
    public const ushort adRecObjectOpen = 16384;
    public const ushort adRecOutOfMemory = 32768;
    public const uint adRecPermissionDenied = 65536u;
    public const uint adRecSchemaViolation = 131072u;
    public const uint adRecDBDeleted = 262144u;

    /// <summary>
    /// Read as a signed 32-bit value this is -1.
    /// </summary>
    public const uint adGetRowsRest = 0xffffffff;

    /// <summary>
    /// As signed 32-bit values, adPosUnknown, adPosBOF and adPosEOF are -1, -2 and -3. Read as uint
    /// they are the three largest values.
    /// </summary>
    public const uint adPosUnknown = 0xffffffff;
    public const uint adPosBOF = 0xfffffffe;
    public const uint adPosEOF = 0xfffffffd;

    /// <summary>
    /// These small values are separate from the adBookmark capability flag (8192) above.
    /// </summary>
    public const byte adBookmarkCurrent = 0;
    public const byte adBookmarkFirst = 1;
    public const byte adBookmarkLast = 2;

    public const byte adMarshalAll = 0;
    public const byte adMarshalModifiedOnly = 1;

    public const byte adAffectCurrent = 1;
    public const byte adAffectGroup = 2;
    public const byte adAffectAll = 3;
    public const byte adAffectAllChapters = 4;

    public const byte adResyncUnderlyingValues = 1;
    public const byte adResyncAllValues = 2;

    public const byte adCompareLessThan = 0;
    public const byte adCompareEqual = 1;
    public const byte adCompareGreaterThan = 2;
    public const byte adCompareNotEqual = 3;
    public const byte adCompareNotComparable = 4;

    public const byte adFilterNone = 0;
    public const byte adFilterPendingRecords = 1;
    public const byte adFilterAffectedRecords = 2;
    public const byte adFilterFetchedRecords = 3;
    public const byte adFilterPredicate = 4;
    public const byte adFilterConflictingRecords = 5;

    public const byte adSearchForward = 1;
    /// <summary>
    /// Forward is 1 and Backward has the bits of -1. The two are signs of a direction, not flags.
    /// </summary>
    public const uint adSearchBackward = 0xffffffff;

    public const byte adPersistADTG = 0;
    public const byte adPersistXML = 1;

    public const byte adClipString = 2;

    public const byte adPromptAlways = 1;
    public const byte adPromptComplete = 2;
    public const byte adPromptCompleteRequired = 3;
    public const byte adPromptNever = 4;

    /// <summary>
    /// Read and Write are bits 1 and 2, so adModeReadWrite = 1 | 2 = 3.
    /// </summary>
    public const byte adModeUnknown = 0;
    public const byte adModeRead = 1;
    public const byte adModeWrite = 2;
    public const byte adModeReadWrite = 3;
    public const byte adModeShareDenyRead = 4;
    public const byte adModeShareDenyWrite = 8;
    /// <summary>
    /// adModeShareExclusive = 4 | 8 = 12, which is DenyRead and DenyWrite together. A value equal
    /// to 12 therefore also passes an AND test for either of them.
    /// </summary>
    public const byte adModeShareExclusive = 12;
    public const byte adModeShareDenyNone = 16;

    public const uint adXactUnspecified = 0xffffffff;
    public const byte adXactChaos = 16;
    /// <summary>
    /// Several isolation names share a value: ReadUncommitted and Browse are 256, CursorStability
    /// and ReadCommitted are 4096, and Serializable, Isolated and SyncPhaseOne are all 1048576. A
    /// switch over these values would hit duplicate case labels.
    /// </summary>
    public const ushort adXactReadUncommitted = 256;
    public const ushort adXactBrowse = 256;
    public const ushort adXactCursorStability = 4096;
    public const ushort adXactReadCommitted = 4096;
    public const uint adXactRepeatableRead = 65536u;
    public const uint adXactSerializable = 1048576u;
    public const uint adXactIsolated = 1048576u;
    public const uint adXactCommitRetaining = 131072u;
    public const uint adXactAbortRetaining = 262144u;
    public const uint adXactAsyncPhaseOne = 524288u;
    public const uint adXactSyncPhaseOne = 1048576u;

    /// <summary>
    /// The first three are plain values (0 to 2), while Read and Write are bits 512 and 1024. The
    /// Read/Write bits can be ORed onto one of the plain values.
    /// </summary>
    public const byte adPropNotSupported = 0;
    public const byte adPropRequired = 1;
    public const byte adPropOptional = 2;
    public const ushort adPropRead = 512;
    public const ushort adPropWrite = 1024;

    /// <summary>
    /// The error numbers lie between 3001 and 3716 and are not contiguous.
    /// </summary>
    public const ushort adErrInvalidArgument = 3001;
    public const ushort adErrNoCurrentRecord = 3021;
    public const ushort adErrIllegalOperation = 3219;
    public const ushort adErrInTransaction = 3246;
    public const ushort adErrFeatureNotAvailable = 3251;
    public const ushort adErrItemNotFound = 3265;
    public const ushort adErrObjectInCollection = 3367;
    public const ushort adErrObjectNotSet = 3420;
    public const ushort adErrDataConversion = 3421;
    public const ushort adErrObjectClosed = 3704;
    public const ushort adErrObjectOpen = 3705;
    public const ushort adErrProviderNotFound = 3706;
    public const ushort adErrBoundToCommand = 3707;
    public const ushort adErrInvalidParamInfo = 3708;
    public const ushort adErrInvalidConnection = 3709;
    public const ushort adErrNotReentrant = 3710;
    public const ushort adErrStillExecuting = 3711;
    public const ushort adErrOperationCancelled = 3712;
    public const ushort adErrStillConnecting = 3713;
    public const ushort adErrNotExecuting = 3715;
    public const ushort adErrUnsafeOperation = 3716;

    /// <summary>
    /// Parameter attribute bits 16, 64 and 128 can be combined, for example Signed | Nullable = 80.
    /// The direction values that follow are plain values from 0 to 4.
    /// </summary>
    public const byte adParamSigned = 16;
    public const byte adParamNullable = 64;
    public const byte adParamLong = 128;

    public const byte adParamUnknown = 0;
    public const byte adParamInput = 1;
    public const byte adParamOutput = 2;
    public const byte adParamInputOutput = 3;
    public const byte adParamReturnValue = 4;

    /// <summary>
    /// adCmdUnknown (8) is a real value, distinct from adCmdUnspecified (all bits set).
    /// </summary>
    public const uint adCmdUnspecified = 0xffffffff;
    public const byte adCmdUnknown = 8;
    public const byte adCmdText = 1;
    public const byte adCmdTable = 2;
    public const byte adCmdStoredProc = 4;
    public const ushort adCmdFile = 256;
    public const ushort adCmdTableDirect = 512;

    /// <summary>
    /// Status values run 1 to 5 and are not bits, so compare them for equality.
    /// </summary>
    public const byte adStatusOK = 1;
    public const byte adStatusErrorsOccurred = 2;
    public const byte adStatusCantDeny = 3;
    public const byte adStatusCancel = 4;
    public const byte adStatusUnwantedEvent = 5;

    /// <summary>
    /// The reason codes run contiguously from 1 to 15.
    /// </summary>
    public const byte adRsnAddNew = 1;
    public const byte adRsnDelete = 2;
    public const byte adRsnUpdate = 3;
    public const byte adRsnUndoUpdate = 4;
    public const byte adRsnUndoAddNew = 5;
    public const byte adRsnUndoDelete = 6;
    public const byte adRsnRequery = 7;
    public const byte adRsnResynch = 8;
    public const byte adRsnClose = 9;
    public const byte adRsnMove = 10;
    public const byte adRsnFirstChange = 11;
    public const byte adRsnMoveFirst = 12;
    public const byte adRsnMoveNext = 13;
    public const byte adRsnMovePrevious = 14;
    public const byte adRsnMoveLast = 15;

    /// <summary>
    /// The named schema values are contiguous from 0 to 39, apart from the all-bits-set
    /// provider-specific entry.
    /// </summary>
    public const uint adSchemaProviderSpecific = 0xffffffff;
    public const byte adSchemaAsserts = 0;
    public const byte adSchemaCatalogs = 1;
    public const byte adSchemaCharacterSets = 2;
    public const byte adSchemaCollations = 3;
    public const byte adSchemaColumns = 4;
    public const byte adSchemaCheckConstraints = 5;
    public const byte adSchemaConstraintColumnUsage = 6;
    public const byte adSchemaConstraintTableUsage = 7;
    public const byte adSchemaKeyColumnUsage = 8;
    public const byte adSchemaReferentialConstraints = 9;
    public const byte adSchemaTableConstraints = 10;
    public const byte adSchemaColumnsDomainUsage = 11;
    public const byte adSchemaIndexes = 12;
    public const byte adSchemaColumnPrivileges = 13;
    public const byte adSchemaTablePrivileges = 14;
    public const byte adSchemaUsagePrivileges = 15;
    public const byte adSchemaProcedures = 16;
    public const byte adSchemaSchemata = 17;
    public const byte adSchemaSQLLanguages = 18;
    public const byte adSchemaStatistics = 19;
    public const byte adSchemaTables = 20;
    public const byte adSchemaTranslations = 21;
    public const byte adSchemaProviderTypes = 22;
    public const byte adSchemaViews = 23;
    public const byte adSchemaViewColumnUsage = 24;
    public const byte adSchemaViewTableUsage = 25;
    public const byte adSchemaProcedureParameters = 26;
    public const byte adSchemaForeignKeys = 27;
    public const byte adSchemaPrimaryKeys = 28;
    public const byte adSchemaProcedureColumns = 29;
    public const byte adSchemaDBInfoKeywords = 30;
    public const byte adSchemaDBInfoLiterals = 31;
    public const byte adSchemaCubes = 32;
    public const byte adSchemaDimensions = 33;
    public const byte adSchemaHierarchies = 34;
    public const byte adSchemaLevels = 35;
    public const byte adSchemaMeasures = 36;
    public const byte adSchemaProperties = 37;
    public const byte adSchemaMembers = 38;
    public const byte adSchemaTrustees = 39;

    /// <summary>
    /// The seek options are single bits from 1 to 32.
    /// </summary>
    public const byte adSeekFirstEQ = 1;
    public const byte adSeekLastEQ = 2;
    public const byte adSeekAfterEQ = 4;
    public const byte adSeekAfter = 8;
    public const byte adSeekBeforeEQ = 16;
    public const byte adSeekBefore = 32;

    public const byte adCriteriaKey = 0;
    public const byte adCriteriaAllCols = 1;
    public const byte adCriteriaUpdCols = 2;
    public const byte adCriteriaTimeStamp = 3;

    public const byte adPriorityLowest = 1;
    public const byte adPriorityBelowNormal = 2;
    public const byte adPriorityNormal = 3;
    public const byte adPriorityAboveNormal = 4;
    public const byte adPriorityHighest = 5;

    public const byte adResyncNone = 0;
    public const byte adResyncAutoIncrement = 1;
    public const byte adResyncConflicts = 2;
    public const byte adResyncUpdates = 4;
    public const byte adResyncInserts = 8;
    /// <summary>
    /// adResyncAll = 1 | 2 | 4 | 8 = 15, so it covers every resync bit named before it.
    /// </summary>
    public const byte adResyncAll = 15;

    public const byte adRecalcUpFront = 0;
    public const byte adRecalcAlways = 1;
    #endregion Constants: Declaration

    /// <summary>
    /// This runs once, the first time a static field or method of the class is used. Reading the
    /// const members does not trigger it.
    /// </summary>
    static ADOInt()
    {
      NullVariantData = new TOleVarData();
      // Both fields of each record are assigned explicitly rather than relying on the defaults of
      // new TOleVarData().
      NullVariantData.Reserved1 = 1L;
      NullVariantData.Reserved2 = 0L;
      EmptyParamData = new TOleVarData();
      EmptyParamData.Reserved1 = 10L;
      EmptyParamData.Reserved2 = 2147614724L;
      // Called after both records are filled, so any code added to that method would see them
      // already set.
      RunStaticInitializers();
    }

    /// <summary>
    /// The body is empty. Calling it from outside runs the static constructor first if it has not
    /// run yet.
    /// </summary>
    public static void RunStaticInitializers()
    {
    }
  }


}
