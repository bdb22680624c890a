/*
 * Array-valued object field whose size is its element count, defaulting to 10 and changeable only
 * while the dataset is inactive. When the owning dataset uses sparse arrays, binding passes that
 * size to the child field list as its sparse field count.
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
	public class TArrayField : TObjectField
	{

		[System.Runtime.InteropServices.ComVisible(false)]
		[System.CLSCompliant(false)]
		public class ArrayFieldMetaclass : TObjectField.ObjectFieldFactory
		{
	
			public static ArrayFieldMetaclass Instance = new ArrayFieldMetaclass();
			public ArrayFieldMetaclass () 
			{ 
				FInstanceTypeHandle = typeof(TArrayField).TypeHandle;
				FClassParent = TObjectField.ObjectFieldFactory.Instance;
			}

			public override object NewObjectField(System.ComponentModel.Component AOwner)
			{
				return new TArrayField(AOwner);
			}

		}

		protected internal override void Bind(bool Binding)
		{
			base.Bind(Binding);
			if (((TDataSet)DataSet).SparseArrays)
			{
				FFields.FSparseFields = FSize;
			}
		}
	
		protected internal override void SetSize(int Value)
		{
			// CheckInactive runs before the store, so an open dataset rejects the change and FSize
			// keeps its old value.
			CheckInactive();
			FSize = Value;
		}

		public TArrayField(System.ComponentModel.Component AOwner)
			: base(AOwner)
		{
			SetDataType(TFieldType.ftArray);
			Size = 10;
		}

		[System.ComponentModel.Browsable(false)]
		public int Size
		{
			get
			{
				int result;
				result = base.Size;
				return result;
			}
	
			set
			{
				base.Size = value;
			}
		}

	}

}
