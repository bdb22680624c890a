/*
 * Integer field that marks its data type as auto-increment; its metaclass lets field creation by
 * class build one for a given owner.
 */
using System;
using Borland.Delphi;
using Borland.Delphi.Units;
using Borland.Vcl;
using Borland.Vcl.Units;

namespace Borland.Vcl
{

	[TUnitName("Borland.Vcl.Db")]
	public class TAutoIncField : TIntegerField
	{

		[System.Runtime.InteropServices.ComVisible(false)]
		[System.CLSCompliant(false)]
		public class AutoIncFieldMetaclass : TIntegerField.IntegerFieldMetaclass
		{
	
			public static AutoIncFieldMetaclass Instance = new AutoIncFieldMetaclass();
			public AutoIncFieldMetaclass () 
			{ 
				FInstanceTypeHandle = typeof(TAutoIncField).TypeHandle;
				FClassParent = TIntegerField.IntegerFieldMetaclass.Instance;
			}

			public override object CreateField(System.ComponentModel.Component AOwner)
			{
				return new TAutoIncField(AOwner);
			}

		}

		public TAutoIncField(System.ComponentModel.Component AOwner)
			: base(AOwner)
		{
			// This runs after the base constructor, so ftAutoInc is the last data type set during
			// construction.
			SetDataType(TFieldType.ftAutoInc);
		}

	}

}
