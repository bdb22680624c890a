/*
 * Tests the runtime library routines: SQL timestamps (parsing, adding spans, formatting,
 * validation), TDateTime's day count, date and number formatting and parsing, variants, SQL
 * parameter parsing and string routines. Expected error messages are built from the library's own
 * resource strings through Text and SysUtils.Format, not copied as literals. Stamp fixes one
 * timestamp layout so that results compare as plain strings.
 */
using System;
using Borland.Delphi;
using Borland.Vcl;
using Borland.Vcl.Units;
using Xunit;

public class RtlTests
{
    /// <summary>
    /// Loads the resource string with this key from the unit type's resources.
    /// </summary>
    static string Text(Type Unit, string Key) => Borland.Delphi.Units.System.LoadResString(Unit, Key);

    /// <summary>
    /// nn stands for minutes and mm for the month.
    /// </summary>
    static string Stamp(TSQLTimeStamp Value) => SqlTimSt.SQLTimeStampToStr("yyyy-mm-dd hh:nn:ss", Value);

    [Fact]
    public void SqlTimeStampParsesAddsFormatsComparesAndConverts()
    {
        TSQLTimeStamp T = SqlTimSt.StrToSQLTimeStamp("2024-02-28 23:59:30");
        // A timestamp built from a day count acts as a span of that many days. A default one with
        // only Minute set is a two-minute span.
        TSQLTimeStamp OneDay = new TSQLTimeStamp(1), TwoMinutes = default(TSQLTimeStamp);
        TwoMinutes.Minute = 2;
        Assert.Equal("2024-02-29 23:59:30", Stamp(T + OneDay));
        // 23:59:30 plus two minutes is 00:01:30, which carries into the next day. The format shows
        // only hours, minutes and a two-digit year.
        Assert.Equal("29.02.24 00:01", SqlTimSt.SQLTimeStampToStr("dd.mm.yy hh:nn", T + TwoMinutes));
        Assert.True(T < T + OneDay && T + OneDay > T);
        Assert.Equal(T, SqlTimSt.DateTimeToSQLTimeStamp(SqlTimSt.SQLTimeStampToDateTime(T)));
        TSQLTimeStamp Parsed = T;
        // On failure the ref argument is reset to an empty timestamp, even though it held a valid
        // value.
        Assert.False(SqlTimSt.TryStrToSQLTimeStamp("28 Feb 2024", ref Parsed));
        Assert.True(Parsed.IsEmpty());
        Assert.Equal(Text(typeof(DBConsts), DBConsts.SCouldNotParseTimeStamp),
            Assert.Throws<EConvertError>(() => SqlTimSt.StrToSQLTimeStamp("not a date")).Message);
        TSQLTimeStamp April31 = SqlTimSt.StrToSQLTimeStamp("2024-04-30");
        // Setting a field directly skips validation. CheckSqlTimeStamp is what rejects day 31 of a
        // 30-day month, and month 13 below.
        April31.Day = 31;
        Assert.Equal(Text(typeof(DBConsts), DBConsts.SInvalidSqlTimeStamp),
            Assert.Throws<EConvertError>(() => SqlTimSt.CheckSqlTimeStamp(April31)).Message);
        April31.Month = 13;
        Assert.Throws<EConvertError>(() => SqlTimSt.CheckSqlTimeStamp(April31));
    }

    [Theory]
    [InlineData("2023-12-31 23:59:30", 0, 1, "2024-01-01 00:00:30")]
    [InlineData("2023-02-28 10:00:00", 1, 0, "2023-03-01 10:00:00")]
    [InlineData("1900-02-28 10:00:00", 1, 0, "1900-03-01 10:00:00")]
    [InlineData("2000-02-28 10:00:00", 1, 0, "2000-02-29 10:00:00")]
    [InlineData("2024-01-31 23:00:00", 1, 60, "2024-02-02 00:00:00")]
    public void AddingCarriesOverMonthAndYearEndsByTheLeapYearRule(string Start, int Days, int Minutes, string Expected)
    {
        // Each field carries into the next one up. 1900 is no leap year because it is divisible by
        // 100 but not by 400, while 2000 is a leap year. 23:00 plus one day and 60 minutes lands
        // on 00:00 two days later.
        TSQLTimeStamp Span = new TSQLTimeStamp(Days);
        Span.Minute = (ushort)Minutes;
        Assert.Equal(Expected, Stamp(SqlTimSt.StrToSQLTimeStamp(Start) + Span));
    }

    [Fact]
    public void DateTimeCountsDaysFrom30December1899AndRejectsDaysThatDoNotExist()
    {
        // Days are counted from 30 December 1899, so 1 January 1900 is day 2, and noon adds 0.5,
        // giving 2.5.
        Assert.Equal(2.5, (double)new TDateTime(1900, 1, 1, 12, 0, 0, 0));
        // Before day 0 the integer part counts days back and the fraction still adds the time. So
        // 06:00 on the 29th is -1 day with 0.25 of time, giving -1.25 rather than -0.75.
        Assert.Equal(-1.25, (double)new TDateTime(1899, 12, 29, 6, 0, 0, 0));
        ushort Y, M, D, H, N, S, Z;
        TDateTime.DecodeDateTime((TDateTime)(-1.25), out Y, out M, out D, out H, out N, out S, out Z);
        Assert.Equal(new ushort[] { 1899, 12, 29, 6, 0, 0, 0 }, new[] { Y, M, D, H, N, S, Z });
        // DayOfWeek counts from 1 for Sunday, so a Thursday gives 5.
        Assert.Equal(5, SysUtils.StrToDate("2024-02-29").DayOfWeek());
        Assert.Equal(0.75, (double)SysUtils.StrToDateTime("2024-02-29 18:00").Time());
        // A month and hour without leading zeros parse, and so does a 12-hour clock with PM: 1:05
        // PM is 13:05.
        Assert.Equal(new TDateTime(2024, 2, 29, 13, 5, 0, 0), SysUtils.StrToDateTime("2024-2-29 1:05 PM"));
        Assert.Equal(SysUtils.Format(Text(typeof(SysConst), SysConst.SInvalidDate), "2024-04-31"),
            Assert.Throws<EConvertError>(() => SysUtils.StrToDate("2024-04-31")).Message);
        Assert.Throws<EConvertError>(() => SysUtils.StrToDate("2023-02-29"));
        Assert.Throws<EConvertError>(() => SysUtils.StrToTime("24:00"));
        Assert.Throws<EConvertError>(() => new TDateTime(2024, 13, 1, 0, 0, 0, 0));
    }

    [Fact]
    public void DateTimeToStringFollowsTheFormatSpecifiers()
    {
        string Result = null;
        TDateTime Value = new TDateTime(2024, 2, 9, 13, 5, 7, 42);
        // dddd and mmm give the long day and short month names, d and h drop leading zeros, and
        // zzz gives three-digit milliseconds. Because am/pm is present, h uses the 12-hour clock,
        // so 13:05 prints as 1:05 pm.
        SysUtils.DateTimeToString(ref Result, "dddd d mmm yyyy h:mm:ss.zzz am/pm", Value);
        Assert.Equal("Friday 9 Feb 2024 1:05:07.042 pm", Result);
        // '/' becomes the date separator, '-' here, and text in either quote style is copied
        // literally. Without am/pm, hh uses the 24-hour clock.
        SysUtils.DateTimeToString(ref Result, "ddd dd/mm/yy 'at' hh\"h\"nn", Value);
        Assert.Equal("Fri 09-02-24 at 13h05", Result);
        // DateTimeToStr leaves out the time part at midnight.
        Assert.Equal("2024-02-09", SysUtils.DateTimeToStr(new TDateTime(2024, 2, 9, 0, 0, 0, 0)));
        Assert.Equal("2024-02-09 13:05:07", SysUtils.DateTimeToStr(Value));
    }

    [Fact]
    public void FloatsAndCurrencyFormatAsDelphiFormatsThem()
    {
        // For ffFixed and ffNumber the last argument is the number of decimals, so ffNumber rounds
        // .899 to .90 and adds thousands separators. For ffExponent, precision 5 keeps five
        // significant digits.
        Assert.Equal("1234.50", SysUtils.FloatToStrF(1234.5, TFloatFormat.ffFixed, 15, 2));
        Assert.Equal("1,234,567.90", SysUtils.FloatToStrF(1234567.899, TFloatFormat.ffNumber, 15, 2));
        Assert.Equal("1.2345E+03", SysUtils.FloatToStrF(1234.5, TFloatFormat.ffExponent, 5, 2));
        Assert.Equal("0.1", SysUtils.FloatToStrF(0.1, TFloatFormat.ffGeneral, 15, 0));
        // ffGeneral switches to scientific notation for very large or small values, with no plus
        // sign and no zero padding in the exponent.
        Assert.Equal("1E20", SysUtils.FloatToStrF(1e20, TFloatFormat.ffGeneral, 15, 0));
        Assert.Equal("-1.5E-6", SysUtils.FloatToStrF(-0.0000015, TFloatFormat.ffGeneral, 15, 0));
        Assert.Equal("($1,234.50)", SysUtils.CurrToStrF((Currency)(-1234.5), TFloatFormat.ffCurrency, 2));
        // FromOACurrency takes the value scaled by 10000, so long.MaxValue is the largest
        // Currency, shown with all four decimals.
        Assert.Equal("922337203685477.5807", SysUtils.CurrToStrF(Currency.FromOACurrency(long.MaxValue), TFloatFormat.ffGeneral, 0));
        Assert.Equal("1,234,567.89", SysUtils.FormatFloat("#,##0.00", 1234567.891));
        // A second section formats negative values without their minus sign, and a third one
        // formats zero; quoted text is copied as is.
        Assert.Equal("(2.5) zero 50%", SysUtils.FormatFloat("0.0;(0.0)", -2.5) + " " + SysUtils.FormatFloat("0;-0;'zero'", 0)
            + " " + SysUtils.FormatCurr("0%", (Currency)50.0));
        // Rounding 2.5 gives 2, the even neighbour, so adding 1 makes 3.
        Assert.Equal(3L, Currency.op_Round((Currency)2.5) + 1);
    }

    [Fact]
    public void TextToNumberRaisesConvertErrorsWithTheirTexts()
    {
        // Leading blanks are skipped and the $ prefix reads hexadecimal, so $1F is 31.
        Assert.Equal(31, SysUtils.StrToInt(" $1F"));
        Assert.Equal(-12, SysUtils.StrToIntDef("-12", 7));
        Assert.Equal(7, SysUtils.StrToIntDef("12a", 7));
        Assert.Equal(SysUtils.Format(Text(typeof(SysConst), SysConst.SInvalidInteger), "12a"),
            Assert.Throws<EConvertError>(() => SysUtils.StrToInt("12a")).Message);
        // Blanks on both sides are ignored, and -1.50025E3 is -1500.25. Only '.' is accepted as
        // the decimal point.
        Assert.Equal(-1500.25, SysUtils.StrToFloat(" -1.50025E3 "));
        Assert.Equal(SysUtils.Format(Text(typeof(SysConst), SysConst.SInvalidFloat), "1,5"),
            Assert.Throws<EConvertError>(() => SysUtils.StrToFloat("1,5")).Message);
        Currency Value;
        // Text is rounded to Currency's four decimals, so 12.34567 becomes 12.3457. 1E16 is beyond
        // Currency's range and fails.
        Assert.True(SysUtils.TryStrToCurr("12.34567", out Value) && Value == (Currency)12.3457);
        Assert.False(SysUtils.TryStrToCurr("1E16", out Value));
    }

    [Fact]
    public void VariantsHoldNullArraysAndConvertByTargetType()
    {
        object V = Variants.VarArrayCreate(new[] { 0, 1 }, 12);
        VariantHelper.set_Items(V, new[] { 1 }, Variants.Null());
        Assert.True(Variants.VarIsArray(V) && Variants.VarIsNull(VariantHelper.get_Items(V, new[] { 1 })));
        // The array was created with bounds 0 to 1, and dimensions are counted from 1.
        Assert.Equal(1, Variants.VarArrayHighBound(V, 1));
        Assert.True(VariantHelper.op_Equality(Variants.Null(), Variants.Null()) && VariantHelper.op_Equality(2, 2.0));
        // Null differs from 0, and two strings compare as text, so "2" and "2.0" differ.
        Assert.False(VariantHelper.op_Equality(Variants.Null(), 0) || VariantHelper.op_Equality("2", "2.0"));
        // The target type picks the conversion from the string.
        double D = VariantHelper.op_Implicit((object)"2.5");
        bool B = VariantHelper.op_Implicit((object)"true");
        TDateTime T = VariantHelper.op_Implicit((object)"2024-02-29");
        Assert.Equal(new object[] { 2.5, true, new TDateTime(2024, 2, 29, 0, 0, 0, 0), "" }, new object[] { D, B, T, Variants.VarToStr(Variants.Null()) });
        // Null converts to an empty string but not to a number.
        Assert.Throws<InvalidCastException>(() => { double X = VariantHelper.op_Implicit(Variants.Null()); });
    }

    [Fact]
    public void ParamsParseSqlFindAssignAndCompare()
    {
        // The cast picks the constructor overload that takes a MarshalByRefObject.
        TParams Params = new TParams((MarshalByRefObject)null);
        // With true, each :name becomes ? and gets a parameter. A double-quoted name may hold
        // spaces, and colons inside an SQL string literal stay as they are.
        string Sql = Params.ParseSQL("select * from T where A = :A and B = :\"B C\" and C = '::x'", true);
        Assert.Equal("select * from T where A = ? and B = ? and C = '::x'", Sql);
        Assert.Equal(new[] { "A", "B C" }, new[] { Params[0].Name, Params[1].Name });
        Assert.Equal(2, Params.Count);
        Params.set_ParamValues("A", 5);
        Params.ParamByName("b c").Value = "text";
        // A semicolon-separated list returns those values as an array in the order listed. Name
        // lookup ignores case, and the data type follows the value assigned.
        Assert.Equal(new object[] { 5, "text" }, (object[])Params.get_ParamValues("A;B C"));
        Assert.Equal(TFieldType.ftInteger, Params[0].DataType);
        Assert.Equal(SysUtils.Format(Text(typeof(DBConsts), DBConsts.SParameterNotFound), "D"),
            Assert.Throws<EDatabaseError>(() => Params.ParamByName("D")).Message);
        TParams Copy = new TParams((MarshalByRefObject)null);
        Copy.ParseSQL("update T set A = :A where B = :\"B C\"", true);
        // The names match but no values have been set, so the lists differ until AssignValues
        // copies the values across.
        Assert.False(Copy.IsEqual(Params));
        Copy.AssignValues(Params);
        Assert.True(Copy.IsEqual(Params));
    }

    [Fact]
    public void ParseSqlUndoublesColonsAndSharesTheValueOfOneName()
    {
        TParams Params = new TParams((MarshalByRefObject)null);
        // A doubled colon becomes one literal colon, a single-quoted name may hold spaces, and a
        // name used twice gets one entry per use.
        Assert.Equal("select a:int, ? from T where b = ? or c = ?", Params.ParseSQL("select a::int, :x from T where b = :'y z' or c = :x", true));
        Assert.Equal(new[] { "x", "y z", "x" }, new[] { Params[0].Name, Params[1].Name, Params[2].Name });
        Params[0].Value = 1.5;
        // Both entries for x share one value.
        Assert.Equal(1.5, Params[2].Value);
        // With false the SQL is still rewritten, but the parameter list stays as it was.
        Assert.Equal("select ? from T", Params.ParseSQL("select :x from T", false));
        Assert.Equal(3, Params.Count);
    }

    [Fact]
    public void StringRoutinesKeepTheirDelphiRules()
    {
        // Without rfReplaceAll only the first match changes, and rfIgnoreCase lets the lower-case
        // b match first.
        Assert.Equal("a-b-c", SysUtils.StringReplace("a.b.c", ".", "-", TReplaceFlags.rfReplaceAll));
        Assert.Equal("x.B.b", SysUtils.StringReplace("b.B.b", "B", "x", TReplaceFlags.rfIgnoreCase));
        int Pos = 1;
        // Pos is 1-based. The doubled quote is undoubled, and Pos ends on the character after the
        // closing quote: 8, after seven quoted characters.
        Assert.Equal("it's", SysUtils.DequotedStr("'it''s' rest", '\'', ref Pos));
        Assert.Equal(8, Pos);
        Assert.Equal("a b", SysUtils.Trim("\t a b \r\n"));
        // The search starts at position 2 and finds the second ab at 4. A count longer than the
        // string returns all of it.
        Assert.Equal(4, StrUtils.PosEx("ab", "abcab", 2));
        Assert.Equal("ab", StrUtils.RightStr("ab", 5));
    }
}
