/*
 * Reports an ADT field's size as the number of fields beneath it, with the children of nested ADT
 * fields counted too, and caches that count. The constructor hooks FieldsChanged to the child
 * list's change event, which zeroes the cache so the next GetSize recounts.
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
	public class TADTField : TObjectField
	{

		[System.CLSCompliant(false)]
		[System.Runtime.InteropServices.ComVisible(false)]
		public class AdtFieldMetaclass : TObjectField.ObjectFieldFactory
		{
	
			public static AdtFieldMetaclass Instance = new AdtFieldMetaclass();
			public AdtFieldMetaclass () 
			{ 
				FInstanceTypeHandle = typeof(TADTField).TypeHandle;
				FClassParent = TObjectField.ObjectFieldFactory.Instance;
			}

			public override object NewObjectField(System.ComponentModel.Component AOwner)
			{
				return new TADTField(AOwner);
			}

		}

		internal void FieldsChanged(object Sender)
		{
			FTotalSize = 0;
		}
	
		protected internal override int GetSize()
		{
			// Zero marks the cache as stale, so a field with no children recounts on every call.
			if (FTotalSize == 0)
				AddFieldCounts(FFields, ref FTotalSize);
			int result = FTotalSize;
	
			return result;
		}
	
		public TADTField(System.ComponentModel.Component AOwner)
			: base(AOwner)
		{
			FFields.set_OnChange(FieldsChanged);
			SetDataType(TFieldType.ftADT);
		}

		/// <summary>
		/// Three fields, one of them an ADT with two children, give 3 + 2 = 5.
		/// </summary>
		private static void AddFieldCounts(TFields Fields, ref int TotalSize)
		{
			TotalSize = TotalSize + Fields.Count;
			for (int I = 0; I <= Fields.Count - 1; I++)
			{
				if (Fields[I].DataType == Borland.Vcl.TFieldType.ftADT)
					AddFieldCounts(((TADTField)Fields[I]).Fields, ref TotalSize);
			}
		}

	}

}
