/*
 * Date-time field typed as time, so its text uses LongTimeFormat and its parsing uses StrToTime,
 * with a declared data size of 4.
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
	public class TTimeField : TDateTimeField
	{

		[System.Runtime.InteropServices.ComVisible(false)]
		[System.CLSCompliant(false)]
		public class TimeFieldMetaclass : TDateTimeField.DateTimeFieldMetaclass
		{
	
			public static TimeFieldMetaclass Instance = new TimeFieldMetaclass();
			public TimeFieldMetaclass () 
			{ 
				FInstanceTypeHandle = typeof(TTimeField).TypeHandle;
				FClassParent = TDateTimeField.DateTimeFieldMetaclass.Instance;
			}

			public override object CreateField(System.ComponentModel.Component AOwner)
			{
				return new TTimeField(AOwner);
			}

		}

		protected internal override int GetDataSize()
		{
			// This is smaller than the base size, so the inherited default width comes out at 4 *
			// 2 + 2 = 10.
			int result = 4;
	
			return result;
		}

		public TTimeField(System.ComponentModel.Component AOwner)
			: base(AOwner)
		{
			SetDataType(TFieldType.ftTime);
		}

	}

}
