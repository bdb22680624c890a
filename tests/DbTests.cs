/*
 * Exercises the in-memory dataset layer through xUnit. Two builders define field layouts and open
 * a TDataSet, and each test then appends, edits, posts or cancels records and checks typed field
 * access, validation text, state errors, data links and the SQL text helpers. Field objects are
 * created from the definitions when the set opens, so definitions have to be added before Open.
 * Every field write needs Append or Edit first, and Post or Cancel afterwards to leave that state.
 * The Error helper reduces each expected EDatabaseError to its message, so most checks compare
 * exact strings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Borland.Delphi;
using Borland.Vcl;
using Borland.Vcl.Units;
using Xunit;

public class DbTests
{
    /// <summary>
    /// Eight definitions in the order that GetFieldNames later reports. Id is the only required
    /// field, Name holds at most 10 characters, which the truncation check relies on, and the sizes
    /// 4 and 38 go to the BCD and GUID fields.
    /// </summary>
    static TDataSet Orders()
    {
        TDataSet DataSet = new TDataSet(null);
        DataSet.FieldDefs.Add("Id", TFieldType.ftInteger, 0, true);
        DataSet.FieldDefs.Add("Name", TFieldType.ftString, 10, false);
        DataSet.FieldDefs.Add("Price", TFieldType.ftFloat, 0, false);
        DataSet.FieldDefs.Add("Paid", TFieldType.ftBoolean, 0, false);
        DataSet.FieldDefs.Add("When", TFieldType.ftDateTime, 0, false);
        DataSet.FieldDefs.Add("Total", TFieldType.ftCurrency, 0, false);
        DataSet.FieldDefs.Add("Tax", TFieldType.ftBCD, 4, false);
        DataSet.FieldDefs.Add("Key", TFieldType.ftGuid, 38, false);
        DataSet.Open();
        return DataSet;
    }

    /// <summary>
    /// Builds a second layout for memo, blob, variable-length bytes (size 8) and FMT BCD fields,
    /// which Orders does not cover.
    /// </summary>
    static TDataSet Typed()
    {
        TDataSet DataSet = new TDataSet(null);
        DataSet.FieldDefs.Add("Note", TFieldType.ftMemo, 0, false);
        DataSet.FieldDefs.Add("Photo", TFieldType.ftBlob, 0, false);
        DataSet.FieldDefs.Add("Data", TFieldType.ftVarBytes, 8, false);
        DataSet.FieldDefs.Add("Rate", TFieldType.ftFMTBcd, 0, false);
        DataSet.Open();
        return DataSet;
    }

    /// <summary>
    /// Sets only Id and Name, so every other field of the new record stays null. Id has to be set,
    /// because Post rejects a record whose required field is empty.
    /// </summary>
    static void AddOrder(TDataSet DataSet, int Id, string Name)
    {
        DataSet.Append();
        DataSet.FieldByName("Id").AsInteger = Id;
        DataSet.FieldByName("Name").AsString = Name;
        DataSet.Post();
    }

    /// <summary>
    /// xUnit's Assert.Throws needs the exact exception type, so this fails the test for a derived
    /// or different exception; EConvertError is checked separately for that reason.
    /// </summary>
    static string Error(Action Action)
    {
        return Assert.Throws<EDatabaseError>(Action).Message;
    }

    [Fact]
    public void TypedFieldsWriteAndReadTheirRecords()
    {
        TDataSet DataSet = Orders();
        Guid Key = Guid.NewGuid();
        DataSet.Append();
        DataSet.FieldByName("Id").AsInteger = 1;
        DataSet.FieldByName("Name").AsString = "Widget";
        DataSet.FieldByName("Price").AsFloat = 2.5;
        DataSet.FieldByName("Paid").AsBoolean = true;
        // The TDateTime is built from a plain day number, and the read-back compares it as a
        // double so no calendar conversion takes part.
        DataSet.FieldByName("When").AsDateTime = (TDateTime)45000.5;
        DataSet.FieldByName("Total").AsFloat = 12.34;
        // The BCD field takes text here and is read back as a float below, so 1.25 goes in as a
        // string and comes out as a number.
        DataSet.FieldByName("Tax").AsString = "1.25";
        ((TGuidField)DataSet.FieldByName("Key")).AsGuid = Key;
        DataSet.Post();
        AddOrder(DataSet, 2, "Gadget");

        DataSet.First();
        Assert.Equal(1, DataSet.FieldByName("Id").Value);
        Assert.Equal("Widget", DataSet.FieldByName("Name").AsString);
        Assert.Equal(2.5, DataSet.FieldByName("Price").AsFloat);
        Assert.True(DataSet.FieldByName("Paid").AsBoolean);
        Assert.Equal(45000.5, (double)DataSet.FieldByName("When").AsDateTime);
        Assert.Equal(12.34, DataSet.FieldByName("Total").AsFloat);
        Assert.Equal(1.25, DataSet.FieldByName("Tax").AsFloat);
        Assert.Equal(Key, ((TGuidField)DataSet.FieldByName("Key")).AsGuid);
        // The untyped Value is kept and written into the second record, which shows that a BCD
        // value survives a round trip through the Value setter.
        object Tax = DataSet.FieldByName("Tax").Value;
        DataSet.Next();
        Assert.Equal("Gadget", DataSet.FieldByName("Name").AsString);
        Assert.True(DataSet.FieldByName("Price").IsNull);
        // Next has made the second record current, and Edit is required before its Tax can change.
        DataSet.Edit();
        DataSet.FieldByName("Tax").Value = Tax;
        DataSet.Post();
        Assert.Equal(1.25, DataSet.FieldByName("Tax").AsFloat);
        DataSet.Next();
        // Moving past the last record sets Eof, and RecordCount counts only the two posted
        // records.
        Assert.True(DataSet.Eof);
        Assert.Equal(2, DataSet.RecordCount);

        TDataSet Notes = Typed();
        Notes.Append();
        Notes.FieldByName("Note").AsString = "first note";
        Notes.FieldByName("Photo").AsBytes = new byte[] { 1, 2, 3 };
        Notes.FieldByName("Data").AsBytes = new byte[] { 1, 2, 3 };
        Notes.Post();
        Notes.Append();
        Notes.FieldByName("Note").AsString = "second note";
        Notes.Post();
        Notes.First();
        Notes.Edit();
        Notes.FieldByName("Note").AsString = "changed";
        // Cancel drops the pending "changed" text, so the memo still reads back as "first note".
        Notes.Cancel();
        Assert.Equal("first note", Notes.FieldByName("Note").Value);
        // xUnit compares byte arrays element by element, so the blob must return the same three
        // bytes.
        Assert.Equal(new byte[] { 1, 2, 3 }, Notes.FieldByName("Photo").Value);
        Assert.Equal(new byte[] { 1, 2, 3 }, Notes.FieldByName("Data").AsBytes);
    }

    [Fact]
    public void FieldRulesRangeLengthCharactersNullsAndDisplay()
    {
        TDataSet DataSet = Orders();
        DataSet.Append();
        TIntegerField Id = (TIntegerField)DataSet.FieldByName("Id");
        // With MaxValue 100 the write of 101 is refused, the message reports the range starting at
        // 0, and the field stays null after the failed write.
        Id.MaxValue = 100;
        Assert.Equal("Field 'Id' takes values from 0 to 100, not 101", Error(() => Id.AsInteger = 101));
        Assert.True(Id.IsNull);
        // A 16-character string in the size-10 field is cut to its first 10 characters rather than
        // rejected.
        DataSet.FieldByName("Name").AsString = "ABCDEFGHIJKLMNOP";
        Assert.Equal("ABCDEFGHIJ", DataSet.FieldByName("Name").AsString);
        // IsValidChar depends on the field type: the integer field accepts digits but not letters,
        // and the float field also accepts the decimal point.
        Assert.False(Id.IsValidChar('x'));
        Assert.True(Id.IsValidChar('7'));
        Assert.True(DataSet.FieldByName("Price").IsValidChar('.'));
        Assert.True(Variants.VarIsNull(DataSet.FieldByName("Price").Value));
        // A null date-time field gives an empty string through AsString.
        Assert.Equal("", DataSet.FieldByName("When").AsString);

        ((TFloatField)DataSet.FieldByName("Price")).DisplayFormat = "0.00";
        // DisplayFormat drives DisplayText ("2.50"), while EditFormat drives Text ("2.500"), so
        // the same value 2.5 shows differently in each.
        DataSet.FieldByName("Price").AsFloat = 2.5;
        Assert.Equal("2.50", DataSet.FieldByName("Price").DisplayText);
        ((TFloatField)DataSet.FieldByName("Price")).EditFormat = "0.000";
        Assert.Equal("2.500", DataSet.FieldByName("Price").Text);
        // With this mask the stored text "555123" is kept without literals, and DisplayText
        // inserts the parentheses and the space.
        DataSet.FieldByName("Name").EditMask = "(000) 000;0;_";
        DataSet.FieldByName("Name").AsString = "555123";
        Assert.Equal("(555) 123", DataSet.FieldByName("Name").DisplayText);
        // Assigning a C# null through Value turns the field null again.
        DataSet.FieldByName("Price").Value = null;
        Assert.True(DataSet.FieldByName("Price").IsNull);
        TDataSet Rates = Typed();
        Rates.Append();
        // The FMT BCD field keeps all six decimals of "3.141593" in DisplayText, and a double 2.25
        // written through Value reads back as "2.25".
        Rates.FieldByName("Rate").AsString = "3.141593";
        Assert.Equal("3.141593", Rates.FieldByName("Rate").DisplayText);
        Rates.FieldByName("Rate").Value = 2.25;
        Assert.Equal("2.25", Rates.FieldByName("Rate").AsString);
        ((TFMTBCDField)Rates.FieldByName("Rate")).MaxValue = "10";
        Rates.FieldByName("Rate").AsString = "-2.5";
        Assert.Equal("-2.5", Rates.FieldByName("Rate").AsString);
        Assert.Equal("Field 'Rate' takes values from  to 10, not 11", Error(() => Rates.FieldByName("Rate").AsString = "11"));
    }

    [Fact]
    public void ConversionErrorsNameTheFieldAndTheValue()
    {
        TDataSet DataSet = Orders();
        DataSet.Append();
        // Each conversion failure names the value it received and the field it was written to.
        Assert.Equal("'abc' is not a whole number field 'Id' can take", Error(() => DataSet.FieldByName("Id").AsString = "abc"));
        Assert.Equal("'maybe' is neither true nor false for field 'Paid'", Error(() => DataSet.FieldByName("Paid").AsString = "maybe"));
        // ToString only turns the getter access into a valid lambda statement; the read itself
        // throws because an integer field has no date-time form.
        Assert.Equal("Field 'Id' cannot be read or written as DateTime", Error(() => DataSet.FieldByName("Id").AsDateTime.ToString()));
        // Parsing a malformed BCD throws EConvertError instead of EDatabaseError, so the Error
        // helper cannot be used here.
        Assert.Throws<EConvertError>(() => TBcd.Parse("1.2.3"));
        // The boolean field accepts "t" as true and reports it back as "True".
        DataSet.FieldByName("Paid").AsString = "t";
        Assert.Equal("True", DataSet.FieldByName("Paid").AsString);
    }

    [Fact]
    public void StateErrorsAndTheEditCycle()
    {
        TDataSet DataSet = Orders();
        // Delete on a set with no records is refused before any record exists.
        Assert.Equal("The dataset has no records", Error(() => DataSet.Delete()));
        AddOrder(DataSet, 1, "Widget");
        // After AddOrder's Post the set is browsing again, so a field write or another Post is
        // rejected, and changing a field's Size needs the set to be closed.
        Assert.Equal("The dataset is not editing or inserting a record", Error(() => DataSet.FieldByName("Name").AsString = "x"));
        Assert.Equal("The dataset is not editing or inserting a record", Error(() => DataSet.Post()));
        Assert.Equal("The dataset must be closed for this", Error(() => DataSet.FieldByName("Name").Size = 5));

        DataSet.Edit();
        DataSet.FieldByName("Name").AsString = "Changed";
        DataSet.Cancel();
        Assert.Equal("Widget", DataSet.FieldByName("Name").AsString);
        // An appended record without the required Id cannot be posted. Cancel then discards it, so
        // the count stays at 1.
        DataSet.Append();
        Assert.Equal("Field 'Id' needs a value", Error(() => DataSet.Post()));
        DataSet.Cancel();
        Assert.Equal(1, DataSet.RecordCount);
        // ReadOnly is set while browsing; Edit still succeeds, but the write to that field is
        // refused.
        DataSet.FieldByName("Name").ReadOnly = true;
        DataSet.Edit();
        Assert.Equal("Field 'Name' is read-only", Error(() => DataSet.FieldByName("Name").AsString = "x"));
        DataSet.Delete();
        Assert.Equal(0, DataSet.RecordCount);

        DataSet.Close();
        Assert.Equal("The dataset must be open for this", Error(() => DataSet.Edit()));
    }

    [Fact]
    public void RecordsStayWhileTheDataSetIsReopened()
    {
        // Close removes the field objects (FieldCount 0) but keeps the records, and Open rebuilds
        // the fields with the cursor on the kept record.
        TDataSet DataSet = Orders();
        AddOrder(DataSet, 7, "Kept");
        DataSet.Close();
        Assert.Equal(0, DataSet.FieldCount);
        DataSet.Open();
        Assert.Equal("Kept", DataSet.FieldByName("Name").AsString);
    }

    [Fact]
    public void DefinitionsMakeFieldsAndIndexesAreFound()
    {
        TDataSet DataSet = Orders();
        Assert.Equal(8, DataSet.FieldCount);
        // Field lookup ignores case ("name" finds Name), and the field object's class follows the
        // definition's type.
        Assert.IsType<TStringField>(DataSet.FieldByName("name"));
        Assert.Equal(10, DataSet.FieldByName("Name").Size);
        // FindField returns null for an unknown name, whereas FieldByName throws.
        Assert.Null(DataSet.FindField("Missing"));
        Assert.Equal("There is no field named 'Missing'", Error(() => DataSet.FieldByName("Missing")));
        TStringList Names = new TStringList();
        DataSet.Fields.GetFieldNames(Names);
        // The list is read by index through Range and Select to join the names in definition
        // order.
        Assert.Equal("Id,Name,Price,Paid,When,Total,Tax,Key", string.Join(",", Enumerable.Range(0, Names.Count).Select(I => Names[I])));

        // ByName covers "Name;Id" without regard to case, so "name;id" matches the whole list, and
        // "Name" alone finds it as the leading field.
        DataSet.IndexDefs.Add("ByName", "Name;Id", TIndexOptions.ixCaseInsensitive);
        Assert.Equal("ByName", DataSet.IndexDefs.FindIndexForFields("name;id").Name);
        Assert.Equal("ByName", DataSet.IndexDefs.GetIndexForFields("Name", true).Name);
        // Id is only the second field of ByName, so no index is found for it, and
        // FindIndexForFields raises an error instead of returning null.
        Assert.Null(DataSet.IndexDefs.GetIndexForFields("Id", false));
        Assert.Equal("No index covers the fields 'Id'", Error(() => DataSet.IndexDefs.FindIndexForFields("Id")));
        // Index names are compared without regard to case, so "byname" clashes with ByName.
        Assert.Equal("There is already an index named 'byname'", Error(() => DataSet.IndexDefs.Add("byname", "Id", 0)));
    }

    [Fact]
    public void FieldDefListFlattensChildDefinitions()
    {
        // The set is never opened here, because the test only works with definitions.
        TDataSet DataSet = new TDataSet(null);
        DataSet.FieldDefs.Add("Id", TFieldType.ftInteger, 0, false);
        DataSet.FieldDefs.Add("Address", TFieldType.ftADT, 0, false);
        // AddChild nests City under the ADT definition, and FieldDefList flattens the tree to Id,
        // Address and Address.City, which gives 3 entries and a dotted path for the child.
        TFieldDef City = DataSet.FieldDefs[1].AddChild();
        City.Name = "City";
        City.DataType = TFieldType.ftString;
        Assert.Equal(3, DataSet.FieldDefList.Count);
        Assert.Same(City, DataSet.FieldDefList.Find("Address.City"));
        Assert.Equal("There is no field named 'Town'", Error(() => DataSet.FieldDefList.FieldByName("Town")));
        // "id" clashes with "Id" because case is ignored; the message is not checked, but the
        // definition count staying at 2 shows that nothing was added.
        Error(() => DataSet.FieldDefs.Add("id", TFieldType.ftString, 5, false));
        Assert.Equal(2, DataSet.FieldDefs.Count);
    }

    [Fact]
    public void LookupListConstraintsAndDatabaseErrors()
    {
        TLookupList Lookup = new TLookupList();
        Lookup.Add(1, "one");
        Lookup.Add(2, "two");
        // The lookup list returns the text for a known key and Null for an unknown or null key.
        Assert.Equal("two", Lookup.ValueOfKey(2));
        Assert.True(Variants.VarIsNull(Lookup.ValueOfKey(3)));
        Assert.True(Variants.VarIsNull(Lookup.ValueOfKey(Variants.Null())));

        TCheckConstraints Constraints = new TCheckConstraints(null);
        TCheckConstraint Constraint = Constraints.Add();
        Constraint.CustomConstraint = "Qty > 0";
        Constraint.ErrorMessage = "Qty must be positive";
        // Assign copies the constraint text and its message into the new item, and DisplayName
        // then shows that text.
        Constraints.Add().Assign(Constraint);
        Assert.Equal(2, Constraints.Count);
        Assert.Equal("Qty > 0", Constraints[1].DisplayName);
        Assert.Equal("Qty must be positive", Constraints[1].ErrorMessage);

        TDataSet Named = new TDataSet(null);
        Named.Name = "Orders";
        // Given a named component, DatabaseErrorFmt puts "Orders: " before the formatted resource
        // text, while the null component in the next call adds no prefix.
        Assert.Equal("Orders: There is no field named 'X'", Error(() => Db.DatabaseErrorFmt(
            Borland.Delphi.Units.System.LoadResString(typeof(DBConsts), DBConsts.SFieldNotFound), new object[] { "X" }, Named)));
        Assert.Equal("The dataset must be open for this", Error(() => Db.DatabaseError(
            Borland.Delphi.Units.System.LoadResString(typeof(DBConsts), DBConsts.SDataSetClosed), null)));
    }

    /// <summary>
    /// Writes each data-link callback into Log as text, so a test can compare the exact order of
    /// events.
    /// </summary>
    class Probe : TDataLink
    {
        public List<string> Log = new List<string>();
        protected internal override void ActiveChanged() => Log.Add("active " + Active);
        protected internal override void EditingChanged() => Log.Add("editing " + Editing);
        protected internal override void RecordChanged(TField Field) => Log.Add("record " + (Field == null ? "" : Field.FieldName));
        protected internal override void DataSetScrolled(int Distance) => Log.Add("scrolled " + Distance);
    }

    /// <summary>
    /// Keeps a detail set in step with its master: on each master record change it scans Items from
    /// the first row to the row whose Id equals the master's Id, or to Eof if there is none.
    /// </summary>
    class Detail : TDetailDataLink
    {
        public TDataSet Items;
        protected internal override TDataSet GetDetailDataSet() => Items;
        protected internal override void RecordChanged(TField Field)
        {
            int OrderId = DataSet.FieldByName("Id").AsInteger;
            // The loop has an empty body because the For clauses do all the work: First starts the
            // scan, Next advances it, and the condition stops it on a match.
            for (Items.First(); !Items.Eof && Items.FieldByName("Id").AsInteger != OrderId; Items.Next()) { }
        }
    }

    [Fact]
    public void DataSourceHandsDataSetEventsToItsLinks()
    {
        TDataSet DataSet = Orders();
        // Four records exist, so a three-slot buffer can hold only part of the set.
        for (int I = 1; I <= 4; I++)
            AddOrder(DataSet, I, "Order" + I);
        DataSet.First();
        TDataSource Source = new TDataSource(null);
        List<string> Events = new List<string>();
        Source.OnStateChange += Sender => Events.Add("state " + Source.State);
        Source.OnDataChange += (Sender, Field) => Events.Add("data " + (Field == null ? "" : Field.FieldName));
        Source.DataSet = DataSet;
        Probe Row = new Probe(), Grid = new Probe();
        Row.DataSource = Source;
        // BufferCount is set before the link is attached, which gives Grid three records while Row
        // keeps one.
        Grid.BufferCount = 3;
        Grid.DataSource = Source;
        // Attaching to an active set gives Row exactly one notification, its activation.
        Assert.Equal(new[] { "active True" }, Row.Log);
        Assert.Equal(3, Grid.RecordCount);

        DataSet.Next();
        DataSet.Next();
        DataSet.Next();
        // The first two moves stay inside Grid's three-slot window, so they scroll by 0; the third
        // reaches record 4 and shifts the window by 1, which leaves the cursor in the last slot
        // (ActiveRecord 2).
        Assert.Equal(new[] { "scrolled 0", "scrolled 0", "scrolled 1" }, Grid.Log.GetRange(1, 3));
        Assert.Equal(2, Grid.ActiveRecord);
        // Row's single-record buffer scrolls by 1 on every move, and Edit through the link puts
        // the dataset into edit mode and reports success.
        Assert.True(Row.Edit());
        DataSet.FieldByName("Name").AsString = "Renamed";
        DataSet.Post();
        Assert.Equal(new[] { "active True", "scrolled 1", "scrolled 1", "scrolled 1", "editing True", "record ", "record Name", "editing False", "record " }, Row.Log);
        Assert.Equal(new[] { "state dsBrowse", "data ", "data ", "data ", "data ", "state dsEdit", "data ", "data Name", "state dsBrowse", "data " }, Events);

        // Disabling the source deactivates its links, after which Prior reaches neither the links
        // nor the source's events.
        Source.Enabled = false;
        Assert.Equal("active False", Row.Log.Last());
        int Count = Events.Count;
        DataSet.Prior();
        Assert.Equal("active False", Row.Log.Last());
        Assert.Equal(Count, Events.Count);
        // LinkedDataSet reports Source as its own data source, so linking it back to Source would
        // form a cycle and is refused.
        Assert.Equal("A data source cannot be linked to a dataset that depends on it", Error(() => Source.DataSet = new LinkedDataSet(Source)));
    }

    /// <summary>
    /// Always returns the master source it was given, so it can model a dataset that depends on
    /// that source.
    /// </summary>
    class LinkedDataSet : TDataSet
    {
        readonly TDataSource Master;
        public LinkedDataSet(TDataSource Master) : base(null) { this.Master = Master; }
        protected internal override TDataSource GetDataSource() => Master;
    }

    [Fact]
    public void DetailLinkFollowsItsMasterAndTheDesignerClosesAndReopens()
    {
        // Items get Ids 3, 2, 1 with names Item1 to Item3, so a match lands on a different row
        // position: master Id 2 finds Item2, and master Id 3 finds Item1.
        TDataSet Master = Orders(), Items = Orders();
        for (int I = 1; I <= 3; I++)
        {
            AddOrder(Master, I, "Order" + I);
            AddOrder(Items, 4 - I, "Item" + I);
        }
        Master.First();
        Detail Link = new Detail { Items = Items };
        Link.DataSource = new TDataSource(null) { DataSet = Master };
        Assert.Same(Items, Link.DetailDataSet);
        Master.Next();
        Assert.Equal("Item2", Items.FieldByName("Name").AsString);
        Master.Last();
        Assert.Equal("Item1", Items.FieldByName("Name").AsString);

        // Creating the designer registers it on Master. BeginDesign closes the set and deactivates
        // the link, and EndDesign reopens both with the cursor on the first record.
        TDataSetDesigner Designer = new TDataSetDesigner(Master);
        Assert.Same(Designer, Master.Designer);
        Designer.BeginDesign();
        Assert.False(Master.Active);
        Assert.False(Link.Active);
        Designer.EndDesign();
        Assert.True(Master.Active);
        Assert.True(Link.Active);
        Assert.Equal("Order1", Master.FieldByName("Name").AsString);
        // Freeing the designer clears Master's reference to it.
        Designer.Free();
        Assert.Null(Master.Designer);
    }

    [Fact]
    public void SqlTextUtilities()
    {
        const string Sql = "select a.x, b.y from orders a join items b on a.id=b.id where x=:p order by 2";
        List<string> Tokens = new List<string>();
        TSQLToken Section = TSQLToken.stUnknown, Token;
        string Text;
        // P is a 1-based position that NextSQLToken moves forward through ref.
        int P = 1;
        do
        {
            Token = DBCommon.NextSQLToken(Sql, ref P, out Text, Section);
            // Clause keywords become the new section, and the section passed in decides how the
            // following names are classified, for example TableName after "from" and FieldName
            // after "where".
            if (Token >= TSQLToken.stSelect && Token <= TSQLToken.stForUpdate)
                Section = Token;
            // Substring(2) drops the "st" prefix of the enum name; the final stEnd token carries
            // empty text, so the last entry is "End ".
            Tokens.Add(Token.ToString().Substring(2) + " " + Text);
        } while (Token != TSQLToken.stEnd);
        Assert.Equal("Select select,TableName a,FieldName x,TableName b,FieldName y,From from,TableName orders,TableName a,TableName join,"
            + "TableName items,TableName b,TableName on,TableName a,TableName id=b,FieldName id,Where where,FieldName x=:p,OrderBy order by,Number 2,End ",
            string.Join(",", Tokens));

        Assert.Equal("orders", DBCommon.GetTableNameFromSQL("select * from orders where id = 1"));
        Assert.False(DBCommon.IsMultiTableQuery("select * from orders where id = 1"));
        Assert.True(DBCommon.IsMultiTableQuery(Sql));
        Assert.True(DBCommon.SQLRequiresParams("select * from items where OrderId = :Id"));
        Assert.False(DBCommon.SQLRequiresParams("select * from items"));

        TParams Params = new TParams((MarshalByRefObject)null);
        Params.CreateParam(TFieldType.ftInteger, "OrderId", TParamType.ptInput);
        // With true the detail parameter becomes "?"; without an existing where clause one is
        // added, and otherwise the condition is placed before the existing one, joined with "and".
        Assert.Equal("select * from items  where OrderId = ?", DBCommon.AddParamSQLForDetail(Params, "select * from items", true, ""));
        Assert.Equal("select * from items where OrderId = ? and  shipped = 0",
            DBCommon.AddParamSQLForDetail(Params, "select * from items where shipped = 0", true, ""));

        TDataSet DataSet = Orders();
        // The "1" in the order-by list refers to the first field, Id, and only Name is listed as
        // descending; without an order-by clause the result is null.
        TIndexDef Index = DBCommon.GetIndexForOrderBy("select * from orders order by Name desc, 1", DataSet);
        Assert.Equal("Name;Id", Index.Fields);
        Assert.Equal("Name", Index.DescFields);
        Assert.Null(DBCommon.GetIndexForOrderBy("select * from orders", DataSet));

        TFieldInfo Info = new TFieldInfo();
        // A three-part dotted name splits into database, table and original field name.
        Assert.True(DBCommon.GetFieldInfo("sales.orders.id", ref Info));
        Assert.Equal("sales|orders|id", Info.DatabaseName + "|" + Info.TableName + "|" + Info.OriginalFieldName);
    }

    [Fact]
    public void SqlQuotedNamesCommentsAndMultiTableCases()
    {
        // Quoted names come back without their quotes, a dotted table name stays whole, and both
        // block and line comments are skipped while the table is found.
        Assert.Equal("my table", DBCommon.GetTableNameFromSQL("select \"a b\" from \"my table\" where c = 1"));
        Assert.Equal("sales.orders", DBCommon.GetTableNameFromSQL("select * from sales.orders"));
        Assert.Equal("orders", DBCommon.GetTableNameFromSQL("select * from /* main */ orders // from items\n where id = 1"));
        Assert.False(DBCommon.IsMultiTableQuery("select * from orders /* one table */ where id = 1"));
        Assert.True(DBCommon.IsMultiTableQuery("select * from orders, items"));
        Assert.True(DBCommon.IsMultiTableQuery("select * from orders o inner join items i on o.id = i.id"));
        // A parameter that appears only inside a comment does not count.
        Assert.False(DBCommon.SQLRequiresParams("select * from t /* where x = :p */"));

        TFieldInfo Info = new TFieldInfo();
        // Quoted parts may contain dots without being split, and an unqualified name returns
        // false.
        Assert.True(DBCommon.GetFieldInfo("\"my db\".\"or.ders\".id", ref Info));
        Assert.Equal("my db|or.ders|id", Info.DatabaseName + "|" + Info.TableName + "|" + Info.OriginalFieldName);
        Assert.False(DBCommon.GetFieldInfo("id", ref Info));

        TParams Params = new TParams((MarshalByRefObject)null);
        Params.CreateParam(TFieldType.ftInteger, "Order\"Id", TParamType.ptInput);
        // With false and a double-quote character, the name is quoted with its inner quote
        // doubled, used as a ":name" parameter, and inserted ahead of "order by".
        Assert.Equal("select * from items  where \"Order\"\"Id\" = :\"Order\"\"Id\" order by 1",
            DBCommon.AddParamSQLForDetail(Params, "select * from items order by 1", false, "\""));
    }
}
