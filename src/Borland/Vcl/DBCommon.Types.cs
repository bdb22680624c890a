/*
 * Declares the SQL token kinds and a bit-set form of them, the operators of filter expressions,
 * records that hold scanner and parameter state, and string-replace options. The token set gives
 * each token the bit 1 shifted left by its ordinal, so the enum and the set must stay in step.
 */
using System;
using System.Runtime.InteropServices;
using Borland.Delphi;

namespace Borland.Vcl
{
    [TUnitName("Borland.Vcl.DBCommon")]
    public enum TSQLToken : byte
    {
        /// <summary>
        /// Ordinals run from 0 (stUnknown) to 25 (stDistinct) in declaration order; SqlTokenSet
        /// depends on these positions.
        /// </summary>
        stUnknown, stTableName, stFieldName, stAscending, stDescending, stSelect, stFrom, stWhere, stGroupBy, stHaving, stUnion, stPlan, stOrderBy, stForUpdate, stEnd, stPredicate, stValue, stIsNull, stIsNotNull, stLike, stAnd, stOr, stNumber, stAllFields, stComment, stDistinct
    }

    [Flags]
    [TSetElementType(typeof(TSQLToken))]
    [TUnitName("Borland.Vcl.DBCommon")]
    public enum SqlTokenSet : int
    {
        /// <summary>
        /// Each bit is 1 shifted by the token's ordinal: stWhere has ordinal 7, so its bit is 1
        /// &lt;&lt; 7 = 128. There are 26 members, using bits 0 to 25 of the int.
        /// </summary>
        stUnknown = 1 << 0,
        stTableName = 1 << 1,
        stFieldName = 1 << 2,
        stAscending = 1 << 3,
        stDescending = 1 << 4,
        stSelect = 1 << 5,
        stFrom = 1 << 6,
        stWhere = 1 << 7,
        stGroupBy = 1 << 8,
        stHaving = 1 << 9,
        stUnion = 1 << 10,
        stPlan = 1 << 11,
        stOrderBy = 1 << 12,
        stForUpdate = 1 << 13,
        stEnd = 1 << 14,
        stPredicate = 1 << 15,
        stValue = 1 << 16,
        stIsNull = 1 << 17,
        stIsNotNull = 1 << 18,
        stLike = 1 << 19,
        stAnd = 1 << 20,
        stOr = 1 << 21,
        stNumber = 1 << 22,
        stAllFields = 1 << 23,
        stComment = 1 << 24,
        stDistinct = 1 << 25
    }

    [TUnitName("Borland.Vcl.DBCommon")]
    public enum TCANOperator : byte
    {
        /// <summary>
        /// Ordinals start at 0 with coNOTDEFINED and follow declaration order to coASSIGN, so
        /// inserting a member would change every later number.
        /// </summary>
        coNOTDEFINED, coISBLANK, coNOTBLANK, coEQ, coNE, coGT, coLT, coGE, coLE, coNOT, coAND, coOR, coTUPLE2, coFIELD2,
        coCONST2, coMINUS, coADD, coSUB, coMUL, coDIV, coMOD, coREM, coSUM, coCOUNT, coMIN, coMAX, coAVG, coCONT, coUDF2,
        coCONTINUE2, coLIKE, coIN, coLIST2, coUPPER, coLOWER, coFUNC2, coLISTELEM2, coASSIGN
    }

    /// <summary>Where the SQL scanner stands: the text, the start of the current token and the section it is in.</summary>
    [TUnitName("Borland.Vcl.DBCommon")]
    public struct SqlParseState
    {
        public string SQL;
        public int TokenStart;
        public bool DotStart;
        public TSQLToken CurSection;
    }

    [TUnitName("Borland.Vcl.DBCommon")]
    public struct SqlParamsState
    {
        public string SQL;
        public TParams Params;
        public bool Native;
        public string QuoteChar;
    }

    [TUnitName("Borland.Vcl.DBCommon")]
    public struct StringScanState
    {
        public string Origin;
        public int Current;
        public int Len;
    }

    [TUnitName("Borland.Vcl.DBCommon")]
    public struct TFieldInfo
    {
        public string DatabaseName;
        public string TableName;
        public string OriginalFieldName;
    }

    [Flags]
    [TUnitName("Borland.Vcl.SysUtils")]
    public enum TReplaceFlags : byte
    {
        /// <summary>
        /// The two flags combine with OR; rfReplaceAll | rfIgnoreCase = 0x3.
        /// </summary>
        rfReplaceAll = 0x1,
        rfIgnoreCase = 0x2
    }
}
