/*
 * Implements a dataset field that stores text and converts it to and from other value types. Each
 * typed getter reads the value through GetAsString and parses it, and each typed setter formats
 * its value as text and passes it to SetAsString. SetAsString can translate the text through the
 * dataset, then encodes it into a zero-filled byte buffer and hands an unmanaged copy to SetData.
 * The nested metaclass creates instances and rejects negative sizes.
 */
namespace Borland.Vcl
{
	using System;
	using System.Runtime.InteropServices;
	using Borland.Delphi;
	using Borland.Vcl.Units;
	using Borland.Delphi.Units;

	[TUnitName("Borland.Vcl.Db")]
	public partial class TStringField : TField
	{
		internal bool FFixedChar;

		internal bool FTransliterate;

		protected internal override TBcd GetAsBCD()
		{
			TBcd result;
			result = default(TBcd);
			result = TBcd.Parse(GetAsString());
			result.__Initialize__();
			return result;
		}

		protected internal override bool GetAsBoolean()
		{
			bool result;
            String s = GetAsString();
            // True only when the first character is T or Y in either case: "yes" and "True" give
            // true, while "1", "no" and an empty value give false.
            if ((s != null ? s.Length : 0) <= 0 || (s[0] != 'T' && s[0] != 'Y' && s[0] != 't' && s[0] != 'y'))
                result = false;
            else
                result = true;
            return result;
		}

		protected internal override TDateTime GetAsDateTime()
		{
			TDateTime result;
			result = SysUtils.StrToDateTime(GetAsString());
			return result;
		}

		protected internal override double GetAsFloat()
		{
			double result;
			result = SysUtils.StrToFloat(GetAsString());
			return result;
		}

		protected internal override int GetAsInteger()
		{
			int result;
			result = SysUtils.StrToInt(GetAsString());
			return result;
		}

		protected internal override TSQLTimeStamp GetAsSqlTimeStamp()
		{
			TSQLTimeStamp result;
			result = TSQLTimeStamp.Parse(GetAsString());
			return result;
		}

		protected internal override string GetAsString()
		{
			// A missing value, where GetValue returns false, reads as an empty string, so null and
			// empty look alike here; GetAsVariant keeps them apart by returning Null.
			string result = default(string);
			if (!GetValue(ref result))
				result = "";
			return result;
		}

		[return: Variant]
		protected internal override object GetAsVariant()
		{
			object result;
			string s;
			s = default(string);
			if (GetValue(ref s))
				result = VariantHelper.op_Implicit(s);
            else
				result = Variants.Null();
			return result;
		}

		protected internal override int GetDataSize()
		{
			int result;
			// One byte beyond Size holds the trailing zero that SetAsString writes, so Size 20
			// needs 21 bytes.
			result = Size + 1;
			return result;
		}

		protected internal override int GetDefaultWidth()
		{
			int result;
			result = Size;
			return result;
		}

		protected internal override void GetText(ref string Text, bool DisplayText)
		{
			// The edit mask shapes display text only, and only when a mask is set; edit text
			// always comes back unformatted.
			if (DisplayText && 0 != System.String_Compare(EditMaskPtr, ""))
				Text = MaskUtils.FormatMaskText(EditMaskPtr, GetAsString());
            else
				Text = GetAsString();
		}

		protected internal override void SetAsBCD([In] TBcd Value)
		{
			SetAsString(Value.ToString());
		}

		protected internal override void SetAsBoolean(bool Value)
		{
			// BoolValues is indexed 1 for true and 0 for false.
			SetAsString(System.StringOf(Db.BoolValues[(Value ? 1 : 0)]));
		}

		protected internal override void SetAsDateTime(TDateTime Value)
		{
			SetAsString(SysUtils.DateTimeToStr(Value));
		}

		protected internal override void SetAsFloat(double Value)
		{
			// General format keeps up to 15 significant digits.
			SetAsString(SysUtils.FloatToStrF(Value, TFloatFormat.ffGeneral, 15, 0));
		}

		protected internal override void SetAsInteger(int Value)
		{
			SetAsString(global::System.Convert.ToString(Value));
		}

		protected internal override void SetAsSQLTimeStamp([In] TSQLTimeStamp Value)
		{
			SetAsString(Value.ToString(""));
		}

		protected internal override void SetAsString([In] string Value)
		{
			int l;
			IntPtr p;
			string text;
            text = default(string);
			// With Transliterate on, the dataset translates the text before it is encoded;
			// otherwise the text is stored as given.
			if (Transliterate)
				DataSet.Translate(Value, ref text, true);
            else
				text = Value;
			byte[] b;
			b = System.BytesOf(text);
            // Fields whose data size is at most 8192 always write Size plus one bytes, padding
            // short text with zeros; larger fields write the encoded text plus one zero byte. For
            // example, Size 20 and "abc" give a 21-byte buffer with three text bytes and eighteen
            // zeros.
            if (DataSize <= 8192)
                l = Size;
            else
                l = b != null ? b.Length : 0;
			byte[] buffer = new byte[l + 1 < 0 ? 0 : l + 1];
			if (b != null)
				Array.Copy(b, buffer, b.Length < buffer.Length ? b.Length : buffer.Length);
			b = buffer;
			// SetData takes a pointer, so the buffer is copied into unmanaged memory, which the
			// finally block frees even when SetData throws.
			p = Marshal.AllocHGlobal(l + 1);
			Marshal.Copy(b, 0, p, l + 1);
			try
			{
				SetData(p, true);
			}
			finally
			{
				Marshal.FreeHGlobal(p);
			}
		}

		protected internal override void SetVarValue([In] [Variant] object Value)
		{
			SetAsString(VariantHelper.op_Implicit(Value));
		}

		public TStringField(global::System.ComponentModel.Component AOwner) : base(AOwner)
		{
			SetDataType(TFieldType.ftString);
            // A field created without a size gets 20, the value DefaultValue declares for Size.
            if (Size == 0)
				FSize = 20;
			Transliterate = true;
		}

		public override bool IsValidChar(char InputChar)
		{
			bool result;
			result = base.IsValidChar(InputChar);
			// Under a Far East locale, characters above 255 are accepted even when the base check
			// rejects them.
			if (!result && SysUtils.SysLocale.FarEast)
				result = InputChar > 255u;
			return result;
		}

		[global::System.ComponentModel.Browsable(false)]
		public string Value
		{
			get
			{
				string tmp19;
				tmp19 = GetAsString();
				return tmp19;
			}
			[param: In]
			set
			{
				SetAsString(value);
			}
		}

		[global::System.ComponentModel.Browsable(true)]
		[TEditMask]
		public new string EditMask
		{
			[return: TEditMask]
			get
			{
				string tmp21;
				tmp21 = base.EditMask;
				return tmp21;
			}
			[param: In]
			[param: TEditMask]
			set
			{
				base.EditMask = value;
			}
		}

		[global::System.ComponentModel.Browsable(true)]
		[global::System.ComponentModel.DefaultValue((short)0)]
		public bool FixedChar
		{
			get
			{
				bool tmp23;
				tmp23 = FFixedChar;
				return tmp23;
			}
			set
			{
				FFixedChar = value;
			}
		}

		[global::System.ComponentModel.DefaultValue(20)]
		[global::System.ComponentModel.Browsable(true)]
		public new int Size
		{
			get
			{
				int tmp25;
				tmp25 = base.Size;
				return tmp25;
			}
			set
			{
				base.Size = value;
			}
		}

		[global::System.ComponentModel.Browsable(true)]
		[global::System.ComponentModel.DefaultValue((short)(-1))]
		public bool Transliterate
		{
			get
			{
				bool tmp27;
				tmp27 = FTransliterate;
				return tmp27;
			}
			set
			{
				FTransliterate = value;
			}
		}

		static TStringField()
		{
		}

		[global::System.Runtime.InteropServices.ComVisible(false)]
		[global::System.CLSCompliant(false)]
		public class StringFieldMeta : TField.FieldClass
		{
			public static StringFieldMeta Instance;

			public StringFieldMeta()
			{
				FInstanceTypeHandle = typeof(TStringField).TypeHandle;
				// The class parent links this metaclass to the general field metaclass for
				// class-hierarchy queries.
				FClassParent = TField.FieldClass.Instance;
			}

			static StringFieldMeta()
			{
				Instance = new StringFieldMeta();
			}

			protected internal override void CheckTypeSize(int Value)
			{
                // Only negative sizes raise the database error; zero and any positive size pass.
                if (Value < 0)
                    Db.DatabaseError(System.LoadResString(typeof(DBConsts), "Borland.Vcl.DBConsts:SInvalidFieldSize"), null);
			}

			public override object CreateField(global::System.ComponentModel.Component AOwner)
			{
				object tmp29;
				tmp29 = new TStringField(AOwner);
				return tmp29;
			}
		}
	}
}
