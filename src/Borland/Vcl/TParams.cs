/*
 * Keeps the TParam items of a query and maps SQL parameter markers onto them. Names are matched
 * case-insensitively, and a semicolon-separated name list reads or writes several values at once
 * as a variant array. ParseSQL turns ":name" markers into "?" and can rebuild the collection from
 * them. The binary "Data" property is loaded through ReadBinaryData. FOwner, when it is a
 * TDataSet, is passed along with not-found errors.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Borland.Delphi;

namespace Borland.Vcl
{
	[Borland.Delphi.TUnitName("Borland.Vcl.Db")]
	public partial class TParams : TCollection
	{
		/// <summary>
		/// A name that contains ';' is resolved in order by GetParamList, and the values are packed
		/// into a zero-based array; for example, "A;B" gives [A.Value, B.Value]. The list does not
		/// own its items, so Free releases only the list and not the params.
		/// </summary>
		[return: Variant]
		internal object GetParamValue([In] string ParamName)
		{
			TObjectList list;
			object result;
			if (Borland.Delphi.Units.System.Pos(";", ParamName) != 0)
			{
				list = new TObjectList(false);
				try
				{
					GetParamList(list, ParamName);
					result = Borland.Vcl.Units.Variants.VarArrayCreate(new int[]{0, list.Count - 1}, 12);
					for (int i = 0; i < list.Count; i++)
					{
						VariantHelper.set_Items(result, new int[]{i}, ((TParam) list[i]).Value);
					}
				}
				finally
				{
					list.Free();
				}
			}
			else
			{
				result = ParamByName(ParamName).Value;
			}
			return result;
		}

		/// <summary>
		/// Stream layout: 2-byte version, param count, then for each param the name length and
		/// bytes, a param-type byte, a data-type byte, an optional data size and bytes, a null-flag
		/// byte and a bound byte. Version 2 uses 4-byte counts and sizes; older versions use 2-byte
		/// counts, 1-byte name lengths and 2-byte data sizes.
		/// </summary>
		internal void ReadBinaryData(TStream Stream)
		{
			Clear();
			TParam param;
			byte[] buffer = null;
			int count, size;
			ushort version = 0;
			Stream.ReadBuffer(ref version, 2);
			if (version > 2)
			{
				Borland.Vcl.Units.Db.DatabaseError(Borland.Delphi.Units.System.LoadResString(typeof(Borland.Vcl.Units.DBConsts), "Borland.Vcl.DBConsts:SInvalidVersion"), null);
			}
			// Count and size are zeroed before each narrower read so that bytes ReadBuffer does
			// not fill stay zero.
			count = 0;
			if (version == 2)
			{
				Stream.ReadBuffer(ref count, 4);
			}
			else
			{
				Stream.ReadBuffer(ref count, 2);
			}
			for (int i = 0; i < count; i++)
			{
				param = (TParam) Add();
				size = 0;
				if (version == 2)
				{
					Stream.ReadBuffer(ref size, 4);
				}
				else
				{
					Stream.ReadBuffer(ref size, 1);
				}
				// Math.Max keeps a negative size from reaching Array.Resize.
				Array.Resize(ref buffer, Math.Max(size, 0));
				Stream.ReadBuffer(buffer, size);
				param.Name = Borland.Delphi.Units.System.StringOf(buffer);
				// The buffer is cut to one byte to read the single-byte type fields.
				Array.Resize(ref buffer, 1);
				Stream.ReadBuffer(buffer, 1);
				param.FParamType = (TParamType) buffer[0];
				Array.Resize(ref buffer, 1);
				Stream.ReadBuffer(buffer, 1);
				param.FDataType = (TFieldType) buffer[0];
				// Params of unknown type carry no data block in the stream.
				if (param.DataType != TFieldType.ftUnknown)
				{
					size = 0;
					if (version == 2)
					{
						Stream.ReadBuffer(ref size, 4);
					}
					else
					{
						Stream.ReadBuffer(ref size, 2);
					}
					Array.Resize(ref buffer, Math.Max(size, 0));
					Stream.ReadBuffer(buffer, size);
					switch (param.DataType)
					{
						case TFieldType.ftBlob:
						case TFieldType.ftGraphic:
						case TFieldType.ftFmtMemo:
						case TFieldType.ftParadoxOle:
						case TFieldType.ftDBaseOle:
						case TFieldType.ftTypedBinary:
						case TFieldType.ftOraBlob:
						case TFieldType.ftOraClob:
						{
							param.SetBlobData(buffer, size);
							break;
						}
						default:
						{
							param.SetData(buffer);
							break;
						}
					}
				}
				Array.Resize(ref buffer, 1);
				Stream.ReadBuffer(buffer, 1);
				// A nonzero null flag replaces any data just loaded with Null.
				if (buffer[0] != 0)
				{
					param.FData = Borland.Vcl.Units.Variants.Null();
				}
				Stream.ReadBuffer(buffer, 1);
				param.FBound = buffer[0] != 0;
			}
		}

		/// <summary>
		/// With ';' in the name, Value must be an indexable array: element i goes to the i-th named
		/// param, so "A;B" with [1, 2] sets A to 1 and B to 2.
		/// </summary>
		internal void SetParamValue([In] string ParamName, [In] [Variant] object Value)
		{
			if (Borland.Delphi.Units.System.Pos(";", ParamName) != 0)
			{
				TObjectList list = new TObjectList(false);
				try
				{
					GetParamList(list, ParamName);
					for (int i = 0; i < list.Count; i++)
					{
						((TParam) list[i]).Value = VariantHelper.get_Items(Value, new int[]{i});
					}
				}
				finally
				{
					list.Free();
				}
			}
			else
			{
				ParamByName(ParamName).Value = Value;
			}
		}

		/// <summary>
		/// Returns what the stored item's ParamRef yields, not the stored item itself; FindParam
		/// reads base[i] directly instead.
		/// </summary>
		internal TParam GetItem(int Index)
		{
			TParam result = (TParam) base[Index];
			result = result.ParamRef();
			return result;
		}

		internal void SetItem(int Index, TParam Value)
		{
			base.SetItem(Index, Value);
		}

		internal System.MarshalByRefObject FOwner = null;
		/// <summary>
		/// Uses TParam's item class, so Add creates TParam items.
		/// </summary>
		public TParams() : base(TParam.ParamClass.Instance)
		{
		}

		/// <summary>
		/// Membership is changed by setting the param's Collection; RemoveParam sets it to null.
		/// </summary>
		public void AddParam(TParam Value)
		{
			Value.Collection = this;
		}

		public void RemoveParam(TParam Value)
		{
			Value.Collection = null;
		}

		public TParam CreateParam(TFieldType FldType, [In] string ParamName, TParamType ParamType)
		{
			TParam result = (TParam) Add();
			result.ParamType = ParamType;
			result.Name = ParamName;
			result.DataType = FldType;
			return result;
		}

		/// <summary>
		/// pos is 1-based and is moved forward by ExtractFieldName; a null or empty list adds
		/// nothing, and every listed name must resolve through ParamByName.
		/// </summary>
		public void GetParamList(TObjectList List, [In] string ParamNames)
		{
			int pos = 1;
			while (pos <= (ParamNames == null ? 0 : ParamNames.Length))
			{
				List.Add(ParamByName(Borland.Vcl.Units.Db.ExtractFieldName(ParamNames, ref pos)));
			}
		}

		/// <summary>
		/// Counts must match, then items are compared pairwise by index, stopping at the first
		/// mismatch, so the same params in a different order are unequal.
		/// </summary>
		public bool IsEqual(TParams Value)
		{
			bool result = Count == Value.Count;
			if (result)
			{
				for (int i = 0; i < Count; i++)
				{
					result = this[i].IsEqual(Value[i]);
					if (!result)
					{
						break;
					}
				}
			}
			return result;
		}

		/// <summary>
		/// StartPos is the 1-based position just after the ':'. An opening literal character is
		/// skipped, and a trailing one is cut off. For example, :"my name" followed by a space
		/// gives StartPos 2 and EndPos 11, which yields my name".
		/// </summary>
		private static string StripLiteralName(System.Text.StringBuilder SB, int StartPos, int EndPos)
		{
			string result;
			if (Borland.Vcl.Units.Db.IsLiteral(SB[StartPos - 1]))
			{
				result = SB.ToString(StartPos, EndPos - StartPos - 1);
			}
			else
			{
				result = SB.ToString(StartPos-1, EndPos - StartPos);
			}
			if (Borland.Vcl.Units.Db.IsLiteral(result[result.Length - 1]))
			{
				int length = (result.Length - 1);
				if (result == null)
				{
					result = string.Empty;
				}
				if (length > result.Length)
				{
					result = result.PadRight(length);
				}
				else
				{
					result = result.Substring(0, length);
				}
			}
			return result;
		}

		/// <summary>
		/// Scans with a 1-based curPos. A ':' outside a literal that is followed by a character
		/// other than ':' starts a name, which runs to a name delimiter outside quotes and is
		/// replaced by '?'. "::" collapses to ':', and literal characters toggle inLiteral so
		/// colons inside quoted text stay as they are. For example, "a = :id and b = ::x" becomes
		/// "a = ? and b = :x", and a param named id is added when DoCreate is set.
		/// </summary>
		public string ParseSQL(string SQL, bool DoCreate)
		{
			int curPos;
			char curChar;
			System.Text.StringBuilder sb = new System.Text.StringBuilder(SQL);
			int sqlLength;
			string result = SQL;
			if (DoCreate)
			{
				Clear();
			}
			sqlLength = SQL == null ? 0 : SQL.Length;
			if (sqlLength != 0)
			{
				curPos = 1;
				int nameStart;
				bool inLiteral = false;
				bool literalName = false;
				do
				{
					curChar = sb[curPos - 1];
					if (curChar == ':' && !inLiteral && curPos <= sqlLength - 1 && sb[curPos] != ':')
					{
						nameStart = curPos;
						while (curChar != '\0' && (curPos < sqlLength && (inLiteral || !Borland.Vcl.Units.Db.NameDelimiter(curChar))))
						{
							curPos++;
							curChar = sb[curPos - 1];
							if (Borland.Vcl.Units.Db.IsLiteral(curChar))
							{
								inLiteral = !inLiteral;
								if (curPos == nameStart + 1)
								{
									literalName = true;
								}
							}
						}
						// A name that runs to the end of the SQL moves curPos one past the end, so
						// the length arithmetic below still includes its last character.
						if (curPos == sqlLength && !Borland.Vcl.Units.Db.NameDelimiter(curChar))
						{
							curPos++;
						}
						string name;
						if (literalName)
						{
							name = StripLiteralName(sb, nameStart + 1, curPos);
							literalName = false;
						}
						else
						{
							name = sb.ToString(nameStart , curPos - nameStart - 1);
						}
						if (DoCreate)
						{
							((TParam) Add()).Name = name;
						}
						// Removes the ':' and the name, inserts '?', then shrinks sqlLength to
						// match; curPos then moves past the '?'.
						sb.Remove(nameStart - 1, curPos - nameStart);
						sb.Insert(nameStart - 1, '?');
						sqlLength -= curPos - nameStart - 1;
						curPos = nameStart + 1;
					}
					else if (curChar == ':' && !inLiteral && curPos <= sqlLength - 1 && sb[curPos] == ':')
					{
						// Only one colon of "::" is removed; the curPos++ below steps over the
						// other, so it never starts a name.
						sb.Remove(curPos - 1, 1);
						sqlLength--;
					}
					else if (Borland.Vcl.Units.Db.IsLiteral(curChar))
					{
						inLiteral = !inLiteral;
					}
					curPos++;
				}
				while (curChar != '\0' && curPos <= sqlLength);
				result = sb.ToString();
			}
			return result;
		}

		/// <summary>
		/// Looks up through FindParam; when nothing matches, reports SParameterNotFound through
		/// DatabaseErrorFmt, passing the owning dataset if there is one.
		/// </summary>
		public TParam ParamByName([In] string Value)
		{
			TParam result = FindParam(Value);
			if (result == null)
			{
				Borland.Vcl.Units.Db.DatabaseErrorFmt(Borland.Delphi.Units.System.LoadResString(typeof(Borland.Vcl.Units.DBConsts), "Borland.Vcl.DBConsts:SParameterNotFound"), new object[]{Value}, GetDataSet());
			}
			return result;
		}

		[IndexerName("Items")]
		[BrowsableAttribute(false)]
		public TParam this[int Index]
		{
			get
			{
				return GetItem(Index);
			}
			set
			{
				SetItem(Index, value);
			}
		}

		/// <summary>
		/// Returns the first stored item whose name matches under CompareText, or null if none
		/// does.
		/// </summary>
		public TParam FindParam([In] string Value)
		{
			for (int i = 0; i < Count; i++)
			{
				TParam param = (TParam) base[i];
				if (Borland.Vcl.Units.SysUtils.CompareText(param.Name, Value) == 0)
				{
					return param;
				}
			}
			return null;
		}

		[System.Runtime.CompilerServices.SpecialName]
		[return: Variant]
		public object get_ParamValues([In] string ParamName)
		{
			return GetParamValue(ParamName);
		}

		[System.Runtime.CompilerServices.SpecialName]
		public void set_ParamValues([In] string ParamName, [In] [Variant] object Value)
		{
			SetParamValue(ParamName, Value);
		}

		/// <summary>
		/// Returns FOwner only when it is a TDataSet; any other owner gives null.
		/// </summary>
		protected internal TDataSet GetDataSet()
		{
			TDataSet result;
			if (FOwner is TDataSet)
			{
				result = (TDataSet) FOwner;
			}
			else
			{
				result = null;
			}
			return result;
		}

		protected internal override System.MarshalByRefObject GetOwner()
		{
			return FOwner;
		}

		/// <summary>
		/// Clears FParamRef on each item, reached through the indexer, before the base update runs.
		/// </summary>
		protected internal override void Update(TCollectionItem Item)
		{
			for (int i = 0; i < Count; i++)
			{
				this[i].FParamRef = null;
			}
			base.Update(Item);
		}

		protected internal override void AssignTo(System.MarshalByRefObject Dest)
		{
			if (Dest is TParams)
			{
				(Dest as TParams).Assign(this);
			}
			else
			{
				base.AssignTo(Dest);
			}
		}

		/// <summary>
		/// Copies into params matched by name; names in Value with no match are skipped, and no
		/// params are added or removed.
		/// </summary>
		public void AssignValues(TParams Value)
		{
			TParam param;
			for (int i = 0; i < Value.Count; i++)
			{
				param = FindParam(Value[i].Name);
				if (param != null)
				{
					param.Assign((MarshalByRefObject) Value[i]);
				}
			}
		}

		/// <summary>
		/// Registers "Data" with ReadBinaryData as the reader and no writer, so this property is
		/// read from a stream but never written back.
		/// </summary>
		protected internal override void DefineProperties(TFiler Filer)
		{
			base.DefineProperties(Filer);
			Filer.DefineBinaryProperty("Data", new TStreamProc(ReadBinaryData), null, false);
		}
		static TParams()
		{
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Db).TypeHandle);
		}

		/// <summary>
		/// Factory whose CreateParams overloads build a TParams with an owner, with defaults, or
		/// with a given item class.
		/// </summary>
		[CLSCompliant(false)]
		[ComVisible(false)]
		public class ParamsFactory : TCollection.CollectionClass
		{
			public static ParamsFactory Instance = new ParamsFactory();
			public ParamsFactory() : base()
			{
				FInstanceTypeHandle = typeof(TParams).TypeHandle;
				FClassParent = Instance;
			}
			static ParamsFactory()
			{
				RuntimeHelpers.RunClassConstructor(typeof(TParams).TypeHandle);
			}
			public virtual object CreateParams(MarshalByRefObject Owner)
			{
				return new TParams(Owner);
			}
			public virtual object CreateParams()
			{
				return new TParams();
			}
			public virtual object CreateParams([TAliasType(typeof(TCollectionItem.CollectionItemClass))] TCollectionItem.CollectionItemClass ItemClass)
			{
				return new TParams(ItemClass);
			}
		}
	}
}
