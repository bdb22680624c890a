/*
 * Declares dataset field classes for numeric and BCD-typed columns, a tracker for unmanaged memory
 * blocks, a detail data link and a buffer header struct, and pairs each class with a nested
 * factory that records its type handle and parent factory. Values written to a TFMTBCDField all
 * reach SetAsBCD: the float and integer setters convert to Currency, the currency setter builds a
 * TBcd, and SetAsBCD range-checks it against MinValue and MaxValue and copies it as 34 bytes into
 * a temporary unmanaged buffer handed to SetData. Reads go the other way, through GetValue into a
 * TBcd, and give zero, an empty string, an empty TBcd or a null variant when GetValue finds no
 * value. TDBBufferList records each block that its own methods allocate, so Dispose can release
 * any that are still held. Each class's static constructor first runs the Db unit's class
 * constructor, and each factory's static constructor creates its singleton Instance and then runs
 * the class constructor of the type it creates.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Delphi.Units;
using Borland.Vcl;
using Borland.Vcl.Units;

namespace Borland.Vcl
{
    /// <summary>Numeric data field</summary>
    [TUnitName("Borland.Vcl.Db")]
    public class TNumericField : TField
    {
        // Fields
        internal string FDisplayFormat;
        /// <summary>
        /// Edit format; TFMTBCDField.GetText uses DisplayFormat instead when display text is
        /// requested or when this one is empty.
        /// </summary>
        internal string FEditFormat;

        /// <summary>Field support RangeError procedure</summary>
        protected internal void RangeError([Extended] double Value, [Extended] double Min, [Extended] double Max)
        {
            // Loads the range-error message resource and fills it with the value, the field's
            // DisplayName and the two bounds, in that order, through Db.DatabaseErrorFmt.
            string msg = Borland.Delphi.Units.System.LoadResString(typeof (Borland.Vcl.Units.DBConsts), "Borland.Vcl.DBConsts:SFieldRangeError");
            Db.DatabaseErrorFmt(msg, new object[] { Value, this.DisplayName, Min, Max }, null);
        }

        /// <summary>Field support SetDisplayFormat procedure </summary>
        protected internal void SetDisplayFormat([In] string Value)
        {
            // Assigns the format and calls PropertyChanged(false) only when String_Compare reports
            // that the strings differ, so setting the current format again has no effect.
            if (Borland.Delphi.Units.System.String_Compare(this.FDisplayFormat, Value) != 0)
            {
                this.FDisplayFormat = Value;
                this.PropertyChanged(false);
            }
        }

        /// <summary>Field support SetEditFormat procedure </summary>
        protected internal void SetEditFormat([In] string Value)
        {
            // Same change-only rule as SetDisplayFormat, applied to the edit format.
            if (Borland.Delphi.Units.System.String_Compare(this.FEditFormat, Value) != 0)
            {
                this.FEditFormat = Value;
                this.PropertyChanged(false);
            }
        }

        // static RTTI class constructor
        static TNumericField()
        {
            // Forces the class constructor of Borland.Vcl.Units.Db to run before this type is
            // first used.
            RuntimeHelpers.RunClassConstructor(typeof (Borland.Vcl.Units.Db).TypeHandle);
        }

        /// <summary>Creates an instance of numeric data field</summary>
        public TNumericField(Component AOwner)
            : base(AOwner)
        {
            // Numeric fields start right-aligned, which matches the DefaultValue attribute on the
            // Alignment property below.
            this.Alignment = TAlignment.taRightJustify;
        }

        /// <summary>Alignment of a field within it's display window</summary>
        /// <remarks>Values are: taLeftJustify, taCenter, taRightJustify</remarks>
        [DefaultValue((short) TAlignment.taRightJustify)]
        [Browsable(true)]
        public new TAlignment Alignment
        {
            // The new declaration carries the right-justify default and the Browsable attribute;
            // both accessors pass straight through to the base property.
            get
            {
                return base.Alignment;
            }
            set
            {
                base.Alignment = value;
            }
        }
        /// <summary>Display format of a numeric type field</summary>
        [Browsable(true)]
        public string DisplayFormat
        {
            get
            {
                return this.FDisplayFormat;
            }
            [param: In]
            set
            {
                // Routed through SetDisplayFormat so the change-only notification applies.
                this.SetDisplayFormat(value);
            }
        }
        /// <summary>Edit format of a numeric typed field</summary>
        [Browsable(true)]
        public string EditFormat
        {
            get
            {
                return this.FEditFormat;
            }
            [param: In]
            set
            {
                // Routed through SetEditFormat so PropertyChanged fires only on a real change.
                this.SetEditFormat(value);
            }
        }

        // public interface part of class' RTTI block
        [CLSCompliant(false)]
        [ComVisible(false)]
        public class NumericFieldFactory : TField.FieldClass
        {
            // static public RTTI singleton field
            public static TNumericField.NumericFieldFactory Instance;
            /// <summary>Public constructor</summary>
            public NumericFieldFactory()
            {
                // Records the field type this factory creates and sets TField's factory as its
                // parent, which forms a parent chain of factories.
                this.FInstanceTypeHandle = typeof (TNumericField).TypeHandle;
                this.FClassParent = TField.FieldClass.Instance;
            }

            // static private RTTI class constructor
            static NumericFieldFactory()
            {
                // The singleton is created before TNumericField's class constructor is forced;
                // FMTBCDFieldFactory reads this Instance as its own parent.
                Instance = new TNumericField.NumericFieldFactory();
                Type type = typeof (TNumericField);
                RuntimeHelpers.RunClassConstructor(type.TypeHandle);
            }

            /// <summary>Tclass method</summary>
            public override object CreateInstance(Component AOwner)
            {
                // Creates a TNumericField owned by AOwner.
                return new TNumericField(AOwner);
            }
        }
    }

    /// <summary>Field for exact numeric data (BDCs)</summary>
    [TUnitName("Borland.Vcl.Db")]
    public partial class TFMTBCDField : TNumericField
    {
        // Fields
        internal bool FCurrency;
        /// <summary>
        /// True when either MinValue or MaxValue is non-empty; UpdateCheckRange keeps it in step,
        /// and SetAsBCD reads it to decide whether to compare against the bounds.
        /// </summary>
        internal bool FCheckRange;
        /// <summary>
        /// Bounds are kept as strings and parsed with TBcd.Parse each time SetAsBCD checks a value.
        /// </summary>
        internal string FMinValue;
        internal string FMaxValue;
        /// <summary>
        /// Digit count, clamped to 0..64 by SetPrecision; GetDefaultWidth uses it as the width
        /// basis, and GetText passes it to TBcd.ToString.
        /// </summary>
        internal int FPrecision;

        /// <summary>FMTBCDField support BcdRangeError procedure </summary>
        internal void BcdRangeError([Variant] object Value, string Min, string Max)
        {
            // Variant overload: fills the message with the value, the FieldName (not the
            // DisplayName that RangeError uses) and then the Min and Max strings.
            string msg = Borland.Delphi.Units.System.LoadResString(typeof (Borland.Vcl.Units.DBConsts), "Borland.Vcl.DBConsts:SBcdFieldRangeError");
            Db.DatabaseErrorFmt(msg, new object[] { Value, this.FieldName, Min, Max }, null);
        }

        /// <summary>FMTBCDField support BcdRangeError procedure (overload no 2)</summary>
        internal void BcdRangeError(TBcd Value, string Min, string Max)
        {
            // Calls __Initialize__ on the copy before converting it to a string for the message.
            Value.__Initialize__();
            string msg = Borland.Delphi.Units.System.LoadResString(typeof (Borland.Vcl.Units.DBConsts), "Borland.Vcl.DBConsts:SBcdFieldRangeError");
            Db.DatabaseErrorFmt(msg, new object[] { Value.ToString(), this.FieldName, Min, Max }, null);
        }

        /// <summary>FMTBCDField support SetCurrency procedure </summary>
        internal void SetCurrency(bool Value)
        {
            // Assigns and calls PropertyChanged(false) only when the flag actually changes.
            if (this.FCurrency != Value)
            {
                this.FCurrency = Value;
                this.PropertyChanged(false);
            }
        }

        /// <summary>FMTBCDField support SetMaxValue procedure </summary>
        internal void SetMaxValue(string Value)
        {
            // Each bound change recomputes FCheckRange, so clearing both bounds turns range
            // checking off.
            this.FMaxValue = Value;
            this.UpdateCheckRange();
        }

        /// <summary>FMTBCDField support SetMinValue procedure </summary>
        internal void SetMinValue(string Value)
        {
            this.FMinValue = Value;
            this.UpdateCheckRange();
        }

        /// <summary>FMTBCDField support SetPrecision procedure </summary>
        internal void SetPrecision(int Value)
        {
            // Before storing anything, a precision change asks the owning dataset, if there is
            // one, to check that it is inactive.
            if (this.DataSet != null)
            {
                this.DataSet.CheckInactive();
            }
            // Clamps to 0..64: for example, -3 becomes 0 and 100 becomes 64. PropertyChanged fires
            // only when the clamped value differs from the current one.
            if (Value < 0)
            {
                Value = 0;
            }
            if (Value > 0x40)
            {
                Value = 0x40;
            }
            if (this.FPrecision != Value)
            {
                this.FPrecision = Value;
                this.PropertyChanged(false);
            }
        }

        /// <summary>FMTBCDField support UpdateCheckRange procedure </summary>
        internal void UpdateCheckRange()
        {
            // Example: MinValue "0" with MaxValue empty gives true; with both empty it gives
            // false, and SetAsBCD then skips every comparison.
            this.FCheckRange = (Borland.Delphi.Units.System.String_Compare(this.FMinValue, "") != 0) || (Borland.Delphi.Units.System.String_Compare(this.FMaxValue, "") != 0);
        }

        /// <summary>Tfield method</summary>
        /// <remarks>Copies the 34 bytes of a TBcd buffer byte by byte</remarks>
        protected internal override void CopyData(IntPtr Source, IntPtr Dest)
        {
            // The loop bound 0x21 is 33, so indexes 0 through 33 copy 34 bytes, the same size that
            // GetDataSize returns and SetAsBCD allocates.
            for (int i = 0; i <= 0x21; i++)
            {
                System.Runtime.InteropServices.Marshal.WriteByte(Dest, i, System.Runtime.InteropServices.Marshal.ReadByte(Source,i));
            }
        }

        /// <summary>Tfield method</summary>
        protected internal override Currency GetAsCurrency()
        {
            // Derived from GetAsFloat, so the result passes through a double, and a field with no
            // value yields zero.
            return (Currency) this.GetAsFloat();
        }

        /// <summary>Tfield method</summary>
        protected internal override TBcd GetAsBCD()
        {
            TBcd tvalue = default(TBcd);
            // GetValue returns false when there is no value; the result is then TBcd.Empty() with
            // __Initialize__ called on it.
            if (!this.GetValue(ref tvalue))
            {
                tvalue = TBcd.Empty();
                tvalue.__Initialize__();
            }
            return tvalue;
        }

        /// <summary>Tfield method</summary>
        protected internal override double GetAsFloat()
        {
            double result;
            TBcd val = default(TBcd);
            // No value maps to 0.0; otherwise the TBcd is converted with its explicit double
            // conversion.
            if (!this.GetValue(ref val))
            {
                result = 0.0;
            }
            else
            {
                result = (double) val;
            }
            return result;
        }

        /// <summary>Tfield method</summary>
        protected internal override int GetAsInteger()
        {
            // Math.Round rounds half to even, so 2.5 gives 2 and 3.5 gives 4; the checked
            // conversion to long throws OverflowException for results outside the long range.
            return (int) checked((long) global::System.Math.Round(this.GetAsFloat()));
        }

        /// <summary>Tfield method</summary>
        protected internal override string GetAsString()
        {
            string result;
            TBcd val = default(TBcd);
            // No value yields an empty string rather than a formatted zero.
            if (this.GetValue(ref val))
            {
                result = val.ToString();
            }
            else
            {
                result = "";
            }
            return result;
        }

        /// <summary>Tfield method</summary>
        [return: Variant]
        protected internal override object GetAsVariant()
        {
            object result;
            TBcd val = default(TBcd);
            // No value yields Variants.Null(); otherwise VarFMTBcdCreate wraps the TBcd in a
            // variant.
            if (this.GetValue(ref val))
            {
                result = FMTBcd.VarFMTBcdCreate(val);
            }
            else
            {
                result = Variants.Null();
            }
            return result;
        }

        /// <summary>Tfield method</summary>
        protected internal override int GetDataSize()
        {
            // Fixed storage size, in bytes, of one value; CopyData and SetAsBCD work with the same
            // 34-byte size.
            return 34;
        }

        /// <summary>Tfield method</summary>
        protected internal override int GetDefaultWidth()
        {
            int result;
            // When a precision is set, the width is one more than the digit count, so precision 10
            // gives 11; otherwise the base width is used.
            if (this.FPrecision > 0)
            {
                result = this.FPrecision + 1;
            }
            else
            {
                result = base.GetDefaultWidth();
            }
            return result;
        }

        /// <summary>Tfield method</summary>
        protected internal override void GetText(ref string Text, bool DisplayText)
        {
            // Any exception while reading or formatting replaces the text with the SBcdOverflow
            // resource string rather than propagating.
            try
            {
                TBcd bcd = default(TBcd);
                if (!this.GetValue(ref bcd))
                {
                    Text = "";
                }
                else
                {
                    // Display text always uses DisplayFormat; edit text uses EditFormat unless it
                    // is empty, and then falls back to DisplayFormat as well.
                    string sFormat = (DisplayText || (Borland.Delphi.Units.System.String_Compare(this.EditFormat, "") == 0)) ? this.DisplayFormat : this.EditFormat;
                    // With no format string, a currency field uses ffCurrency for display and
                    // ffFixed for editing, both with CurrencyDecimals digits; other fields use
                    // ffGeneral with 0 digits. FPrecision is passed in every case.
                    if (Borland.Delphi.Units.System.String_Compare(sFormat, "") == 0)
                    {
                        TFloatFormat ffGeneral;
                        int iDigits;
                        if (this.FCurrency)
                        {
                            if (DisplayText)
                            {
                                ffGeneral = TFloatFormat.ffCurrency;
                            }
                            else
                            {
                                ffGeneral = TFloatFormat.ffFixed;
                            }
                            iDigits = SysUtils.CurrencyDecimals;
                        }
                        else
                        {
                            ffGeneral = TFloatFormat.ffGeneral;
                            iDigits = 0;
                        }
                        Text = bcd.ToString(ffGeneral, this.FPrecision, iDigits);
                    }
                    else
                    {
                        // A non-empty format string is applied through TBcd.Format.
                        Text = bcd.Format(sFormat);
                    }
                }
            }
            catch (Exception)
            {
                Text = Borland.Delphi.Units.System.LoadResString(typeof (Borland.Vcl.Units.DBConsts), "Borland.Vcl.DBConsts:SBcdOverflow");
            }
        }

        /// <summary>Tfield method</summary>
        protected internal override void SetAsCurrency(Currency Value)
        {
            TBcd Bcd = default(TBcd);
            // Builds a TBcd from the Currency with the arguments 18 and 4 and hands it to
            // SetAsBCD, so the range check applies here too.
            Bcd = new TBcd(Value, 18, 4);
            Bcd.__Initialize__();
            this.SetAsBCD(Bcd);
        }

        /// <summary>Tfield method</summary>
        protected internal override void SetAsBCD([In] TBcd Value)
        {
            // Each bound is parsed and compared only when FCheckRange is set and that bound is
            // non-empty; a value above MaxValue or below MinValue goes to BcdRangeError along with
            // both bound strings.
            if (this.FCheckRange && (((Borland.Delphi.Units.System.String_Compare(this.FMaxValue, "") != 0) && (TBcd.Compare(Value, TBcd.Parse(this.FMaxValue)) > 0)) || ((Borland.Delphi.Units.System.String_Compare(this.FMinValue, "") != 0) && (TBcd.Compare(Value, TBcd.Parse(this.FMinValue)) < 0))))
            {
                this.BcdRangeError(Value, this.FMinValue, this.FMaxValue);
            }
            // A 34-byte unmanaged buffer receives the TBcd bytes and is passed to SetData; the
            // finally block frees it whether or not SetData throws, so the pointer is invalid once
            // this method returns.
            IntPtr MemBuffer = System.Runtime.InteropServices.Marshal.AllocHGlobal(0x22);
            try
            {
                byte[] bytes = TBcd.ToBytes(Value);
                // If ToBytes gives null, zero bytes are copied.
                System.Runtime.InteropServices.Marshal.Copy(bytes, 0, MemBuffer, bytes != null ? bytes.Length : 0);
                this.SetData(MemBuffer, true);
            }
            finally
            {
                System.Runtime.InteropServices.Marshal.FreeHGlobal(MemBuffer);
            }
        }

        /// <summary>Tfield method</summary>
        protected internal override void SetAsFloat(double Value)
        {
            // Float and integer writes both go through Currency and SetAsCurrency, so they reach
            // SetAsBCD and its range check.
            this.SetAsCurrency((Currency) Value);
        }

        /// <summary>Tfield method</summary>
        protected internal override void SetAsInteger(int Value)
        {
            this.SetAsCurrency((Currency) Value);
        }

        /// <summary>Tfield method</summary>
        protected internal override void SetAsString([In] string Value)
        {
            // An empty string clears the field; any other string must parse as a TBcd.
            if (Borland.Delphi.Units.System.String_Compare(Value, "") == 0)
            {
                this.Clear();
            }
            else
            {
                this.SetAsBCD(TBcd.Parse(Value));
            }
        }

        /// <summary>Tfield method</summary>
        protected internal override void SetVarValue([In] [Variant] object Value)
        {
            // A boxed TBcd is used directly; any other variant is turned into a string with
            // VarToStr and then parsed.
            this.SetAsBCD(Value is TBcd ? (TBcd) Value : TBcd.Parse(Variants.VarToStr(Value)));
        }

        /// <summary>Tfield method</summary>
        public override bool IsValidChar(char InputChar)
        {
            // Accepts whatever the base accepts, plus the character equal to the current
            // DecimalSeparator.
            bool result = base.IsValidChar(InputChar);
            if (!result)
            {
                result = Borland.Delphi.Units.System.String_Compare(Borland.Delphi.Units.System.StringFromChar(InputChar), SysUtils.DecimalSeparator) == 0;
            }
            return result;
        }

        /// <summary>a TBcd value represented by a variable</summary>
        /// <remarks>Setting the Value property writes a value to the underlying database.</remarks>
        [Browsable(false)]
        public TBcd Value
        {
            get
            {
                // Reads through GetAsBCD, then calls __Initialize__ on the result before returning
                // it.
                TBcd result = default(TBcd);
                result = this.GetAsBCD();
                result.__Initialize__();
                return result;
            }
            [param: In]
            set
            {
                // Writes go through SetAsBCD, including its range check.
                this.SetAsBCD(value);
            }
        }
        /// <summary>Indicates whether the field is a currency field</summary>
        /// <remarks>If Currency is true a currency indicator is displayed when a field's value is read or edited</remarks>
        [DefaultValue((short) 0)]
        [Browsable(true)]
        public bool currency
        {
            get
            {
                return this.FCurrency;
            }
            // Routed through SetCurrency so PropertyChanged fires only on a change; GetText reads
            // the flag to pick currency or fixed formatting.
            set
            {
                this.SetCurrency(value);
            }
        }
        /// <summary>Maximum TBcd value a field may hold</summary>
        [Browsable(true)]
        public string MaxValue
        {
            get
            {
                return this.FMaxValue;
            }
            // Setting either bound also refreshes FCheckRange.
            set
            {
                this.SetMaxValue(value);
            }
        }
        /// <summary>Minimum consistent TBcd value a field must hold</summary>
        /// <remarks>If MinValue and MaxValue are both empty then no range check is performed</remarks>
        [Browsable(true)]
        public string MinValue
        {
            get
            {
                return this.FMinValue;
            }
            set
            {
                this.SetMinValue(value);
            }
        }
        /// <summary>Field's decimal precision</summary>
        [Browsable(true)]
        [DefaultValue(0)]
        public int Precision
        {
            get
            {
                return this.FPrecision;
            }
            // SetPrecision clamps the value to 0..64 and first asks an attached dataset to check
            // that it is inactive.
            set
            {
                this.SetPrecision(value);
            }
        }
        /// <summary>Tfield property</summary>
        /// <remarks>Size of a FMTBCD TField can't exceed 64</remarks>
        [DefaultValue(8)]
        [Browsable(true)]
        public new int Size
        {
            get
            {
                return base.Size;
            }
            // The 64 limit in the remarks is enforced by FMTBCDFieldFactory.CheckTypeSize; this
            // property only passes through to the base Size.
            set
            {
                base.Size = value;
            }
        }

        // static RTTI class constructor
        static TFMTBCDField()
        {
            // Forces the Db unit's class constructor to run before this type is first used.
            RuntimeHelpers.RunClassConstructor(typeof (Borland.Vcl.Units.Db).TypeHandle);
        }

        // public interface part of class' RTTI block
        [ComVisible(false)]
        [CLSCompliant(false)]
        public class FMTBCDFieldFactory : TNumericField.NumericFieldFactory
        {
            // static public RTTI singleton field
            public static TFMTBCDField.FMTBCDFieldFactory Instance;
            /// <summary>Public constructor</summary>
            public FMTBCDFieldFactory()
            {
                this.FInstanceTypeHandle = typeof (TFMTBCDField).TypeHandle;
                // Parent is NumericFieldFactory.Instance; reading that field triggers that
                // factory's static constructor if it has not run yet.
                this.FClassParent = TNumericField.NumericFieldFactory.Instance;
            }

            // static private RTTI class constructor
            static FMTBCDFieldFactory()
            {
                // Singleton first, then TFMTBCDField's class constructor.
                Instance = new TFMTBCDField.FMTBCDFieldFactory();
                Type type = typeof (TFMTBCDField);
                RuntimeHelpers.RunClassConstructor(type.TypeHandle);
            }

            /// <summary>Field support CheckTypeSize procedure</summary>
            protected internal override void CheckTypeSize(int Value)
            {
                // Sizes above 64 (0x40) are passed to Db.DatabaseError with the SInvalidFieldSize
                // message; any value of 64 or less, including zero, passes this check.
                if (Value > 0x40)
                {
                    Db.DatabaseError(Borland.Delphi.Units.System.LoadResString(typeof (Borland.Vcl.Units.DBConsts), "Borland.Vcl.DBConsts:SInvalidFieldSize"), null);
                }
            }

            /// <summary>Tfield method</summary>
            public override object CreateInstance(Component AOwner)
            {
                // Creates a TFMTBCDField owned by AOwner.
                return new TFMTBCDField(AOwner);
            }
        }
    }

    /// <summary>List of memory blocks</summary>
    /// <remarks>Memory blocks are stored in a hidden TList and are all freed
    ///  -when the list is disposed. The methods in this component correspond to the standard
    ///  -Marshal methods.</remarks>
    [TUnitName("Borland.Vcl.Db")]
    public class TDBBufferList : IDisposable
    {
        // Fields
        internal TList FList;
        /// <summary>
        /// Set by Dispose so that a second call does nothing.
        /// </summary>
        protected internal bool Disposed_;

        protected void FreeList()
        {
            if (this.FList != null)
            {
                // Frees each tracked block in index order: with Count 3 the loop runs for indexes
                // 0, 1 and 2, and with Count 0 num2 is -1, so the loop is skipped.
                int num2 = this.FList.Count - 1;
                int index = 0;
                if (num2 >= index)
                {
                    num2++;
                    do
                    {
                        System.Runtime.InteropServices.Marshal.FreeHGlobal((IntPtr) this.FList[index]);
                        index++;
                    }
                    while (index != num2);
                }
                // FreeAndNil takes an object by reference, so the list goes through an object
                // local and the outcome is cast back into FList.
                object obj2 = this.FList;
                SysUtils.FreeAndNil(ref obj2);
                this.FList = obj2 as TList;
            }
        }

        /// <summary>Create a new DBBufferList instance</summary>
        public TDBBufferList()
        {
            // Each allocating method below adds its pointer to this list so that FreeList can
            // release it.
            this.FList = new TList();
        }

        /// <summary>Free all memory block objects</summary>
        public virtual void Dispose()
        {
            // Releases every block still tracked, suppresses finalization and sets Disposed_, in
            // that order; repeat calls return at once.
            if (!(this.Disposed_))
            {
                this.FreeList();
                GC.SuppressFinalize(this);
                this.Disposed_ = true;
            }
        }

        /// <summary>Allocates a block of memory specified by a number of bytes</summary>
        public IntPtr AllocHGlobal(int Size)
        {
            IntPtr result;
            result = System.Runtime.InteropServices.Marshal.AllocHGlobal(Size);
            // The pointer is recorded so that Dispose frees it if the caller does not.
            this.FList.Add(result);
            return result;
        }

        /// <summary>Frees a block of memory allocated by AllocHGlobal.</summary>
        public void FreeHGlobal(IntPtr Ptr)
        {
            // Frees the block and drops it from the list, so Dispose will not free it a second
            // time.
            System.Runtime.InteropServices.Marshal.FreeHGlobal(Ptr);
            this.FList.Remove(Ptr);
        }

        /// <summary>Converts the specified string to an ANSI native heap allocated string</summary>
        public IntPtr StringToHGlobalAnsi(string S)
        {
            IntPtr result;
            // Tracked like AllocHGlobal; this is an ANSI copy of the string.
            result = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(S);
            this.FList.Add(result);
            return result;
        }

        /// <summary>Converts the specified string to a platform-dependent native heap allocated string</summary>
        public IntPtr StringToHGlobalAuto(string S)
        {
            IntPtr result;
            // Tracked like AllocHGlobal; the character encoding is chosen by the platform.
            result = System.Runtime.InteropServices.Marshal.StringToHGlobalAuto(S);
            this.FList.Add(result);
            return result;
        }

        /// <summary>Converts the specified string to an Unicode native heap allocated string</summary>
        public IntPtr StringToHGlobalUni(string S)
        {
            IntPtr result;
            // Tracked like AllocHGlobal; this is a Unicode copy of the string.
            result = System.Runtime.InteropServices.Marshal.StringToHGlobalUni(S);
            this.FList.Add(result);
            return result;
        }

        /// <summary>TObject method</summary>
        public void Free()
        {
            // This and the TObject-style members below forward to TObjectHelper; the static ones
            // take a DBBufferListFactory as the class reference.
            TObjectHelper.Free(this);
        }

        /// <summary>TObject method</summary>
        [return: TAliasType(typeof (ClassReference))]
        public ClassReference ClassType()
        {
            return TObjectHelper.ClassType(this);
        }

        /// <summary>TObject method</summary>
        [TMethodAttribute(4)]
        public static string ClassName(TDBBufferList.DBBufferListFactory Self)
        {
            return TObjectHelper.ClassName(Self);
        }

        /// <summary>TObject method</summary>
        [TMethodAttribute(4)]
        public static bool ClassNameIs(TDBBufferList.DBBufferListFactory Self, [In] string Name)
        {
            return TObjectHelper.ClassNameIs(Self, Name);
        }

        /// <summary>TObject method</summary>
        [TMethodAttribute(4)]
        [return: TAliasType(typeof (ClassReference))]
        public static ClassReference ClassParent(TDBBufferList.DBBufferListFactory Self)
        {
            return TObjectHelper.ClassParent(Self);
        }

        /// <summary>TObject method</summary>
        [TMethodAttribute(4)]
        public static Type ClassInfo(TDBBufferList.DBBufferListFactory Self)
        {
            return TObjectHelper.ClassInfo(Self);
        }

        /// <summary>TObject method</summary>
        [TMethodAttribute(4)]
        public static bool InheritsFrom(TDBBufferList.DBBufferListFactory Self, ClassReference AClass)
        {
            return TObjectHelper.InheritsFrom(Self, AClass);
        }

        /// <summary>TObject method</summary>
        [TMethodAttribute(4)]
        public static MemberInfo MethodAddress(TDBBufferList.DBBufferListFactory Self, [In] string AName)
        {
            return TObjectHelper.MethodAddress(Self, AName);
        }

        /// <summary>TObject method</summary>
        [TMethodAttribute(4)]
        public static string MethodName(TDBBufferList.DBBufferListFactory Self, MemberInfo ACode)
        {
            return TObjectHelper.MethodName(Self, ACode);
        }

        /// <summary>TObject method</summary>
        public object FieldAddress([In] string AName)
        {
            return TObjectHelper.FieldAddress(this, AName);
        }

        /// <summary>TObject method</summary>
        public void Dispatch(ref object Message)
        {
            TObjectHelper.Dispatch(this, ref Message);
        }

        // static RTTI class constructor
        static TDBBufferList()
        {
            RuntimeHelpers.RunClassConstructor(typeof (Borland.Vcl.Units.Db).TypeHandle);
        }

        // public interface part of class' RTTI block
        [ComVisible(false)]
        [CLSCompliant(false)]
        public class DBBufferListFactory : ClassReference
        {
            // static public RTTI singleton field
            public static TDBBufferList.DBBufferListFactory Instance;
            /// <summary>Public constructor</summary>
            public DBBufferListFactory()
            {
                // Unlike the field factories, this factory assigns no parent.
                this.FInstanceTypeHandle = typeof (TDBBufferList).TypeHandle;
            }

            // static private RTTI class constructor
            static DBBufferListFactory()
            {
                // Singleton first, then TDBBufferList's class constructor.
                Instance = new TDBBufferList.DBBufferListFactory();
                Type type = typeof (TDBBufferList);
                RuntimeHelpers.RunClassConstructor(type.TypeHandle);
            }

            /// <summary>Tclass method</summary>
            public virtual object CreateInstance()
            {
                // Creates a list without an owner; the caller must Dispose it to free the blocks
                // it tracks.
                return new TDBBufferList();
            }
        }
    }

    /// <summary>Data link to a detail dataset</summary>
    [TUnitName("Borland.Vcl.Db")]
    public class TDetailDataLink : TDataLink
    {
        protected internal virtual TDataSet GetDetailDataSet()
        {
            // The base link has no detail dataset; because the method is virtual, a subclass
            // supplies one by overriding it.
            return null;
        }

        /// <summary>TDataSet object its linked to</summary>
        [Browsable(false)]
        public TDataSet DetailDataSet
        {
            get
            {
                // Returns whatever GetDetailDataSet gives, so it is null on this base class.
                return this.GetDetailDataSet();
            }
        }

        // static RTTI class constructor
        static TDetailDataLink()
        {
            RuntimeHelpers.RunClassConstructor(typeof (Borland.Vcl.Units.Db).TypeHandle);
        }

        public TDetailDataLink()
        {
        }

        // public interface part of class' RTTI block
        [ComVisible(false)]
        [CLSCompliant(false)]
        public class DetailDataLinkFactory : TDataLink.DataLinkFactory
        {
            // static public RTTI singleton field
            public static TDetailDataLink.DetailDataLinkFactory Instance;
            /// <summary>Public constructor</summary>
            public DetailDataLinkFactory()
            {
                this.FInstanceTypeHandle = typeof (TDetailDataLink).TypeHandle;
                // The parent is TDataLink's DataLinkInstance.
                this.FClassParent = TDataLink.DataLinkFactory.DataLinkInstance;
            }

            // static private RTTI class constructor
            static DetailDataLinkFactory()
            {
                Instance = new TDetailDataLink.DetailDataLinkFactory();
                Type type = typeof (TDetailDataLink);
                RuntimeHelpers.RunClassConstructor(type.TypeHandle);
            }

            /// <summary>Tclass method</summary>
            public virtual object CreateDataLink()
            {
                // Creates a base TDetailDataLink, whose DetailDataSet is null.
                return new TDetailDataLink();
            }
        }
    }

    /// <summary> Buffer header </summary>
    [StructLayout(LayoutKind.Auto)]
    internal struct BufferHeader
    {
        // Fields
        public ushort Count;
        /// <summary>
        /// With LayoutKind.Auto the runtime chooses field order and padding, so Count, HType and
        /// Size have no fixed byte layout.
        /// </summary>
        public ushort HType;
        public int Size;

        // static RTTI class constructor
        static BufferHeader()
        {
            // Forces the Db unit's class constructor to run before this struct is first used.
            RuntimeHelpers.RunClassConstructor(typeof (Borland.Vcl.Units.Db).TypeHandle);
        }
    }

}
