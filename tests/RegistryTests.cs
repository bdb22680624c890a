/*
 * Checks TRegistry, the two INI-style registry wrappers and the COM registration helpers against a
 * real registry tree. xUnit creates one instance per test and calls Dispose afterwards, so each
 * test starts without values left over from the others. Tests open keys by absolute and relative
 * paths, write typed values, read them back, and check both results and exception messages.
 */
using System;
using Borland.Delphi;
using Borland.Vcl;
using Borland.Vcl.Units;
using Xunit;

// The registry jobs run against the registry stand-in (Mono's file registry), under
// HKEY_CURRENT_USER\Software\EnterpriseTest, which each test deletes at its end. Mono keeps key names in lower case.
public class RegistryTests : IDisposable
{
    /// <summary>
    /// The leading backslash makes the path absolute from the root, whatever key is open;
    /// CurrentPath reports it without that backslash.
    /// </summary>
    const string TestKey = @"\Software\EnterpriseTest";
    /// <summary>
    /// unchecked is needed because the HRESULT has its high bit set, which is beyond int's positive
    /// range.
    /// </summary>
    const int E_FAIL = unchecked((int)0x80004005);

    public void Dispose()
    {
        // Removing the whole test tree after each test also clears keys left behind by a test that
        // failed partway.
        TRegistry Reg = new TRegistry();
        Reg.DeleteKey(TestKey);
        Reg.Free();
    }

    [Fact]
    public void RegistryKeepsValuesOfEachTypeAndListsThem()
    {
        TRegistry Reg = new TRegistry();
        Assert.True(Reg.OpenKey(TestKey, true));
        Reg.WriteString("Name", "Grüße aus Köln");
        Reg.WriteInteger("Count", -7);
        Reg.WriteBool("Enabled", true);
        Reg.WriteFloat("Ratio", 0.125);
        Reg.WriteDateTime("Stamp", (TDateTime)40179.75);
        Reg.WriteCurrency("Price", (Currency)12.3456);
        // Three bytes are stored, and reading into an 8-byte buffer returns 3, the number actually
        // held.
        Reg.WriteBinaryData("Blob", new byte[] { 1, 2, 250 }, 3);
        Assert.True(Reg.CreateKey("Child"));

        Assert.Equal("Grüße aus Köln", Reg.ReadString("Name"));
        Assert.Equal(-7, Reg.ReadInteger("Count"));
        Assert.True(Reg.ReadBool("Enabled"));
        Assert.Equal(0.125, Reg.ReadFloat("Ratio"));
        Assert.Equal(40179.75, (double)Reg.ReadDateTime("Stamp"));
        Assert.Equal(12.3456, (double)Reg.ReadCurrency("Price"));
        byte[] Buffer = new byte[8];
        Assert.Equal(3, Reg.ReadBinaryData("Blob", Buffer, Buffer.Length));
        Assert.Equal(new byte[] { 1, 2, 250 }, new[] { Buffer[0], Buffer[1], Buffer[2] });

        TStringList Names = new TStringList();
        Reg.GetValueNames(Names);
        // All seven written values are listed; GetKeyNames then refills the same list, so the
        // count of 1 shows that its earlier contents were replaced.
        Assert.Equal(7, Names.Count);
        Assert.True(Names.IndexOf("Price") >= 0);
        Reg.GetKeyNames(Names);
        Assert.Equal(1, Names.Count);
        // The final true makes the comparison ignore case, because the key name comes back as
        // "child".
        Assert.Equal("child", Names[0], true);
        Assert.True(Reg.ValueExists("Blob") && Reg.KeyExists("Child") && Reg.HasSubKeys());
        TRegDataInfo Info = new TRegDataInfo();
        Assert.True(Reg.GetDataInfo("Count", ref Info));
        Assert.Equal(TRegDataType.rdInteger, Info.RegData);
        // An integer value is reported with the integer type and a 4-byte size.
        Assert.Equal(4u, Info.DataSize);

        // Reading a string value as an integer raises a registry error that names the value.
        ERegistryException E = Assert.Throws<ERegistryException>(() => Reg.ReadInteger("Name"));
        Assert.Equal("The registry value Name could not be read", E.Message);

        Assert.True(Reg.DeleteValue("Name"));
        Assert.False(Reg.ValueExists("Name"));
        Reg.CloseKey();
        // After CloseKey the absolute path deletes the whole test tree.
        Assert.True(Reg.DeleteKey(TestKey));
        Assert.False(Reg.KeyExists(TestKey));
        Reg.Free();
    }

    [Fact]
    public void IniFilesOverTheRegistryKeepSectionsAndIdents()
    {
        // The path has no leading backslash. Sections map to subkeys of the Ini key and idents map
        // to values in them.
        TRegIniFile Ini = new TRegIniFile(@"Software\EnterpriseTest\Ini");
        Ini.WriteString("main", "Title", "Report");
        Ini.WriteInteger("main", "Copies", 3);
        Ini.WriteBool("print", "Duplex", true);
        Assert.Equal("Report", Ini.ReadString("main", "Title", ""));
        Assert.Equal(3, Ini.ReadInteger("main", "Copies", 0));
        Assert.True(Ini.ReadBool("print", "Duplex", false));
        Assert.Equal("none", Ini.ReadString("main", "Missing", "none"));
        TStringList Lines = new TStringList();
        Ini.ReadSectionValues("main", Lines);
        // ReadSectionValues fills Name=Value lines, so the value of Copies can be looked up by
        // name.
        Assert.Equal("3", Lines.get_Values("Copies"));
        Ini.Free();

        // The second wrapper opens the same path, so it reads what TRegIniFile wrote.
        TRegistryIniFile RegIni = new TRegistryIniFile(@"Software\EnterpriseTest\Ini");
        Assert.Equal("Report", RegIni.ReadString("main", "Title", ""));
        RegIni.WriteInteger("main", "Copies", 4);
        Assert.Equal(4, RegIni.ReadInteger("main", "Copies", 0));
        RegIni.WriteFloat("print", "Scale", 1.5);
        Assert.Equal(1.5, RegIni.ReadFloat("print", "Scale", 0));
        RegIni.ReadSection("print", Lines);
        // The print section holds Duplex and Scale, which gives two idents.
        Assert.Equal(2, Lines.Count);
        RegIni.ReadSections(Lines);
        Assert.Equal(new[] { "main", "print" }, new[] { Lines[0], Lines[1] });
        RegIni.EraseSection("print");
        RegIni.ReadSections(Lines);
        Assert.Equal(1, Lines.Count);
        // Once the print section is erased, reading Scale falls back to the default of 0.5.
        Assert.Equal(0.5, RegIni.ReadFloat("print", "Scale", 0.5));
        RegIni.Dispose();
    }

    [Fact]
    public void ComHelpersCheckResultsAndLookUpRegisteredClasses()
    {
        ComObj.OleCheck(0);
        // A failing code becomes an EOleSysError that keeps the code and shows it in hexadecimal
        // in its message.
        EOleSysError E = Assert.Throws<EOleSysError>(() => ComObj.OleCheck(E_FAIL));
        Assert.Equal(E_FAIL, E.ErrorCode);
        Assert.Equal("OLE operation failed with code 80004005", E.Message);

        Guid ClassID = new Guid("{5E1A7C02-3B9D-4F60-9A11-2C8E0D4B7F35}");
        // The ProgID-to-CLSID entry and the reverse CLSID-to-ProgID entry let lookups work in both
        // directions.
        ComObj.CreateRegKey(@"EnterpriseTest.Printer\CLSID", "", ClassID.ToString("B"), Windows.HKEY_CLASSES_ROOT);
        ComObj.CreateRegKey(@"CLSID\" + ClassID.ToString("B") + @"\ProgID", "", "EnterpriseTest.Printer", Windows.HKEY_CLASSES_ROOT);
        try
        {
            Assert.Equal(ClassID, ComObj.ProgIDToClassID("EnterpriseTest.Printer"));
            Assert.Equal("EnterpriseTest.Printer", ComObj.ClassIDToProgID(ClassID));
            // An unknown ProgID and an unregistered class each produce their own error code.
            Assert.Equal(Windows.CO_E_CLASSSTRING,
                Assert.Throws<EOleSysError>(() => ComObj.ProgIDToClassID("EnterpriseTest.Missing")).ErrorCode);
            Guid Unregistered = new Guid("{0F9E8D7C-6B5A-4938-8271-605F4E3D2C1B}");
            Assert.Equal(Windows.REGDB_E_CLASSNOTREG,
                Assert.Throws<EOleSysError>(() => ComObj.CreateRemoteComObject("", Unregistered)).ErrorCode);
        }
        finally
        {
            // Child keys are deleted before their parents.
            ComObj.DeleteRegKey(@"EnterpriseTest.Printer\CLSID", Windows.HKEY_CLASSES_ROOT);
            ComObj.DeleteRegKey("EnterpriseTest.Printer", Windows.HKEY_CLASSES_ROOT);
            ComObj.DeleteRegKey(@"CLSID\" + ClassID.ToString("B") + @"\ProgID", Windows.HKEY_CLASSES_ROOT);
            ComObj.DeleteRegKey(@"CLSID\" + ClassID.ToString("B"), Windows.HKEY_CLASSES_ROOT);
        }
    }

    [Fact]
    public void RelativeKeysFollowTheOpenKeyAndAbsoluteOnesTheRoot()
    {
        TRegistry Reg = new TRegistry();
        Assert.True(Reg.OpenKey(TestKey, true));
        Assert.Equal(@"Software\EnterpriseTest", Reg.CurrentPath);
        // A relative path nests under the open key, so "Level1" is looked up below Level2 and is
        // not found there.
        Assert.True(Reg.OpenKey(@"Level1\Level2", true));
        Assert.Equal(@"Software\EnterpriseTest\Level1\Level2", Reg.CurrentPath);
        Assert.False(Reg.KeyExists("Level1"));
        Assert.True(Reg.KeyExists(TestKey + @"\Level1"));
        Assert.True(Reg.OpenKey(TestKey + @"\Level1", false));
        Assert.True(Reg.KeyExists("Level2"));
        // Without an open key, relative paths are resolved from the root, so "Level2" is no longer
        // found, while the full path from the root still is.
        Reg.CloseKey();
        Assert.False(Reg.KeyExists("Level2"));
        Assert.True(Reg.KeyExists(@"Software\EnterpriseTest\Level1\Level2"));
        Reg.Free();
    }

    [Fact]
    public void RegistryReportsMissingKeysWrongTypesAndRefusedWrites()
    {
        TRegistry Reg = new TRegistry();
        // Without the create flag, opening a missing key fails, and deleting a missing key returns
        // false.
        Assert.False(Reg.OpenKey(TestKey + @"\Missing", false));
        Assert.False(Reg.DeleteKey(TestKey + @"\Missing"));
        Assert.True(Reg.OpenKey(TestKey, true));
        Reg.WriteInteger("Count", 5);
        Reg.WriteString("A", "x");
        Assert.Equal("The registry value 'Count' does not hold data of the type asked for",
            Assert.Throws<ERegistryException>(() => Reg.ReadFloat("Count")).Message);
        Assert.Throws<ERegistryException>(() => Reg.ReadInteger("A"));
        // A missing value reads as an empty string, and deleting it returns false.
        Assert.Equal("", Reg.ReadString("Missing"));
        Assert.False(Reg.DeleteValue("Missing"));
        // Once the key is opened read-only, writes are refused with an error that names the value.
        Assert.True(Reg.OpenKeyReadOnly(TestKey));
        Assert.Equal("The registry value Other could not be written",
            Assert.Throws<ERegistryException>(() => Reg.WriteInteger("Other", 1)).Message);
        // The test expects both the connection to an unreachable machine and the hive save to fail
        // without throwing.
        Assert.False(Reg.RegistryConnect(@"\\elsewhere.invalid"));
        Assert.False(Reg.SaveKey(TestKey, "/tmp/EnterpriseTest.hive"));
        Reg.Free();
    }
}
