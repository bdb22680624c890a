/*
 * Supplies the constructors of the Db unit's field, field-definition and index-definition classes,
 * and the members those constructors and setters rely on. Each field constructor fixes the data
 * type, a size or precision, and the characters accepted as typed input. The GetValue methods fill
 * an unmanaged buffer through GetData, copy its bytes into managed memory and convert them to a
 * TBcd or a string, returning false for a null value. The TIndexDef setters keep a shared string
 * slot and the index option bits consistent, and each reports the change through Changed(false).
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Vcl.Units;

namespace Borland.Vcl
{
    // The halves of the Db unit's classes that their first files leave out: constructors and the members they call.

    public partial class TFloatField
    {
        public TFloatField(Component AOwner) : base(AOwner)
        {
            SetDataType(TFieldType.ftFloat);
            // A precision of 15 digits, together with the digits, the signs and the exponent
            // letters E and e, are the defaults for float input.
            FPrecision = 15;
            FValidChars = "+-0123456789Ee";
        }
    }

    public partial class TBCDField
    {
        public TBCDField(Component AOwner) : base(AOwner)
        {
            SetDataType(TFieldType.ftBCD);
            Size = 4;
            FValidChars = "+-0123456789";
        }
    }

    public partial class TFMTBCDField
    {
        public TFMTBCDField(Component AOwner) : base(AOwner)
        {
            SetDataType(TFieldType.ftFMTBcd);
            Size = 8;
            FValidChars = "+-0123456789";
        }

        /// <summary>Reads the TBcd of the active record; false when it is null.</summary>
        protected internal bool GetValue(ref TBcd Value)
        {
            // The buffer holds one stored value (DataSize bytes) and is freed in finally, even
            // when GetData or TBcd.FromBytes throws.
            IntPtr Buffer = Marshal.AllocHGlobal(DataSize);
            try
            {
                // GetData returns false for a null field, and Value then keeps whatever the caller
                // passed in.
                bool Result = GetData(Buffer, true);
                if (Result)
                {
                    byte[] Bytes = new byte[DataSize];
                    Marshal.Copy(Buffer, Bytes, 0, Bytes.Length);
                    Value = TBcd.FromBytes(Bytes);
                }
                return Result;
            }
            finally
            {
                Marshal.FreeHGlobal(Buffer);
            }
        }
    }

    public partial class TStringField
    {
        /// <summary>Reads the text of the active record (at most Size characters); false when it is null.</summary>
        internal bool GetValue(ref string Value)
        {
            IntPtr Buffer = Marshal.AllocHGlobal(DataSize);
            try
            {
                bool Result = GetData(Buffer, true);
                if (Result)
                {
                    // Only Size bytes are copied, and the text ends at the first zero byte. With
                    // Size 5 and the bytes 'a','b',0,… the result is "ab"; with no zero byte, all
                    // five are kept.
                    byte[] Bytes = new byte[Size];
                    Marshal.Copy(Buffer, Bytes, 0, Bytes.Length);
                    int Length = Array.IndexOf(Bytes, (byte)0);
                    Array.Resize(ref Bytes, Length < 0 ? Bytes.Length : Length);
                    Value = Borland.Delphi.Units.System.StringOf(Bytes);
                    // An empty string is not translated, and the translated text is written back
                    // into Value itself.
                    if (Transliterate && Value.Length > 0)
                        DataSet.Translate(Value, ref Value, false);
                    // For FixedChar fields the trailing spaces are removed, so "ab   " comes back
                    // as "ab".
                    if (FixedChar)
                        Value = Value.TrimEnd(' ');
                }
                return Result;
            }
            finally
            {
                Marshal.FreeHGlobal(Buffer);
            }
        }
    }

    public partial class TFieldDef
    {
        public TFieldDef(TFieldDefs Owner, [In] string Name, TFieldType DataType, int Size, bool Required, int FieldNo) : base(Owner)
        {
            FName = Name;
            FDataType = DataType;
            FSize = Size;
            // Required maps onto the faRequired attribute bit, and the other attribute bits are
            // left as they were.
            if (Required)
                FAttributes |= TFieldAttributes.faRequired;
            FFieldNo = FieldNo;
        }
    }

    public partial class TFieldDefs
    {
        /// <summary>The definitions of a dataset (AOwner a TDataSet) or the child definitions of a field definition (AOwner a TFieldDef).</summary>
        public TFieldDefs(MarshalByRefObject AOwner) : base(OwnerDataSet(AOwner), AOwner, TFieldDef.FieldDefFactory.Instance)
        {
            // A TFieldDef owner makes this a child list, which starts out as updated and uses
            // ChildDefUpdate. Any other owner gets FieldDefUpdate.
            FParentDef = AOwner as TFieldDef;
            if (FParentDef != null)
            {
                FUpdated = true;
                FOnUpdate = ChildDefUpdate;
            }
            else
                FOnUpdate = FieldDefUpdate;
        }

        /// <summary>
        /// Picks the dataset for the base constructor. A child list takes the dataset of the
        /// collection that holds its parent definition; otherwise the owner is used if it is a
        /// TDataSet, and null if it is not.
        /// </summary>
        private static TDataSet OwnerDataSet(MarshalByRefObject AOwner)
        {
            TFieldDef ParentDef = AOwner as TFieldDef;
            return ParentDef != null ? ((TFieldDefs)ParentDef.Collection).DataSet : AOwner as TDataSet;
        }
    }

    public partial class TIndexDef
    {
        // Fields and Expression share FFieldExpression: ixExpression tells which one it is.
        internal void SetFields([In] string Value)
        {
            // A non-empty field list marks the index as field-based by clearing ixExpression. An
            // empty value stores "" but leaves the option bits untouched.
            if (Borland.Delphi.Units.System.String_Compare(Value, "") != 0)
                FOptions &= ~TIndexOptions.ixExpression;
            FFieldExpression = Value;
            Changed(false);
        }

        internal void SetExpression([In] string Value)
        {
            // A non-empty expression sets ixExpression, and the shared string is replaced even
            // when the value is empty.
            if (Borland.Delphi.Units.System.String_Compare(Value, "") != 0)
                FOptions |= TIndexOptions.ixExpression;
            FFieldExpression = Value;
            Changed(false);
        }

        // Naming the descending (case-insensitive) fields one by one replaces the option for the whole index.
        internal void SetDescFields([In] string Value)
        {
            // For example, "Name;City" clears ixDescending, while an empty value keeps whatever
            // that option was.
            if (Borland.Delphi.Units.System.String_Compare(Value, "") != 0)
                FOptions &= ~TIndexOptions.ixDescending;
            FDescFields = Value;
            Changed(false);
        }

        internal void SetCaseInsFields([In] string Value)
        {
            // As with the descending fields, a non-empty list clears ixCaseInsensitive and an
            // empty one leaves it as it was.
            if (Borland.Delphi.Units.System.String_Compare(Value, "") != 0)
                FOptions &= ~TIndexOptions.ixCaseInsensitive;
            FCaseInsFields = Value;
            Changed(false);
        }
    }
}
