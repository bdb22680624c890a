/*
 * Blob field typed as graphic data, with storage and access inherited from TBlobField. Its
 * metaclass records the type, links to the blob metaclass as its parent and builds a new field for
 * a given owner.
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
	public class TGraphicField : TBlobField
	{

		[System.Runtime.InteropServices.ComVisible(false)]
		[System.CLSCompliant(false)]
		public class GraphicFieldMetaclass : TBlobField.BlobFieldMetaclass
		{
	
			public static GraphicFieldMetaclass Instance = new GraphicFieldMetaclass();
			public GraphicFieldMetaclass () 
			{ 
				FInstanceTypeHandle = typeof(TGraphicField).TypeHandle;
				FClassParent = TBlobField.BlobFieldMetaclass.Instance;
			}

			public override object CreateField(System.ComponentModel.Component AOwner)
			{
				return new TGraphicField(AOwner);
			}

		}

		public TGraphicField(System.ComponentModel.Component AOwner)
			: base(AOwner)
		{
			// This runs after the base constructor, so ftGraphic is the last type set.
			SetDataType(TFieldType.ftGraphic);
		}

	}

}
