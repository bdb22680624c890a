/*
 * Stores a GUID as text in a string field of fixed size 38 and converts between that text and
 * Guid. The metaclass rejects any other size with a database error, and the constructor sets that
 * size before it sets the data type.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Delphi.Units;
using Borland.Vcl;
using Borland.Vcl.Units;
using Sys = Borland.Delphi.Units.System;

namespace Borland.Vcl
{

	[TUnitName("Borland.Vcl.Db")]
	public class TGuidField : TStringField
	{

		[System.CLSCompliant(false)]
		[System.Runtime.InteropServices.ComVisible(false)]
		public class GuidFieldMetaclass : TStringField.StringFieldMeta
		{
	
			public static GuidFieldMetaclass Instance = new GuidFieldMetaclass();
			public GuidFieldMetaclass () 
			{ 
				FInstanceTypeHandle = typeof(TGuidField).TypeHandle;
				FClassParent = TStringField.StringFieldMeta.Instance;
			}

			protected internal override void CheckTypeSize(int Value)
			{
				// Any size other than 38, smaller or larger, raises the invalid field size error.
				if (Value != 38)
				{
					Db.DatabaseError(Sys.LoadResString(typeof(DBConsts), "Borland.Vcl.DBConsts:SInvalidFieldSize"), null);
				}
			}

			public override object CreateField(System.ComponentModel.Component AOwner)
			{
				return new TGuidField(AOwner);
			}

		}

		protected internal Guid GetAsGuid()
		{
			Guid result;
			string S = base.GetAsString();
			// Empty text is not handed to the Guid parser, which throws on it; a fixed constant
			// Guid is returned instead. Non-empty text that is not a GUID still throws.
			if (Sys.String_Compare(S, "") != 0)
				result = new Guid(S);
			else
				result = new Guid("00000000-0000-0000-0000-000000000000");
			return result;
		}

		protected internal override int GetDefaultWidth()
		{
			int result = 38;
	
			return result;
		}

		protected internal void SetAsGuid([In] Guid Value)
		{
			Guid tmp = Value;
			string S = tmp.ToString();
			base.SetAsString(S);
		}

		public TGuidField(System.ComponentModel.Component AOwner)
			: base(AOwner)
		{
			Size = 38;
			SetDataType(TFieldType.ftGuid);
		}

		[System.ComponentModel.Browsable(false)]
		public Guid AsGuid
		{
			get
			{
				Guid result;
				result = GetAsGuid();
				return result;
			}
	
			[param: In]
			set
			{
				SetAsGuid(value);
			}
		}

	}

}
