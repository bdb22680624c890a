/*
 * Dataset-backed field typed as a reference that exposes its value as raw bytes: variants are read
 * out as byte arrays, and only byte arrays are accepted on write. Its data size is the declared
 * size plus two, and assigning a whole dataset copies from that dataset's first field.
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
	public class TReferenceField : TDataSetField
	{

		[System.CLSCompliant(false)]
		[System.Runtime.InteropServices.ComVisible(false)]
		public class ReferenceFieldMetaclass : TDataSetField.DataSetFieldMeta
		{
	
			public static ReferenceFieldMetaclass Instance = new ReferenceFieldMetaclass();
			public ReferenceFieldMetaclass () 
			{ 
				FInstanceTypeHandle = typeof(TReferenceField).TypeHandle;
				FClassParent = TDataSetField.DataSetFieldMeta.Instance;
			}

			public override object NewObjectField(System.ComponentModel.Component AOwner)
			{
				return new TReferenceField(AOwner);
			}

		}

		/// <summary>
		/// Holds the name only; nothing in this class reads it.
		/// </summary>
		internal string FReferenceTableName;

		[return: Variant]
		protected internal override object GetAsVariant()
		{
			object result;
			object tmp = VariantHelper.op_Implicit(GetAsByteArray());
	
			result = tmp;
			return result;
		}
	
		protected internal override int GetDataSize()
		{
			// A Size of 20 gives a data size of 22.
			int result = FSize + 2;
	
			return result;
		}
	
		protected internal override void SetVarValue([In] [Variant] object Value)
		{
			// Any value that is not a byte array, null included, raises a database error that
			// names the field's DisplayName.
			if (Value is byte[])
				SetAsByteArray(Value as byte[]);
			else
			{
				Db.DatabaseErrorFmt(Sys.LoadResString(typeof(DBConsts), "Borland.Vcl.DBConsts:SInvalidVarByteArray"), new object[] {DisplayName}, null);
			}
		}

		public TReferenceField(System.ComponentModel.Component AOwner)
			: base(AOwner)
		{
			SetDataType(TFieldType.ftReference);
		}

		public override void Assign(System.MarshalByRefObject Source)
		{
			if (!((object)Source is TDataSet))
				base.Assign(Source);
			else
			{
				// This takes Fields[0] of the source dataset, so that dataset needs at least one
				// field.
				base.Assign((System.MarshalByRefObject)((object)Source as TDataSet).Fields[0]);
			}
		}

		[System.ComponentModel.Browsable(true)]
		public string ReferenceTableName
		{
			get
			{
				string result;
				result = FReferenceTableName;
				return result;
			}
	
			set
			{
				FReferenceTableName = value;
			}
		}
	
		[System.ComponentModel.DefaultValue(0)]
		[System.ComponentModel.Browsable(true)]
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
