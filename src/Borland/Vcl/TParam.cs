/*
 * Holds one query or stored-procedure parameter and converts values into it. Name and ParamType
 * belong to each param, but DataType and Value are read and written on ParamRef, the first param
 * of the same name, so same-named params share one type and value. Setting Value marks the shared
 * param bound and, while its type is ftUnknown, infers the type from the value's runtime type.
 * SetData decodes a raw byte buffer according to DataType, and Assign copies from another TParam.
 * TParams gains constructors taking an owner or an item class.
 */
using System;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Vcl.Units;

namespace Borland.Vcl
{
    /// <summary>A parameter of a query or stored procedure: name, direction, field type and value. Params of one
    /// name in a TParams share one value: each hands on to the first of that name (ParamRef).</summary>
    public partial class TParam
    {
        internal string FName;
        internal TParamType FParamType;
        internal TFieldType FDataType;
        [Variant]
        internal object FData;
        internal bool FBound;
        /// <summary>
        /// Cached by ParamRef on first call and not recomputed afterwards.
        /// </summary>
        internal TParam FParamRef;

        public string Name
        {
            get { return FName; }
            set { FName = value; }
        }

        public TParamType ParamType
        {
            get { return FParamType; }
            set { FParamType = value; }
        }

        public TFieldType DataType
        {
            // Reads and writes the shared param's type, not this one's field.
            get { return ParamRef().FDataType; }
            set { ParamRef().FDataType = value; }
        }

        /// <summary>The value; setting it binds the param and, while its DataType is ftUnknown, types it by the value.</summary>
        [Variant]
        public object Value
        {
            get { return ParamRef().FData; }
            set
            {
                TParam Ref = ParamRef();
                // A null value leaves the param unbound.
                Ref.FBound = value != null;
                // An already typed param keeps its type; for example, assigning an int to an
                // ftUnknown param makes it ftInteger.
                if (Ref.FDataType == TFieldType.ftUnknown)
                    Ref.FDataType = VarDataType(value);
                Ref.FData = value;
            }
        }

        private static TFieldType VarDataType([Variant] object Value)
        {
            // Unsigned types move up a size: UInt16 becomes ftInteger and UInt32 becomes ftFloat;
            // null gives TypeCode.Empty, which no case matches.
            switch (Value == null ? TypeCode.Empty : Type.GetTypeCode(Value.GetType()))
            {
                case TypeCode.SByte:
                case TypeCode.Byte:
                case TypeCode.Int16:
                    return TFieldType.ftSmallint;
                case TypeCode.UInt16:
                case TypeCode.Int32:
                    return TFieldType.ftInteger;
                case TypeCode.UInt32:
                case TypeCode.Single:
                case TypeCode.Double:
                    return TFieldType.ftFloat;
                case TypeCode.Int64:
                    return TFieldType.ftLargeint;
                case TypeCode.Boolean:
                    return TFieldType.ftBoolean;
                case TypeCode.String:
                    return TFieldType.ftString;
                case TypeCode.DateTime:
                    return TFieldType.ftDateTime;
            }
            // Other values are typed by their Delphi type; anything unmatched, null included,
            // stays ftUnknown.
            return Value is TDateTime ? TFieldType.ftDateTime : Value is Currency ? TFieldType.ftBCD
                : Value is TSQLTimeStamp ? TFieldType.ftTimeStamp : Value is TBcd ? TFieldType.ftFMTBcd : TFieldType.ftUnknown;
        }

        /// <summary>The first param of this name in the collection (this one when it has no name or collection).</summary>
        public TParam ParamRef()
        {
            // Resolved through the collection's ParamByName only when the param has both a
            // collection and a non-empty name.
            if (FParamRef == null)
                FParamRef = Collection != null && !string.IsNullOrEmpty(FName) ? ((TParams)Collection).ParamByName(FName) : this;
            return FParamRef;
        }

        public bool IsEqual(TParam Value)
        {
            // The runtime types of the data must match before the values are compared, and two
            // null values count as equal.
            return (FData == null ? null : FData.GetType()) == (Value.FData == null ? null : Value.FData.GetType())
                && (FData == null || VariantHelper.op_Equality(FData, Value.FData))
                && Borland.Delphi.Units.System.String_Compare(FName, Value.FName) == 0 && DataType == Value.DataType
                && FBound == Value.FBound && ParamType == Value.ParamType;
        }

        /// <summary>Takes another param's type, value (Null when it has none), bound state and name, and its direction
        /// when this one has none.</summary>
        public override void Assign(MarshalByRefObject Source)
        {
            TParam Param = Source as TParam;
            if (Param == null)
            {
                // Anything that is not a TParam is left to the base Assign.
                base.Assign(Source);
                return;
            }
            // The type is set first, so the Value setter below does not re-infer it unless the
            // source type is ftUnknown.
            FDataType = Param.DataType;
            // Null and DBNull become a Null variant written straight to the field, bypassing the
            // setter.
            if (Param.FData == null || Param.FData is DBNull)
                FData = Variants.Null();
            else
                Value = Param.FData;
            FBound = Param.FBound;
            FName = Param.FName;
            // An existing direction is kept; only ptUnknown is replaced.
            if (FParamType == TParamType.ptUnknown)
                FParamType = Param.FParamType;
        }

        public void SetBlobData(byte[] Buffer, int Size)
        {
            // Copies the first Size bytes into a new array sized exactly to Size.
            byte[] Data = new byte[Size];
            Array.Copy(Buffer, Data, Size);
            Value = Data;
        }

        /// <summary>Sets the value from its binary form for the DataType (as a form stores it: dates as TDateTimeRec,
        /// days since 1 January 0001 plus one, or milliseconds).</summary>
        public void SetData(byte[] Buffer)
        {
            // Subtracted from a stored day count to move it onto TDateTime's day numbering: a
            // stored 693594 yields TDateTime 0.
            const int DateDelta = 693594;
            switch (DataType)
            {
                case TFieldType.ftString:
                case TFieldType.ftFixedChar:
                case TFieldType.ftMemo:
                    // Fixed-width buffers are padded with NUL characters, which are trimmed from
                    // the end.
                    Value = Borland.Delphi.Units.System.StringOf(Buffer).TrimEnd('\0');
                    break;
                case TFieldType.ftWideString:
                case TFieldType.ftFixedWideChar:
                case TFieldType.ftWideMemo:
                    Value = Borland.Delphi.Units.System.PlatformStringOf(Buffer).TrimEnd('\0');
                    break;
                case TFieldType.ftSmallint:
                    Value = BitConverter.ToInt16(Buffer, 0);
                    break;
                case TFieldType.ftWord:
                    Value = BitConverter.ToUInt16(Buffer, 0);
                    break;
                case TFieldType.ftInteger:
                case TFieldType.ftAutoInc:
                    Value = BitConverter.ToInt32(Buffer, 0);
                    break;
                case TFieldType.ftLargeint:
                    Value = BitConverter.ToInt64(Buffer, 0);
                    break;
                case TFieldType.ftBoolean:
                    // Reads a 16-bit value; any non-zero value is true.
                    Value = BitConverter.ToInt16(Buffer, 0) != 0;
                    break;
                case TFieldType.ftFloat:
                case TFieldType.ftCurrency:
                    Value = BitConverter.ToDouble(Buffer, 0);
                    break;
                case TFieldType.ftDate:
                    Value = (TDateTime)(BitConverter.ToInt32(Buffer, 0) - DateDelta);
                    break;
                case TFieldType.ftTime:
                    Value = (TDateTime)(BitConverter.ToInt32(Buffer, 0) / TDateTime.MSecsPerDay);
                    break;
                case TFieldType.ftDateTime:
                    Value = (TDateTime)(BitConverter.ToDouble(Buffer, 0) / TDateTime.MSecsPerDay - DateDelta);
                    break;
                case TFieldType.ftTimeStamp:
                    Value = TSQLTimeStamp.FromBytes(Buffer);
                    break;
                case TFieldType.ftCursor:
                    // Written to the field directly, so the bound state is not changed.
                    FData = 0;
                    break;
                default:
                    // ftUnknown reports an unknown field type and other types a bad one, naming
                    // the param and passing the collection's dataset, or null without a
                    // collection.
                    Borland.Vcl.Units.Db.DatabaseErrorFmt(Borland.Delphi.Units.System.LoadResString(typeof(DBConsts), DataType == TFieldType.ftUnknown ? DBConsts.SUnknownFieldType
                        : DBConsts.SBadFieldType), new object[] { FName }, ((TParams)Collection)?.GetDataSet());
                    break;
            }
        }
    }

    public partial class TParams
    {
        public TParams(MarshalByRefObject Owner) : this()
        {
            // Stored after the parameterless constructor has run.
            FOwner = Owner;
        }

        public TParams([TAliasType(typeof(TCollectionItem.CollectionItemClass))] TCollectionItem.CollectionItemClass ItemClass) : base(ItemClass)
        {
        }
    }
}
