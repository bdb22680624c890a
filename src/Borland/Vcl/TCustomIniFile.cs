/*
 * Abstract base for ini-style stores addressed by section and key. It keeps only the file name
 * handed to its constructor and leaves every read, write, listing and deletion to the descendant
 * that overrides the abstract methods.
 */
using System;
using Borland.Delphi;

namespace Borland.Vcl
{
    /// <summary>The base of the ini files of the IniFiles unit: values by section and ident, kept where the descendant keeps them.</summary>
    [TUnitName("Borland.Vcl.IniFiles")]
    public abstract class TCustomIniFile
    {
        /// <summary>
        /// Internal, so other code in the assembly can change it; FileName itself has no setter.
        /// </summary>
        internal string FFileName;

        protected TCustomIniFile(string FileName)
        {
            FFileName = FileName;
        }

        /// <summary>
        /// Returns whatever was stored, null included, since the constructor makes no check.
        /// </summary>
        public string FileName => FFileName;

        public abstract string ReadString(string Section, string Ident, string Default);
        public abstract void WriteString(string Section, string Ident, string Value);
        public abstract int ReadInteger(string Section, string Ident, int Default);
        public abstract void WriteInteger(string Section, string Ident, int Value);
        public abstract double ReadFloat(string Section, string Name, double Default);
        public abstract void WriteFloat(string Section, string Name, double Value);
        public abstract TDateTime ReadDate(string Section, string Name, TDateTime Default);
        public abstract void WriteDate(string Section, string Name, TDateTime Value);
        public abstract TDateTime ReadDateTime(string Section, string Name, TDateTime Default);
        public abstract void WriteDateTime(string Section, string Name, TDateTime Value);
        public abstract TDateTime ReadTime(string Section, string Name, TDateTime Default);
        public abstract void WriteTime(string Section, string Name, TDateTime Value);
        /// <summary>
        /// The only reader that returns a count instead of a value; what the count measures is left
        /// to the descendant.
        /// </summary>
        public abstract int ReadBinaryStream(string Section, string Name, TStream Value);
        public abstract void WriteBinaryStream(string Section, string Name, TStream Value);
        public abstract void ReadSection(string Section, TStrings Strings);
        public abstract void ReadSections(TStrings Strings);
        /// <summary>
        /// Both ReadSections overloads are abstract, so every concrete descendant must override
        /// each one, including this one that takes a section.
        /// </summary>
        public abstract void ReadSections(string Section, TStrings Strings);
        public abstract void ReadSectionValues(string Section, TStrings Strings);
        public abstract void EraseSection(string Section);
        public abstract void DeleteKey(string Section, string Ident);
        public abstract void UpdateFile();
    }
}
