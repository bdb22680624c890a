/*
 * Blob field for text, created with transliteration on and with a character check that widens what
 * it accepts in Far East locales.
 */
using System;
using System.ComponentModel;
using Borland.Delphi;
using Borland.Delphi.Units;
using Borland.Vcl;
using Borland.Vcl.Units;

namespace Borland.Vcl
{

	[TUnitName("Borland.Vcl.Db")]
	public class TMemoField : TBlobField
	{

		[System.Runtime.InteropServices.ComVisible(false)]
		[System.CLSCompliant(false)]
		public class MemoFieldMetaclass : TBlobField.BlobFieldMetaclass
		{
	
			public static MemoFieldMetaclass Instance = new MemoFieldMetaclass();
			public MemoFieldMetaclass () 
			{ 
				FInstanceTypeHandle = typeof(TMemoField).TypeHandle;
				FClassParent = TBlobField.BlobFieldMetaclass.Instance;
			}

			public override object CreateField(System.ComponentModel.Component AOwner)
			{
				return new TMemoField(AOwner);
			}

		}

		public TMemoField(System.ComponentModel.Component AOwner)
			: base(AOwner)
		{
			SetDataType(TFieldType.ftMemo);
			// This goes through the re-exposed property below, which passes the value on to the
			// base setting.
			Transliterate = true;
		}

		public override bool IsValidChar(char InputChar)
		{
			bool result;
			result = base.IsValidChar(InputChar);
			// The widening applies only when the base check rejects a character and the system
			// locale is Far East: any character with a code above 255 is then allowed, and a code
			// of 255 or less stays rejected.
			if (!(result) && (SysUtils.SysLocale.FarEast))
				result = (uint) InputChar > 255u;
			return result;
		}

		[System.ComponentModel.DefaultValue((short)(-1))]
		[System.ComponentModel.Browsable(true)]
		public bool Transliterate
		{
			get
			{
				bool result;
				result = base.Transliterate;
				return result;
			}
	
			set
			{
				base.Transliterate = value;
			}
		}

	}

}
