/*
 * Implements concrete dataset field types that convert between managed values and a field's raw
 * bytes: signed and unsigned 16-bit integers, 2-byte booleans, 8-byte doubles, currency-flagged
 * doubles and 4-byte dates. Each typed getter or setter allocates an unmanaged buffer with
 * Marshal.AllocHGlobal and moves the value through the inherited GetData or SetData with a true
 * flag. The buffer is freed in a finally block, so a throwing call does not leak it. Setters check
 * bounds before writing, and text conversions go through display texts or format strings. Each
 * field type has a nested factory whose static constructor builds a SharedInstance linked to a
 * parent factory.
 */
namespace Borland.Vcl {
    using Borland.Delphi.Units;
    using Borland.Delphi;
    using Borland.Vcl.Units;
    using System;
    using System.Web.Services;
    using System.Xml.Serialization;
    using System.Runtime.InteropServices;
    using System.ComponentModel;
    
    
    #region TSmallintField
    /// <summary>
    /// TSmallintField
    /// </summary>
    [TUnitName("Borland.Vcl.Db")]
    public  class TSmallintField : TIntegerField {
        
        /// <summary>
        /// GetDataSize
        /// </summary>
        protected internal override int GetDataSize() {
            // Two bytes, matching the 16-bit signed value that SetAsInteger writes.
            int Result = default(int);
            Result = 2;
            return Result;
        }
        
        /// <summary>
        /// SetAsInteger
        /// </summary>
        protected internal override void SetAsInteger(int Value) {
            // Explicit bounds are used when either MinValue or MaxValue is nonzero. When both are
            // zero, the type range set in the constructor is used instead. So MinValue 0 with
            // MaxValue 100 rejects 150, while both zero accept anything from -32768 to 32767.
            if (((this.FMinValue != 0) 
                        || (this.FMaxValue != 0))) {
                this.CheckRange(Value, ((int)(this.FMinValue)), ((int)(this.FMaxValue)));
            }
            else {
                this.CheckRange(Value, this.FMinRange, this.FMaxRange);
            }
            // The range check runs before this allocation, so the cast to short below only sees
            // values that passed it.
            IntPtr buf = Marshal.AllocHGlobal(2);
            try {
                Marshal.WriteInt16(buf, ((short)(Value)));
                this.SetData(buf, true);
            } finally {
                Marshal.FreeHGlobal(buf);
            }
        }
        
        /// <summary>
        /// GetValue
        /// </summary>
        protected internal override bool GetValue(ref int Value) {
            bool Result = default(bool);
            IntPtr buf = Marshal.AllocHGlobal(4);
            try {
                // GetData fills the buffer and reports whether a value was read. On false, Value
                // keeps whatever the caller passed in, and only the false result signals that
                // there is no data.
                Result = this.GetData(buf, true);
                if (Result) {
                    // The 16 bits are sign-extended into the int, so stored 0xFFFF comes back as
                    // -1.
                    Value = ((int)(Marshal.ReadInt16(buf)));
                }
            } finally {
                Marshal.FreeHGlobal(buf);
            }
            return Result;
        }
        
        /// <summary>
        /// Create()
        /// </summary>
        public TSmallintField(Component AOwner) : 
                base(AOwner) {
            // Sets the data type and the fallback bounds that SetAsInteger uses when MinValue and
            // MaxValue are both zero.
            this.SetDataType(TFieldType.ftSmallint);
            this.FMinRange = -32768;
            this.FMaxRange = 32767;
        }
        
        /// <summary>
        /// SmallintFactory
        /// </summary>
        [CLSCompliant(false)]
        [ComVisible(false)]
        public class SmallintFactory : TIntegerField.IntegerFieldMetaclass {
            
            /// <summary>
            /// Built once by the static constructor below and reused, rather than constructed for
            /// each field.
            /// </summary>
            public static TSmallintField.SmallintFactory SharedInstance;
            
            public SmallintFactory() {
                // The type handle names the class this factory builds, and the parent link chains
                // it under the integer field factory.
                this.FInstanceTypeHandle = typeof(TSmallintField).TypeHandle;
                this.FClassParent = TIntegerField.IntegerFieldMetaclass.Instance;
            }
            
            /// <summary>
            /// CreateField
            /// </summary>
            public override object CreateField(Component AOwner) {
                object Result = default(object);
                // Each call returns a new field owned by AOwner, and the factory keeps no
                // reference to it.
                Result = new TSmallintField(AOwner);
                return Result;
            }
            
            static SmallintFactory() {
                SharedInstance = new TSmallintField.SmallintFactory();
            }
        }
    }
    #endregion
    
    #region TWordField
    /// <summary>
    /// TWordField
    /// </summary>
    [TUnitName("Borland.Vcl.Db")]
    public  class TWordField : TIntegerField {
        
        /// <summary>
        /// GetDataSize
        /// </summary>
        protected internal override int GetDataSize() {
            // Two bytes, holding an unsigned 16-bit value in the same width as a smallint.
            int Result = default(int);
            Result = 2;
            return Result;
        }
        
        /// <summary>
        /// SetAsInteger
        /// </summary>
        protected internal override void SetAsInteger(int Value) {
            // Same bound selection as the smallint field, but the fallback range is 0..65535.
            // Negative values are therefore outside it unless MinValue or MaxValue are set.
            if (((this.FMinValue != 0) 
                        || (this.FMaxValue != 0))) {
                this.CheckRange(Value, ((int)(this.FMinValue)), ((int)(this.FMaxValue)));
            }
            else {
                this.CheckRange(Value, this.FMinRange, this.FMaxRange);
            }
            IntPtr buf = Marshal.AllocHGlobal(2);
            try {
                // The value is narrowed to ushort and its bits reinterpreted as short, because
                // WriteInt16 takes a signed value. For example, 65535 becomes ushort 0xFFFF and is
                // written as short -1, which is the same two bytes.
                Marshal.WriteInt16(buf, ((short)(((ushort)(Value)))));
                this.SetData(buf, true);
            } finally {
                Marshal.FreeHGlobal(buf);
            }
        }
        
        /// <summary>
        /// GetValue
        /// </summary>
        protected internal override bool GetValue(ref int Value) {
            bool Result = default(bool);
            IntPtr buf = Marshal.AllocHGlobal(2);
            try {
                Result = this.GetData(buf, true);
                if (Result) {
                    // Reverses the write by reinterpreting the signed 16 bits as ushort before
                    // widening. A stored -1 therefore reads back as 65535 instead of being
                    // sign-extended.
                    Value = ((int)(((ushort)(Marshal.ReadInt16(buf)))));
                }
            } finally {
                Marshal.FreeHGlobal(buf);
            }
            return Result;
        }
        
        /// <summary>
        /// Create()
        /// </summary>
        public TWordField(Component AOwner) : 
                base(AOwner) {
            // Unlike the smallint field, the fallback range starts at zero.
            this.SetDataType(TFieldType.ftWord);
            this.FMinRange = ((int)(0));
            this.FMaxRange = 65535;
        }
        
        /// <summary>
        /// WordFactory
        /// </summary>
        [CLSCompliant(false)]
        [ComVisible(false)]
        public class WordFactory : TIntegerField.IntegerFieldMetaclass {
            
            public static TWordField.WordFactory SharedInstance;
            
            public WordFactory() {
                // Registers TWordField as the built type and chains this factory under the integer
                // field factory, like the smallint factory.
                this.FInstanceTypeHandle = typeof(TWordField).TypeHandle;
                this.FClassParent = TIntegerField.IntegerFieldMetaclass.Instance;
            }
            
            /// <summary>
            /// CreateField
            /// </summary>
            public override object CreateField(Component AOwner) {
                object Result = default(object);
                // Returns a new word field owned by AOwner on every call.
                Result = new TWordField(AOwner);
                return Result;
            }
            
            static WordFactory() {
                SharedInstance = new TWordField.WordFactory();
            }
        }
    }
    #endregion
    
    #region TBooleanField
    /// <summary>
    /// TBooleanField
    /// </summary>
    [TUnitName("Borland.Vcl.Db")]
    public  class TBooleanField : TField {
        
        /// <summary>
        /// Index 0 holds the text for false and index 1 the text for true. GetAsString, SetAsString
        /// and GetDefaultWidth all index it this way.
        /// </summary>
        internal string[] FTextValues = new string[2];
        
        /// <summary>
        /// The raw DisplayValues string as last assigned. SetDisplayValues compares against it to
        /// skip unchanged assignments, while FTextValues holds the parsed parts.
        /// </summary>
        internal string FDisplayValues;
        
        public TBooleanField(Component AOwner) : 
                base(AOwner) {
            this.SetDataType(TFieldType.ftBoolean);
            // Loads the default texts first, so the field has both strings before any
            // DisplayValues is assigned.
            this.LoadTextValues();
        }
        
        /// <summary>
        /// Value
        /// </summary>
        [Browsable(false)]
        public bool Value {
            get {
                bool Result = default(bool);
                Result = this.GetAsBoolean();
                return Result;
            }
            set {
                this.SetAsBoolean(value);
            }
        }
        
        /// <summary>
        /// DisplayValues
        /// </summary>
        [Browsable(true)]
        public string DisplayValues {
            get {
                string Result = default(string);
                Result = this.FDisplayValues;
                return Result;
            }
            [param: In()]
            set {
                this.SetDisplayValues(value);
            }
        }
        
        /// <summary>
        /// LoadTextValues
        /// </summary>
        internal void LoadTextValues() {
            // Reads the false and true texts from the DBConsts string resources. SetDisplayValues
            // also calls this to restore the defaults when DisplayValues is emptied.
            this.FTextValues[0] = SysUtils.LoadStr(typeof(DBConsts), @"Borland.Vcl.DBConsts:STextFalse");
            this.FTextValues[1] = SysUtils.LoadStr(typeof(DBConsts), @"Borland.Vcl.DBConsts:STextTrue");
        }
        
        /// <summary>
        /// SetDisplayValues
        /// </summary>
        internal void SetDisplayValues([In()] string Value) {
            // Null and empty are treated as equal here, so switching between them changes nothing
            // and raises no PropertyChanged.
            if ((string.CompareOrdinal((this.FDisplayValues ?? ""), (Value ?? "")) != 0)) {
                this.FDisplayValues = Value;
                if (string.IsNullOrEmpty(Value)) {
                    this.LoadTextValues();
                }
                else {
                    // Pos is 1-based and returns 0 when there is no semicolon. For "Yes;No", p is
                    // 4, so the true text is Copy(1,3) = "Yes" and the false text is Copy(5,255) =
                    // "No".
                    int p = Borland.Delphi.Units.System.Pos(";", Value);
                    if ((p == 0)) {
                        // Without a separator, p becomes 256. For a value such as "Yes", the true
                        // text is then the whole string and the false text starts past its end.
                        p = 256;
                    }
                    this.FTextValues[0] = SysUtils.Copy(Value, (p + 1), 255);
                    this.FTextValues[1] = SysUtils.Copy(Value, 1, (p - 1));
                }
                // Notifies only after a real change, once the parsed texts are already in place.
                this.PropertyChanged(true);
            }
        }
        
        /// <summary>
        /// GetAsBoolean
        /// </summary>
        protected internal override bool GetAsBoolean() {
            bool Result = default(bool);
            IntPtr buf = Marshal.AllocHGlobal(2);
            try {
                // Any nonzero 16-bit value reads as true, and a field with no data reads as false.
                // GetAsVariant is the accessor that returns Null for missing data.
                if (this.GetData(buf, true)) {
                    Result = (0 != Marshal.ReadInt16(buf));
                }
                else {
                    Result = false;
                }
            } finally {
                Marshal.FreeHGlobal(buf);
            }
            return Result;
        }
        
        /// <summary>
        /// GetAsString
        /// </summary>
        protected internal override string GetAsString() {
            string Result = default(string);
            IntPtr buf = Marshal.AllocHGlobal(2);
            try {
                if (this.GetData(buf, true)) {
                    // Maps 0 to the false text and any other value to the true text. No data gives
                    // an empty string rather than either text.
                    Result = this.FTextValues[((0 == Marshal.ReadInt16(buf)) ? 0 : 1)];
                }
                else {
                    Result = "";
                }
            } finally {
                Marshal.FreeHGlobal(buf);
            }
            return Result;
        }
        
        /// <summary>
        /// GetAsVariant
        /// </summary>
        [return: Variant()]
        protected internal override object GetAsVariant() {
            object Result = default(object);
            IntPtr buf = Marshal.AllocHGlobal(2);
            try {
                if (this.GetData(buf, true)) {
                    // Same nonzero-means-true rule as GetAsBoolean, wrapped as a variant. Missing
                    // data becomes a Null variant below.
                    Result = VariantHelper.op_Implicit((0 != Marshal.ReadInt16(buf)));
                }
                else {
                    Result = Borland.Vcl.Units.Variants.Null();
                }
            } finally {
                Marshal.FreeHGlobal(buf);
            }
            return Result;
        }
        
        /// <summary>
        /// GetDataSize
        /// </summary>
        protected internal override int GetDataSize() {
            // Two bytes, matching the 16-bit value that SetAsBoolean writes and the getters read.
            int Result = default(int);
            Result = 2;
            return Result;
        }
        
        /// <summary>
        /// GetDefaultWidth
        /// </summary>
        protected internal override int GetDefaultWidth() {
            int Result = default(int);
            // The width is the length of the longer text, with null counted as zero. With "Yes"
            // and "No" it is 3, and on a tie the true text's equal length is returned.
            int l1 = ((int)(((this.FTextValues[0] == null) ? 0 : this.FTextValues[0].Length)));
            int r1 = ((int)(((this.FTextValues[1] == null) ? 0 : this.FTextValues[1].Length)));
            if ((l1 > r1)) {
                Result = ((this.FTextValues[0] == null) ? 0 : this.FTextValues[0].Length);
            }
            else {
                Result = ((this.FTextValues[1] == null) ? 0 : this.FTextValues[1].Length);
            }
            return Result;
        }
        
        /// <summary>
        /// SetAsBoolean
        /// </summary>
        protected internal override void SetAsBoolean(bool Value) {
            IntPtr buf = Marshal.AllocHGlobal(2);
            try {
                if (Value) {
                    // True is stored as 1 and false as 0, although readers accept any nonzero
                    // value as true.
                    Marshal.WriteInt16(buf, ((short)(1)));
                }
                else {
                    Marshal.WriteInt16(buf, ((short)(0)));
                }
                this.SetData(buf, true);
            } finally {
                Marshal.FreeHGlobal(buf);
            }
        }
        
        /// <summary>
        /// SetAsString
        /// </summary>
        protected internal override void SetAsString([In()] string Value) {
            // Empty input is resolved through the texts. If the false text is empty, empty input
            // means false. Otherwise, if the true text is empty, it means true. Failing both, the
            // field is cleared to null.
            int i = ((int)(((Value == null) ? 0 : Value.Length)));
            if ((i == 0)) {
                if ((((this.FTextValues[0] == null) ? 0 : this.FTextValues[0].Length) == 0)) {
                    this.SetAsBoolean(false);
                }
                else {
                    if ((((this.FTextValues[1] == null) ? 0 : this.FTextValues[1].Length) == 0)) {
                        this.SetAsBoolean(true);
                    }
                    else {
                        this.Clear();
                    }
                }
            }
            else {
                // Non-empty input matches as a case-insensitive prefix: Value is compared with the
                // first i characters of each text. With "False" and "True", input "t" matches "T"
                // and sets true, and "fa" sets false. The false text is tested first, so a prefix
                // shared by both texts selects false.
                bool matchesFalse = ((SysUtils.CompareText(Value, SysUtils.Copy(this.FTextValues[0], 1, i)) == 0));
                if (matchesFalse) {
                    this.SetAsBoolean(false);
                }
                else {
                    bool matchesTrue = ((SysUtils.CompareText(Value, SysUtils.Copy(this.FTextValues[1], 1, i)) == 0));
                    if (matchesTrue) {
                        this.SetAsBoolean(true);
                    }
                    else {
                        // Input matching neither text reports the invalid boolean message,
                        // formatted with the input and the field's DisplayName.
                        Db.DatabaseErrorFmt(SysUtils.LoadStr(typeof(DBConsts), @"Borland.Vcl.DBConsts:SInvalidBoolValue"), new object[] {
                                    Value,
                                    this.DisplayName}, null);
                    }
                }
            }
        }
        
        /// <summary>
        /// SetVarValue
        /// </summary>
        protected internal override void SetVarValue([In()] [Variant()] object Value) {
            // Converts the variant to bool through VariantHelper, then stores it by the same path
            // as the Value property.
            this.SetAsBoolean(VariantHelper.op_Implicit(Value));
        }
        
        /// <summary>
        /// BooleanFactory
        /// </summary>
        [CLSCompliant(false)]
        [ComVisible(false)]
        public class BooleanFactory : TField.FieldClass {
            
            public static TBooleanField.BooleanFactory SharedInstance;
            
            public BooleanFactory() {
                this.FInstanceTypeHandle = typeof(TBooleanField).TypeHandle;
                // Chains this factory directly under the base field factory, since TBooleanField
                // derives from TField.
                this.FClassParent = TField.FieldClass.Instance;
            }
            
            /// <summary>
            /// CreateField
            /// </summary>
            public override object CreateField(Component AOwner) {
                object Result = default(object);
                // Returns a new boolean field, already loaded with default texts, owned by AOwner.
                Result = new TBooleanField(AOwner);
                return Result;
            }
            
            static BooleanFactory() {
                SharedInstance = new TBooleanField.BooleanFactory();
            }
        }
    }
    #endregion
    
    #region TFloatField
    /// <summary>
    /// TFloatField
    /// </summary>
    [TUnitName("Borland.Vcl.Db")]
    public partial class TFloatField : TNumericField {
        
        /// <summary>
        /// Significant digits used by GetText's general and currency formats. SetPrecision keeps it
        /// between 2 and 15.
        /// </summary>
        internal int FPrecision;
        
        /// <summary>
        /// Derived rather than set directly. UpdateCheckRange makes it true when MinValue or
        /// MaxValue is nonzero, and SetAsFloat checks bounds only then.
        /// </summary>
        internal bool FCheckRange;
        
        internal double FMinValue;
        
        internal double FMaxValue;
        
        /// <summary>
        /// Chooses currency formatting in GetText when no format string applies.
        /// </summary>
        internal bool FCurrency;

        /// <summary>
        /// Value
        /// </summary>
        [Browsable(false)]
        public double Value {
            get {
                double Result = default(double);
                Result = this.GetAsFloat();
                return Result;
            }
            set {
                this.SetAsFloat(value);
            }
        }
        
        /// <summary>
        /// currency
        /// </summary>
        [Browsable(true)]
        [DefaultValue(((short)(0)))]
        public bool currency {
            get {
                bool Result = default(bool);
                Result = this.FCurrency;
                return Result;
            }
            set {
                this.SetCurrency(value);
            }
        }
        
        /// <summary>
        /// MaxValue
        /// </summary>
        [Browsable(true)]
        public double MaxValue {
            get {
                double Result = default(double);
                Result = this.FMaxValue;
                return Result;
            }
            set {
                this.SetMaxValue(value);
            }
        }
        
        /// <summary>
        /// MinValue
        /// </summary>
        [Browsable(true)]
        public double MinValue {
            get {
                double Result = default(double);
                Result = this.FMinValue;
                return Result;
            }
            set {
                this.SetMinValue(value);
            }
        }
        
        /// <summary>
        /// Precision
        /// </summary>
        [Browsable(true)]
        [DefaultValue(((int)(15)))]
        public int Precision {
            get {
                int Result = default(int);
                Result = this.FPrecision;
                return Result;
            }
            set {
                this.SetPrecision(value);
            }
        }
        
        /// <summary>
        /// GetAsFloat
        /// </summary>
        protected internal override double GetAsFloat() {
            double Result = default(double);
            IntPtr buf = Marshal.AllocHGlobal(8);
            try {
                if (this.GetData(buf, true)) {
                    // The eight bytes are read as an Int64 and reinterpreted bit for bit as a
                    // double. No data yields 0.
                    Result = BitConverter.Int64BitsToDouble(Marshal.ReadInt64(buf));
                }
                else {
                    Result = 0;
                }
            } finally {
                Marshal.FreeHGlobal(buf);
            }
            return Result;
        }
        
        /// <summary>
        /// GetAsInteger
        /// </summary>
        protected internal override int GetAsInteger() {
            int Result = default(int);
            // Math.Round by default rounds halves to even, so 2.5 gives 2 and 3.5 gives 4. The
            // checked conversion to long throws OverflowException for NaN or a value outside the
            // long range.
            Result = ((int)(checked(((long)(global::System.Math.Round(this.GetAsFloat()))))));
            return Result;
        }
        
        /// <summary>
        /// GetAsString
        /// </summary>
        protected internal override string GetAsString() {
            string Result = default(string);
            IntPtr buf = Marshal.AllocHGlobal(8);
            try {
                if (this.GetData(buf, true)) {
                    double vFloat = BitConverter.Int64BitsToDouble(Marshal.ReadInt64(buf));
                    // Uses the general format with 15 significant digits, ignoring Precision,
                    // currency and the format strings that GetText applies.
                    string vResult = SysUtils.FloatToStrF(vFloat, TFloatFormat.ffGeneral, 15, 0);
                    Result = vResult;
                }
                else {
                    Result = "";
                }
            } finally {
                Marshal.FreeHGlobal(buf);
            }
            return Result;
        }
        
        /// <summary>
        /// GetAsVariant
        /// </summary>
        [return: Variant()]
        protected internal override object GetAsVariant() {
            object Result = default(object);
            IntPtr buf = Marshal.AllocHGlobal(8);
            try {
                if (this.GetData(buf, true)) {
                    // Missing data gives a Null variant here, whereas GetAsFloat returns 0 in that
                    // case.
                    Result = VariantHelper.op_Implicit(BitConverter.Int64BitsToDouble(Marshal.ReadInt64(buf)));
                }
                else {
                    Result = Borland.Vcl.Units.Variants.Null();
                }
            } finally {
                Marshal.FreeHGlobal(buf);
            }
            return Result;
        }
        
        /// <summary>
        /// GetDataSize
        /// </summary>
        protected internal override int GetDataSize() {
            int Result = default(int);
            // Eight bytes, the size of the double that SetAsFloat writes.
            Result = 8;
            return Result;
        }
        
        /// <summary>
        /// GetText
        /// </summary>
        protected internal override void GetText(ref string Text, bool DisplayText) {
            double vFloat;
            TFloatFormat vFormat;
            int vDigits;
            string vEditFormatStr;
            IntPtr buf = Marshal.AllocHGlobal(8);
            try {
                if (this.GetData(buf, true)) {
                    vFloat = BitConverter.Int64BitsToDouble(Marshal.ReadInt64(buf));
                    // Edit text prefers EditFormat and falls back to DisplayFormat when EditFormat
                    // is empty. Display text uses DisplayFormat.
                    if ((!DisplayText
                                && !string.IsNullOrEmpty(this.FEditFormat))) {
                        vEditFormatStr = this.FEditFormat;
                    }
                    else {
                        vEditFormatStr = this.FDisplayFormat;
                    }
                    if (string.IsNullOrEmpty(vEditFormatStr)) {
                        // With no format string, currency fields use ffCurrency for display but
                        // ffFixed for editing, both with CurrencyDecimals digits. Other fields use
                        // ffGeneral with Precision significant digits.
                        if (this.FCurrency) {
                            if (DisplayText) {
                                vFormat = TFloatFormat.ffCurrency;
                            }
                            else {
                                vFormat = TFloatFormat.ffFixed;
                            }
                            vDigits = SysUtils.CurrencyDecimals;
                        }
                        else {
                            vFormat = TFloatFormat.ffGeneral;
                            vDigits = 0;
                        }
                        Text = SysUtils.FloatToStrF(vFloat, vFormat, this.FPrecision, vDigits);
                    }
                    else {
                        // A non-empty format string overrides currency and Precision entirely.
                        Text = SysUtils.FormatFloat(vEditFormatStr, vFloat);
                    }
                }
                else {
                    Text = "";
                }
            } finally {
                Marshal.FreeHGlobal(buf);
            }
        }
        
        /// <summary>
        /// SetAsFloat
        /// </summary>
        protected internal override void SetAsFloat(double Value) {
            // Bounds apply only when FCheckRange is set. With MinValue 0 and MaxValue 100, a value
            // of 150 goes to RangeError before anything is written.
            if (this.FCheckRange) {
                if (((Value < this.FMinValue)
                            || (Value > this.FMaxValue))) {
                    this.RangeError(Value, this.FMinValue, this.FMaxValue);
                }
            }
            IntPtr buf = Marshal.AllocHGlobal(8);
            try {
                // Stores the double's exact bit pattern as an Int64, the inverse of the read in
                // GetAsFloat.
                Marshal.WriteInt64(buf, BitConverter.DoubleToInt64Bits(Value));
                this.SetData(buf, true);
            } finally {
                Marshal.FreeHGlobal(buf);
            }
        }
        
        /// <summary>
        /// SetAsInteger
        /// </summary>
        protected internal override void SetAsInteger(int Value) {
            // Integers take the float path, so they pass the same range check and 8-byte storage.
            this.SetAsFloat(Value);
        }
        
        /// <summary>
        /// SetAsString
        /// </summary>
        protected internal override void SetAsString([In()] string Value) {
            if (string.IsNullOrEmpty(Value)) {
                // Empty or null text clears the field instead of storing 0.
                this.Clear();
            }
            else {
                double val;
                // Parses with TryStrToFloat. Text it cannot parse reports the invalid float
                // message with the input and DisplayName.
                if ((SysUtils.TryStrToFloat(Value, out val) == false)) {
                    Db.DatabaseErrorFmt(SysUtils.LoadStr(typeof(DBConsts), @"Borland.Vcl.DBConsts:SInvalidFloatValue"), new object[] {
                                Value,
                                this.DisplayName}, null);
                }
                this.SetAsFloat(val);
            }
        }
        
        /// <summary>
        /// SetVarValue
        /// </summary>
        protected internal override void SetVarValue([In()] [Variant()] object Value) {
            // Converts the variant to double through VariantHelper, so variant writes also go
            // through the range check.
            this.SetAsFloat(VariantHelper.op_Implicit(Value));
        }
        
        /// <summary>
        /// IsValidChar
        /// </summary>
        public override bool IsValidChar(char InputChar) {
            bool Result = default(bool);
            // Accepts any character the numeric base accepts, plus the current DecimalSeparator.
            // The separator test compares a one-character string ordinally.
            Result = base.IsValidChar(InputChar);
            if ((Result == false)) {
                Result = (string.CompareOrdinal(Convert.ToString(InputChar), SysUtils.DecimalSeparator) == 0);
            }
            return Result;
        }
        
        /// <summary>
        /// SetCurrency
        /// </summary>
        internal void SetCurrency(bool Value) {
            // PropertyChanged fires only when the flag actually changes.
            if ((this.FCurrency != Value)) {
                this.FCurrency = Value;
                this.PropertyChanged(false);
            }
        }
        
        /// <summary>
        /// SetMaxValue
        /// </summary>
        internal void SetMaxValue(double Value) {
            // Each bound setter recomputes FCheckRange, so the order of assignment matters.
            // Setting MinValue to 10 while MaxValue is still 0 gives the range [10,0], which
            // rejects every value until MaxValue is raised.
            this.FMaxValue = Value;
            this.UpdateCheckRange();
        }
        
        /// <summary>
        /// SetMinValue
        /// </summary>
        internal void SetMinValue(double Value) {
            // Assigns the lower bound and then recomputes whether range checking is active.
            this.FMinValue = Value;
            this.UpdateCheckRange();
        }
        
        /// <summary>
        /// SetPrecision
        /// </summary>
        internal void SetPrecision(int Value) {
            // Clamps the value to 2..15, so 0 becomes 2 and 20 becomes 15. Only a value that
            // differs after clamping triggers a notification.
            if ((Value < 2)) {
                Value = 2;
            }
            if ((Value > 15)) {
                Value = 15;
            }
            if ((this.FPrecision != Value)) {
                this.FPrecision = Value;
                this.PropertyChanged(false);
            }
        }
        
        /// <summary>
        /// UpdateCheckRange
        /// </summary>
        internal void UpdateCheckRange() {
            // Both bounds at zero means no range check, so a range of exactly [0,0] cannot be
            // expressed.
            this.FCheckRange = ((this.FMinValue != 0) 
                        || (this.FMaxValue != 0));
        }
        
        /// <summary>
        /// FloatFactory
        /// </summary>
        [ComVisible(false)]
        [CLSCompliant(false)]
        public class FloatFactory : TNumericField.NumericFieldFactory {
            
            public static TFloatField.FloatFactory SharedInstance;
            
            public FloatFactory() {
                this.FInstanceTypeHandle = typeof(TFloatField).TypeHandle;
                // Chains this factory under the numeric field factory. The currency factory in
                // turn chains under this one's SharedInstance.
                this.FClassParent = TNumericField.NumericFieldFactory.Instance;
            }
            
            /// <summary>
            /// CreateInstance
            /// </summary>
            public override object CreateInstance(Component AOwner) {
                object Result = default(object);
                // This factory overrides CreateInstance, while the integer, boolean and date
                // factories here override CreateField.
                Result = new TFloatField(AOwner);
                return Result;
            }
            
            static FloatFactory() {
                SharedInstance = new TFloatField.FloatFactory();
            }
        }
    }
    #endregion
    
    #region TCurrencyField
    /// <summary>
    /// TCurrencyField
    /// </summary>
    [TUnitName("Borland.Vcl.Db")]
    public  class TCurrencyField : TFloatField {
        
        public TCurrencyField(Component AOwner) : 
                base(AOwner) {
            // Uses the same 8-byte double storage as the float field, tagged with the currency
            // data type.
            this.SetDataType(TFieldType.ftCurrency);
            // Assigns the field directly rather than through SetCurrency, so construction raises
            // no PropertyChanged.
            this.FCurrency = true;
        }
        
        /// <summary>
        /// currency
        /// </summary>
        [Browsable(true)]
        [DefaultValue(((short)(-1)))]
        public new bool currency {
            // Redeclares the property to carry a different DefaultValue attribute. Reads and
            // writes go to the base property, including its change notification.
            get {
                bool Result = default(bool);
                Result = base.currency;
                return Result;
            }
            set {
                base.currency = value;
            }
        }
        
        /// <summary>
        /// CurrencyFactory
        /// </summary>
        [CLSCompliant(false)]
        [ComVisible(false)]
        public class CurrencyFactory : TFloatField.FloatFactory {
            
            public static TCurrencyField.CurrencyFactory SharedInstance;
            
            public CurrencyFactory() {
                this.FInstanceTypeHandle = typeof(TCurrencyField).TypeHandle;
                // The parent is the float factory's shared instance, chaining currency under
                // float.
                this.FClassParent = TFloatField.FloatFactory.SharedInstance;
            }
            
            /// <summary>
            /// CreateInstance
            /// </summary>
            public override object CreateInstance(Component AOwner) {
                object Result = default(object);
                // Returns a new currency field, already flagged as currency, owned by AOwner.
                Result = new TCurrencyField(AOwner);
                return Result;
            }
            
            static CurrencyFactory() {
                SharedInstance = new TCurrencyField.CurrencyFactory();
            }
        }
    }
    #endregion
    
    #region TDateField
    /// <summary>
    /// TDateField
    /// </summary>
    [TUnitName("Borland.Vcl.Db")]
    public  class TDateField : TDateTimeField {
        
        /// <summary>
        /// GetDataSize
        /// </summary>
        protected internal override int GetDataSize() {
            int Result = default(int);
            // Four bytes, half of the float field's eight. Only the size and data type are set
            // here, on top of the inherited date-time field.
            Result = 4;
            return Result;
        }
        
        /// <summary>
        /// Create()
        /// </summary>
        public TDateField(Component AOwner) : 
                base(AOwner) {
            // Replaces the data type the date-time base constructor set; other behaviour is
            // inherited.
            this.SetDataType(TFieldType.ftDate);
        }
        
        /// <summary>
        /// DateFactory
        /// </summary>
        [CLSCompliant(false)]
        [ComVisible(false)]
        public class DateFactory : TDateTimeField.DateTimeFieldMetaclass {
            
            public static TDateField.DateFactory SharedInstance;
            
            public DateFactory() {
                this.FInstanceTypeHandle = typeof(TDateField).TypeHandle;
                // Chains this factory under the date-time field factory.
                this.FClassParent = TDateTimeField.DateTimeFieldMetaclass.Instance;
            }
            
            /// <summary>
            /// CreateField
            /// </summary>
            public override object CreateField(Component AOwner) {
                object Result = default(object);
                // Returns a new date field owned by AOwner on every call.
                Result = new TDateField(AOwner);
                return Result;
            }
            
            static DateFactory() {
                // Runs once before first use of the factory type, creating the shared instance the
                // other factories do not reference.
                SharedInstance = new TDateField.DateFactory();
            }
        }
    }
    #endregion
}
