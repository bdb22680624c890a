/*
 * Maps INI-style section and identifier access onto the Windows registry. TRegIniFile extends
 * TRegistry so that a section is a subkey and an identifier is a value name. TRegistryIniFile
 * offers the same data through the TCustomIniFile interface by holding one TRegIniFile and either
 * forwarding each call to it or reimplementing the call. Most section methods follow one sequence:
 * GetKey opens the section handle, the current key is saved and switched to that handle, the value
 * is read or written, the saved key is restored, and the handle is closed, with each undo step in
 * its own finally block. Write methods call CreateKey first, and reads fall back to the caller's
 * default when the section or the value is missing.
 */
using System;
using System.Drawing;

namespace Borland.Vcl
{
  //---TRegIniFile class
  // ============================================================
  public class TRegIniFile : TRegistry
  {
    /// <summary>
    /// Access mask that the one-argument constructors pass on, so they request full key access
    /// unless the caller gives another mask.
    /// </summary>
    internal const UInt32 KEY_ALL_ACCESS = 0xF003F;

    /// <summary>
    /// Name of the key opened by the FileName constructors. The parameterless and access-only
    /// constructors leave it null, and the FileName property returns it unchanged.
    /// </summary>
    internal string FFileName;

    public TRegIniFile(String FileName)
      : this(FileName, KEY_ALL_ACCESS) {}

    public TRegIniFile(String FileName, UInt32 AAccess)
      : base (AAccess)
    {
      FFileName = FileName;
      // The key opened here is the current key that each section method saves and switches away
      // from only for the length of one call.
      OpenKey(FileName, true);
    }

    /// <summary>
    /// Opens no key and leaves FFileName null.
    /// </summary>
    public TRegIniFile() {}

    public TRegIniFile(UInt32 AAccess)
      : base (AAccess) {}

    /// <summary>
    /// Returns Default when the section cannot be opened or the value is absent. Otherwise it reads
    /// the value through the inherited single-argument ReadString while the section is the current
    /// key.
    /// </summary>
    public string ReadString(String Section, String Ident, String Default)
    {
      string Result;
      uint ParentKey, OldKey;
      // A zero handle means the section key could not be opened, so the method falls through to
      // Default.
      ParentKey = GetKey(Section);
      if (ParentKey != 0)
      {
        try
        {
          // Saving the current key lets the finally block put it back, so later calls on this
          // object see the key opened by the constructor rather than the section.
          OldKey = CurrentKey;
          SetCurrentKey(ParentKey);
          try
          {
            if (ValueExists(Ident))
              Result = ReadString(Ident);
            else
              Result = Default;
          }
          finally
          {
            // The key is restored before the handle is closed, so the current key never refers to
            // a closed handle.
            SetCurrentKey(OldKey);
          }
        }
        finally
        {
          // Releases the handle that GetKey opened. This runs even when the read throws, so a
          // failing read does not leak the handle.
          Borland.Vcl.Units.Windows.RegCloseKey(ParentKey);
        }
      }
      else
      {
        Result = Default;
      }
      return Result;
    }

    /// <summary>
    /// The value is read as a string and parsed with StrToIntDef. Stored "42" gives 42, while
    /// "abc", an empty string, a missing value or a missing section each give Default.
    /// </summary>
    public Int32 ReadInteger(String Section, String Ident, Int32 Default)
    {
      Int32 Result;
      uint ParentKey, OldKey;
      ParentKey = GetKey(Section);
      if (ParentKey != 0)
      {
        try
        {
          OldKey = CurrentKey;
          SetCurrentKey(ParentKey);
          try
          {
            if (ValueExists(Ident))
            {
              String S = ReadString(Ident);
              Result =
                Borland.Vcl.Units.SysUtils.StrToIntDef(S, Default);
            }
            else
              Result = Default;
          }
          finally
          {
            SetCurrentKey(OldKey);
          }
        }
        finally
        {
          Borland.Vcl.Units.Windows.RegCloseKey(ParentKey);
        }
      }
      else
      {
        Result = Default;
      }
      return Result;
    }

    /// <summary>
    /// Stores the integer as its decimal text, so 42 is written as the string "42", which
    /// ReadInteger parses back.
    /// </summary>
    public void WriteInteger(String Section, String Ident, Int32 Value)
    {
      // Creating the section first lets GetKey below find it even on the first write. If GetKey
      // still returns 0, the write is skipped without an error.
      CreateKey(Section);
      uint ParentKey, OldKey;
      ParentKey = GetKey(Section);
      if (ParentKey != 0)
      {
        try
        {
          OldKey = CurrentKey;
          SetCurrentKey(ParentKey);
          try
          {
            // Calls the inherited two-argument WriteString, not this class's three-argument
            // overload, so the text lands as a value in the current section key.
            WriteString(Ident, Convert.ToString(Value));
          }
          finally
          {
            SetCurrentKey(OldKey);
          }
        }
        finally
        {
          Borland.Vcl.Units.Windows.RegCloseKey(ParentKey);
        }
      }
    }

    /// <summary>
    /// Uses the same create, switch, write, restore and close sequence as WriteInteger, and stores
    /// Value unchanged as a string.
    /// </summary>
    public void WriteString(String Section, String Ident, String Value)
    {
      CreateKey(Section);
      uint ParentKey, OldKey;
      ParentKey = GetKey(Section);
      if (ParentKey != 0)
      {
        try
        {
          OldKey = CurrentKey;
          SetCurrentKey(ParentKey);
          try
          {
            // Only two arguments are passed, so this resolves to the inherited overload and does
            // not recurse.
            WriteString(Ident, Value);
          }
          finally
          {
            SetCurrentKey(OldKey);
          }
        }
        finally
        {
          Borland.Vcl.Units.Windows.RegCloseKey(ParentKey);
        }
      }
    }

    /// <summary>
    /// Reads through ReadInteger with Default mapped to 1 or 0, and any nonzero number gives true.
    /// Stored "0" gives false and "5" gives true, while text that does not parse returns Default.
    /// </summary>
    public bool ReadBool(String Section, String Ident, bool Default)
    {
      return ReadInteger(Section, Ident, Convert.ToInt32(Default)) != 0;
    }

    public void WriteBool(String Section, String Ident, bool Value)
    {
      CreateKey(Section);
      uint ParentKey, OldKey;
      ParentKey = GetKey(Section);
      if (ParentKey != 0)
      {
        try
        {
          OldKey = CurrentKey;
          SetCurrentKey(ParentKey);
          try
          {
            // Convert.ToInt32 maps false to 0 and true to 1, and that index selects the text to
            // store from the Registry unit's Values table.
            WriteString(Ident, Borland.Vcl.Units.Registry.Values[Convert.ToInt32(Value)]);
          }
          finally
          {
            SetCurrentKey(OldKey);
          }
        }
        finally
        {
          Borland.Vcl.Units.Windows.RegCloseKey(ParentKey);
        }
      }
    }

    /// <summary>
    /// Lists the value names of the section into Strings. When the section is missing, Strings is
    /// left untouched.
    /// </summary>
    public void ReadSection(String Section, TStrings Strings)
    {
      uint ParentKey, OldKey;
      ParentKey = GetKey(Section);
      if (ParentKey != 0)
      {
        try
        {
          OldKey = CurrentKey;
          SetCurrentKey(ParentKey);
          try
          {
            // Runs while the section is current, so it enumerates that section's values rather
            // than the values of the base key.
            GetValueNames(Strings);
          }
          finally
          {
            SetCurrentKey(OldKey);
          }
        }
        finally
        {
          Borland.Vcl.Units.Windows.RegCloseKey(ParentKey);
        }
      }
    }

    /// <summary>
    /// Sections are subkeys of the current key, so their names are listed directly without
    /// switching keys.
    /// </summary>
    public void ReadSections(TStrings Strings)
    {
      GetKeyNames(Strings);
    }

    /// <summary>
    /// Builds name=value entries by first collecting the value names and then reading each one as a
    /// string. For example, a value Width holding "640" becomes the entry Width=640.
    /// </summary>
    public void ReadSectionValues(String Section, TStrings Strings)
    {
      TStringList KeyList = new TStringList();
      ReadSection(Section, KeyList);
      // BeginUpdate and EndUpdate bracket the loop so that Strings can defer change handling until
      // all entries are set. The finally block keeps the pair balanced if a read throws.
      Strings.BeginUpdate();
      try
      {
        for (int I = 0; I <= KeyList.Count - 1; I++)
          Strings.set_Values(KeyList[I], ReadString(Section, KeyList[I], ""));
      }
      finally
      {
        Strings.EndUpdate();
      }
    }

    /// <summary>
    /// Deletes the whole section key through the inherited single-argument DeleteKey, not the
    /// two-argument overload below.
    /// </summary>
    public void EraseSection(String Section)
    {
      DeleteKey(Section);
    }

    /// <summary>
    /// Removes one value from the section. When the section is missing, nothing happens.
    /// </summary>
    public void DeleteKey(String Section, String Ident)
    {
      uint ParentKey, OldKey;
      ParentKey = GetKey(Section);
      if (ParentKey != 0)
      {
        try
        {
          OldKey = CurrentKey;
          SetCurrentKey(ParentKey);
          try
          {
            DeleteValue(Ident);
          }
          finally
          {
            SetCurrentKey(OldKey);
          }
        }
        finally
        {
          Borland.Vcl.Units.Windows.RegCloseKey(ParentKey);
        }

      }
    }

    [System.ComponentModel.Browsable(false)]
    public string FileName
    {
      get { string Result = FFileName; return Result; }
    }
  }

  //---TRegistryIniFile class
  // ============================================================
  public class TRegistryIniFile : TCustomIniFile, IDisposable
  {
    /// <summary>
    /// The one registry object that every method goes through. The constructor creates it and
    /// Dispose releases it.
    /// </summary>
    internal TRegIniFile FRegIniFile;
    /// <summary>
    /// Set by Dispose so that a second call does not free FRegIniFile again.
    /// </summary>
    protected internal bool Disposed_;

    public TRegistryIniFile(String FileName)
      : this(FileName, TRegIniFile.KEY_ALL_ACCESS) {}

    /// <summary>
    /// The base receives FileName as the INI file name, while the wrapped TRegIniFile opens the
    /// registry key of the same name with the given access mask.
    /// </summary>
    public TRegistryIniFile(String FileName, UInt32 AAccess)
      : base (FileName)
    {
      FRegIniFile = new TRegIniFile(FileName, AAccess);
    }

    /// <summary>
    /// Frees the wrapped registry only once, and later calls see Disposed_ and do nothing. After
    /// this call FRegIniFile has been freed, so the other methods no longer have a live registry
    /// object.
    /// </summary>
    public virtual void Dispose()
    {
      if (!Disposed_)
      {
        FRegIniFile.Free();
        Disposed_ = true;
      }
    }

    /// <summary>
    /// Uses the same open, switch, read, restore and close sequence as TRegIniFile.ReadString, but
    /// reads with the registry's typed ReadDate.
    /// </summary>
    public override Borland.Delphi.TDateTime ReadDate(String Section, String Name, Borland.Delphi.TDateTime Default)
    {
      Borland.Delphi.TDateTime Result;
      uint ParentKey, OldKey;
      TRegIniFile Reg = FRegIniFile;
      ParentKey = Reg.GetKey(Section);
      if (ParentKey != 0)
      {
        try
        {
          OldKey = Reg.CurrentKey;
          Reg.SetCurrentKey(ParentKey);
          try
          {
            if (Reg.ValueExists(Name))
              Result = Reg.ReadDate(Name);
            else
              Result = Default;
          }
          finally
          {
            Reg.SetCurrentKey(OldKey);
          }
        }
        finally
        {
          Borland.Vcl.Units.Windows.RegCloseKey(ParentKey);
        }
      }
      else
      {
        Result = Default;
      }
      return Result;
    }

    /// <summary>
    /// Same as ReadDate, but reads with the typed ReadDateTime.
    /// </summary>
    public override Borland.Delphi.TDateTime ReadDateTime(String Section, String Name, Borland.Delphi.TDateTime Default)
    {
      Borland.Delphi.TDateTime Result;
      uint ParentKey, OldKey;
      TRegIniFile Reg = FRegIniFile;
      ParentKey = Reg.GetKey(Section);
      if (ParentKey != 0)
      {
        try
        {
          OldKey = Reg.CurrentKey;
          Reg.SetCurrentKey(ParentKey);
          try
          {
            if (Reg.ValueExists(Name))
              Result = Reg.ReadDateTime(Name);
            else
              Result = Default;
          }
          finally
          {
            Reg.SetCurrentKey(OldKey);
          }
        }
        finally
        {
          Borland.Vcl.Units.Windows.RegCloseKey(ParentKey);
        }
      }
      else
      {
        Result = Default;
      }
      return Result;
    }

    /// <summary>
    /// Accepts both storage forms. A string value, which is the form TRegIniFile.WriteInteger
    /// writes, is parsed with StrToIntDef, so "42" gives 42 and "x" gives Default. Any other data
    /// type is read with the registry's integer read.
    /// </summary>
    public override Int32 ReadInteger(String Section, String Ident, Int32 Default)
    {
      Int32 Result;
      uint ParentKey, OldKey;
      TRegistry Reg = FRegIniFile;
      ParentKey = Reg.GetKey(Section);
      if (ParentKey != 0)
      {
        try
        {
          OldKey = Reg.CurrentKey;
          Reg.SetCurrentKey(ParentKey);
          try
          {
            // Set before the type check so that a missing value inside an existing section still
            // returns Default.
            Result = Default;
            if (Reg.ValueExists(Ident))
            {
              if (Reg.GetDataType(Ident) == TRegDataType.rdString)
                Result = Borland.Vcl.Units.SysUtils.StrToIntDef(Reg.ReadString(Ident), Default);
              else
                Result = Reg.ReadInteger(Ident);
            }
          }
          finally
          {
            Reg.SetCurrentKey(OldKey);
          }
        }
        finally
        {
          Borland.Vcl.Units.Windows.RegCloseKey(ParentKey);
        }
      }
      else
      {
        Result = Default;
      }
      return Result;
    }

    /// <summary>
    /// Follows the ReadDate sequence but reads with the registry's typed ReadFloat.
    /// </summary>
    public override double ReadFloat(String Section, String Name, double Default)
    {
      double Result;
      uint ParentKey, OldKey;
      TRegIniFile Reg = FRegIniFile;
      ParentKey = Reg.GetKey(Section);
      if (ParentKey != 0)
      {
        try
        {
          OldKey = Reg.CurrentKey;
          Reg.SetCurrentKey(ParentKey);
          try
          {
            if (Reg.ValueExists(Name))
              Result = Reg.ReadFloat(Name);
            else
              Result = Default;
          }
          finally
          {
            Reg.SetCurrentKey(OldKey);
          }
        }
        finally
        {
          Borland.Vcl.Units.Windows.RegCloseKey(ParentKey);
        }
      }
      else
      {
        Result = Default;
      }
      return Result;
    }

    public override string ReadString(String Section, String Ident, String Default)
    {
      return FRegIniFile.ReadString(Section, Ident, Default);
    }

    /// <summary>
    /// Follows the ReadDate sequence but reads with the registry's typed ReadTime.
    /// </summary>
    public override Borland.Delphi.TDateTime ReadTime(String Section, String Name, Borland.Delphi.TDateTime Default)
    {
      Borland.Delphi.TDateTime Result;
      uint ParentKey, OldKey;
      TRegIniFile Reg = FRegIniFile;
      ParentKey = Reg.GetKey(Section);
      if (ParentKey != 0)
      {
        try
        {
          OldKey = Reg.CurrentKey;
          Reg.SetCurrentKey(ParentKey);
          try
          {
            if (Reg.ValueExists(Name))
              Result = Reg.ReadTime(Name);
            else
              Result = Default;
          }
          finally
          {
            Reg.SetCurrentKey(OldKey);
          }
        }
        finally
        {
          Borland.Vcl.Units.Windows.RegCloseKey(ParentKey);
        }
      }
      else
      {
        Result = Default;
      }
      return Result;
    }

    /// <summary>
    /// Returns 0 when the section or the value is missing, or when GetDataInfo fails. For an
    /// existing value the result starts as its DataSize, so a value of another data type still
    /// reports its size while nothing is written to Value.
    /// </summary>
    public override Int32 ReadBinaryStream(String Section, String Name, TStream Value)
    {
      Int32 Result = 0;
      uint ParentKey, OldKey;
      byte[] Buffer;
      TRegDataInfo Info = new TRegDataInfo();
      // RegIniFile returns FRegIniFile, so Reg and FRegIniFile name the same object throughout
      // this method.
      TRegIniFile Reg = RegIniFile;
      ParentKey = FRegIniFile.GetKey(Section);
      if (ParentKey != 0)
      {
        try
        {
          OldKey = Reg.CurrentKey;
          FRegIniFile.SetCurrentKey(ParentKey);
          try
          {
            if (Reg.ValueExists(Name) && Reg.GetDataInfo(Name, ref Info))
            {
              Result = (int)Info.DataSize;
              if ((Info.RegData == TRegDataType.rdBinary) || (Info.RegData == TRegDataType.rdUnknown))
              {
                // Math.Max keeps a negative cast out of the array size. For a 16-byte binary
                // value, a 16-byte buffer is filled and written to Value at its current position,
                // and the result becomes the count that ReadBinaryData returns.
                Buffer = new byte[Math.Max(0, (int)Info.DataSize)];
                Result = Reg.ReadBinaryData(Name, Buffer, (int)Info.DataSize);
                Value.WriteBuffer(Buffer, (int)Info.DataSize);
              }
            }
          }
          finally
          {
            FRegIniFile.SetCurrentKey(OldKey);
          }
        }
        finally
        {
          Borland.Vcl.Units.Windows.RegCloseKey(ParentKey);
        }
      }
      return Result;
    }

    /// <summary>
    /// Creates the section first, then writes with the typed WriteDate while the section is
    /// current. If GetKey still returns 0, nothing is written.
    /// </summary>
    public override void WriteDate(String Section, String Name, Borland.Delphi.TDateTime Value)
    {
      TRegIniFile Reg = FRegIniFile;
      Reg.CreateKey(Section);
      uint ParentKey, OldKey;
      ParentKey = Reg.GetKey(Section);
      if (ParentKey != 0)
      {
        try
        {
          OldKey = Reg.CurrentKey;
          Reg.SetCurrentKey(ParentKey);
          try
          {
            Reg.WriteDate(Name, Value);
          }
          finally
          {
            Reg.SetCurrentKey(OldKey);
          }
        }
        finally
        {
          Borland.Vcl.Units.Windows.RegCloseKey(ParentKey);
        }
      }
    }

    /// <summary>
    /// Follows the WriteDate sequence but writes with the typed WriteDateTime.
    /// </summary>
    public override void WriteDateTime(String Section, String Name, Borland.Delphi.TDateTime Value)
    {
      TRegIniFile Reg = FRegIniFile;
      Reg.CreateKey(Section);
      uint ParentKey, OldKey;
      ParentKey = Reg.GetKey(Section);
      if (ParentKey != 0)
      {
        try
        {
          OldKey = Reg.CurrentKey;
          Reg.SetCurrentKey(ParentKey);
          try
          {
            Reg.WriteDateTime(Name, Value);
          }
          finally
          {
            Reg.SetCurrentKey(OldKey);
          }
        }
        finally
        {
          Borland.Vcl.Units.Windows.RegCloseKey(ParentKey);
        }
      }
    }

    /// <summary>
    /// Follows the WriteDate sequence but writes with the typed WriteFloat.
    /// </summary>
    public override void WriteFloat(String Section, String Name, double Value)
    {
      TRegIniFile Reg = FRegIniFile;
      Reg.CreateKey(Section);
      uint ParentKey, OldKey;
      ParentKey = Reg.GetKey(Section);
      if (ParentKey != 0)
      {
        try
        {
          OldKey = Reg.CurrentKey;
          Reg.SetCurrentKey(ParentKey);
          try
          {
            Reg.WriteFloat(Name, Value);
          }
          finally
          {
            Reg.SetCurrentKey(OldKey);
          }
        }
        finally
        {
          Borland.Vcl.Units.Windows.RegCloseKey(ParentKey);
        }
      }
    }

    /// <summary>
    /// Keeps the existing storage form of a value. If the value is already stored as a string, 42
    /// is written as "42"; otherwise, including when the value is new, it is written as a registry
    /// integer.
    /// </summary>
    public override void WriteInteger(String Section, String Ident, Int32 Value)
    {
      TRegistry Reg = FRegIniFile;
      Reg.CreateKey(Section);
      uint ParentKey, OldKey;
      ParentKey = Reg.GetKey(Section);
      if (ParentKey != 0)
      {
        try
        {
          OldKey = Reg.CurrentKey;
          Reg.SetCurrentKey(ParentKey);
          try
          {
            if (Reg.ValueExists(Ident) && (Reg.GetDataType(Ident) == TRegDataType.rdString))
              Reg.WriteString(Ident, Convert.ToString(Value));
            else
              Reg.WriteInteger(Ident, Value);
          }
          finally
          {
            Reg.SetCurrentKey(OldKey);
          }
        }
        finally
        {
          Borland.Vcl.Units.Windows.RegCloseKey(ParentKey);
        }
      }
    }

    /// <summary>
    /// Forwards to the wrapped object, so strings are stored exactly as TRegIniFile stores them.
    /// </summary>
    public override void WriteString(String Section, String Ident, String Value)
    {
      FRegIniFile.WriteString(Section, Ident, Value);
    }

    /// <summary>
    /// Follows the WriteDate sequence but writes with the typed WriteTime.
    /// </summary>
    public override void WriteTime(String Section, String Name, Borland.Delphi.TDateTime Value)
    {
      TRegIniFile Reg = FRegIniFile;
      Reg.CreateKey(Section);
      uint ParentKey, OldKey;
      ParentKey = Reg.GetKey(Section);
      if (ParentKey != 0)
      {
        try
        {
          OldKey = Reg.CurrentKey;
          Reg.SetCurrentKey(ParentKey);
          try
          {
            Reg.WriteTime(Name, Value);
          }
          finally
          {
            Reg.SetCurrentKey(OldKey);
          }
        }
        finally
        {
          Borland.Vcl.Units.Windows.RegCloseKey(ParentKey);
        }
      }
    }

    /// <summary>
    /// Writes the rest of the stream, from its current position to its end, as one binary value.
    /// With Size 100 and Position 40, the 60 remaining bytes are read and stored.
    /// </summary>
    public override void WriteBinaryStream(String Section, String Name, TStream Value)
    {
      uint ParentKey, OldKey;
      byte[] Buffer;
      TRegIniFile Reg = RegIniFile;
      Reg.CreateKey(Section);
      ParentKey = FRegIniFile.GetKey(Section);
      if (ParentKey != 0)
      {
        try
        {
          OldKey = Reg.CurrentKey;
          Buffer = new byte[Math.Max(0, (int)(Value.Size - Value.Position))];
          // The stream is read before the current key switches, but inside the outer try, so the
          // section handle is still closed if the read throws.
          Value.ReadBuffer(Buffer, Buffer.Length);
          FRegIniFile.SetCurrentKey(ParentKey);
          try
          {
            Reg.WriteBinaryData(Name, Buffer, Buffer.Length);
          }
          finally
          {
            FRegIniFile.SetCurrentKey(OldKey);
          }
        }
        finally
        {
          Borland.Vcl.Units.Windows.RegCloseKey(ParentKey);
        }
      }
    }

    public override void ReadSection(String Section, TStrings Strings)
    {
      FRegIniFile.ReadSection(Section, Strings);
    }

    public override void ReadSections(TStrings Strings)
    {
      FRegIniFile.ReadSections(Strings);
    }

    /// <summary>
    /// Lists the subkey names under the given section rather than the top-level sections.
    /// </summary>
    public override void ReadSections(String Section, TStrings Strings)
    {
      uint ParentKey, OldKey;
      TRegIniFile Reg = RegIniFile;
      ParentKey = Reg.GetKey(Section);
      if (ParentKey != 0)
      {
        try
        {
          OldKey = Reg.CurrentKey;
          Reg.SetCurrentKey(ParentKey);
          try
          {
            Reg.GetKeyNames(Strings);
          }
          finally
          {
            Reg.SetCurrentKey(OldKey);
          }
        }
        finally
        {
          Borland.Vcl.Units.Windows.RegCloseKey(ParentKey);
        }
      }
    }

    public override void ReadSectionValues(String Section, TStrings Strings)
    {
      FRegIniFile.ReadSectionValues(Section, Strings);
    }

    public override void EraseSection(String Section)
    {
      FRegIniFile.EraseSection(Section);
    }

    public override void DeleteKey(String Section, String Ident)
    {
      FRegIniFile.DeleteKey(Section, Ident);
    }

    /// <summary>
    /// Each Write method above writes straight to the registry, so this object keeps no buffered
    /// content for this method to write.
    /// </summary>
    public override void UpdateFile()
    {
    }

    /// <summary>
    /// Exposes the wrapped registry object. Browsable(false) keeps the property out of design-time
    /// property lists.
    /// </summary>
    [System.ComponentModel.Browsable(false)]
    public TRegIniFile RegIniFile
    {
      get { TRegIniFile Result = FRegIniFile; return Result; }
    }
  }
}
