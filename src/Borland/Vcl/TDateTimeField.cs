/*
 * Reads and writes date and time values as 8-byte doubles through a temporary unmanaged buffer
 * passed to GetData and SetData. Typed reads go through GetValue and typed writes end in
 * SetAsDateTime, so the text, float and variant conversions all rest on the same buffer layout.
 * Display text uses DisplayFormat when one is set; otherwise the format is chosen from the data
 * type.
 */
using System;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Delphi.Units;
using Borland.Vcl;
using Borland.Vcl.Units;
using Sys = Borland.Delphi.Units.System;

namespace Borland.Vcl
{

	[TUnitName("Borland.Vcl.Db")]
	public class TDateTimeField : TField
	{

		[System.CLSCompliant(false)]
		[System.Runtime.InteropServices.ComVisible(false)]
		public class DateTimeFieldMetaclass : TField.FieldClass
		{
	
			public static DateTimeFieldMetaclass Instance = new DateTimeFieldMetaclass();
			public DateTimeFieldMetaclass () 
			{ 
				FInstanceTypeHandle = typeof(TDateTimeField).TypeHandle;
				FClassParent = TField.FieldClass.Instance;
			}

			public override object CreateField(System.ComponentModel.Component AOwner)
			{
				return new TDateTimeField(AOwner);
			}

		}

		/// <summary>
		/// Format used for display text only; empty means the type-based format applies.
		/// </summary>
		internal string FDisplayFormat;


	
		/// <summary>
		/// Returns false and leaves Value untouched when GetData reports no value; the buffer is
		/// freed in finally even if GetData throws.
		/// </summary>
		internal unsafe bool GetValue(ref TDateTime Value)
		{
			bool result;
			IntPtr Buffer = Marshal.AllocHGlobal(sizeof(TDateTime));
			try
			{
				result = GetData(Buffer, false);
				if (result)
					Value = (TDateTime)BitConverter.Int64BitsToDouble(Marshal.ReadInt64(Buffer));
			}
			finally
			{
				Marshal.FreeHGlobal(Buffer);
			}
			return result;
		}
	
		internal void SetDisplayFormat([In] string Value)
		{
			// Only a real change raises PropertyChanged, so assigning the same format sends no
			// notification.
			if (Sys.String_Compare(FDisplayFormat, Value) != 0)
			{
				FDisplayFormat = Value;
				PropertyChanged(false);
			}
		}

		protected internal override void CopyData(IntPtr Source, IntPtr Dest)
		{
			// Copies the stored value as a raw 64-bit block.
			Marshal.WriteInt64(Dest, Marshal.ReadInt64(Source));
		}
	
		protected internal override TDateTime GetAsDateTime()
		{
			TDateTime result;
			TDateTime tmp = default(TDateTime);
	
			// A missing value reads as 0, so AsDateTime and AsFloat cannot tell null from zero.
			if (!GetValue(ref tmp))
				tmp = (TDateTime)0;
			result = tmp;
			return result;
		}
	
		protected internal override double GetAsFloat()
		{
			double result;
			TDateTime tmp = GetAsDateTime();
	
			result = (double)tmp;
			return result;
		}
	
		protected internal override string GetAsString()
		{
			string result;
			string tmp = null;
	
			GetText(ref tmp, false);
			result = tmp;
			return result;
		}
	
		[return: Variant]
		protected internal override object GetAsVariant()
		{
			object result;
			TDateTime Value = default(TDateTime);
	
			// Unlike AsDateTime, a missing value becomes a Null variant here.
			if (GetValue(ref Value))
			{
				result = VariantHelper.op_Implicit(Value);
			}
			else
			{
				result = Variants.Null();
			}
			return result;
		}
	
		protected internal override unsafe int GetDataSize()
		{
			int result = sizeof(TDateTime);
	
			return result;
		}
	
		protected internal override int GetDefaultWidth()
		{
			// Two characters per data byte plus two: 8 * 2 + 2 = 18 for an 8-byte value.
			int result = (DataSize << 1) + 2;
	
			return result;
		}
	
		protected internal override void GetText(ref string Text, bool DisplayText)
		{
			string FormatStr = null;
	
			TDateTime DT = default(TDateTime);
			if (GetValue(ref DT))
			{
				// DisplayFormat wins only for display text; edit text always uses the type-based
				// format.
				if ((DisplayText) && (Sys.String_Compare(FDisplayFormat, "") != 0))
				{
					FormatStr = FDisplayFormat;
				}
				else
				{
					switch (DataType)
					{
						case Borland.Vcl.TFieldType.ftDate:
							FormatStr = SysUtils.ShortDateFormat;
							break;
						case Borland.Vcl.TFieldType.ftTime:
							FormatStr = SysUtils.LongTimeFormat;
							break;
						case Borland.Vcl.TFieldType.ftDateTime:
							// A date-time with no time part shows as a date alone. With a time
							// part, FormatStr stays null and the format choice is left to
							// DateTimeToString, as it is for any other data type.
							if (DT.Time() == (TDateTime)0)
								FormatStr = SysUtils.ShortDateFormat;
							break;
					}
				}
				SysUtils.DateTimeToString(ref Text, FormatStr, DT);
			}
			else
			{
				Text = "";
			}
		}
	
		protected internal override unsafe void SetAsDateTime(TDateTime Value)
		{
			IntPtr Buffer = Marshal.AllocHGlobal(sizeof(TDateTime));
			try
			{
				// Stores the double's bits in the same layout that GetValue reads back.
				Marshal.WriteInt64(Buffer, BitConverter.DoubleToInt64Bits((double)Value));
				SetData(Buffer, false);
			}
			finally
			{
				Marshal.FreeHGlobal(Buffer);
			}
		}
	
		protected internal override void SetAsFloat(double Value)
		{
			SetAsDateTime((TDateTime)Value);
		}
	
		protected internal override void SetAsString([In] string Value)
		{
			// Empty text clears the field instead of being parsed.
			if (Sys.String_Compare(Value, "") == 0)
			{
				Clear();
			}
			else
			{
				TDateTime dt;
				switch (DataType)
				{
					case Borland.Vcl.TFieldType.ftDate:
						dt = SysUtils.StrToDate(Value);
						break;
					case Borland.Vcl.TFieldType.ftTime:
						dt = SysUtils.StrToTime(Value);
						break;
					// ftDateTime and every other type parse as a full date-time; a parse error
					// from the SysUtils call propagates before SetAsDateTime, so nothing is
					// written.
					default:
						dt = SysUtils.StrToDateTime(Value);
						break;
				}
				SetAsDateTime(dt);
			}
		}
	
		protected internal override void SetVarValue([In] [Variant] object Value)
		{
			SetAsDateTime(VariantHelper.op_Implicit(Value));
		}
	
		public TDateTimeField(System.ComponentModel.Component AOwner)
			: base(AOwner)
		{
			SetDataType(TFieldType.ftDateTime);
		}

		[System.ComponentModel.Browsable(false)]
		public TDateTime Value
		{
			get
			{
				TDateTime result;
				result = GetAsDateTime();
				return result;
			}
	
			set
			{
				SetAsDateTime(value);
			}
		}
	
		[System.ComponentModel.Browsable(true)]
		public string DisplayFormat
		{
			get
			{
				string result;
				result = FDisplayFormat;
				return result;
			}
	
			[param: In]
			set
			{
				SetDisplayFormat(value);
			}
		}
	
		[TEditMask]
		[System.ComponentModel.Browsable(true)]
		public string EditMask
		{
			[return: TEditMask]
			get
			{
				string result;
				result = base.EditMask;
				return result;
			}
	
			[param: In]
			[param: TEditMask]
			set
			{
				base.EditMask = value;
			}
		}

	}

}
