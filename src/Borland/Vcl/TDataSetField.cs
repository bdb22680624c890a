/*
 * Models a field whose value is a whole nested dataset, with its type fixed to ftDataSet. The
 * owning dataset creates the nested dataset lazily the first time it is needed, whether through
 * NestedDataSet, GetFields or GetCanModify. AssignNestedDataSet wires a nested dataset in or out:
 * it registers it in the parent's NestedDataSets list and points the field's FFields at its
 * fields, or back at the owned fields. Bind keeps the nested dataset's open state in step with the
 * field's binding. Dispose detaches the nested dataset before freeing any dataset the field owns.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi;

namespace Borland.Vcl
{
    [TUnitName("Borland.Vcl.Db")]
    public class TDataSetField : TObjectField
    {
        [CLSCompliant(false)]
        [ComVisible(false)]
        public class DataSetFieldMeta : TObjectField.ObjectFieldFactory
        {
            public static TDataSetField.DataSetFieldMeta Instance = new TDataSetField.DataSetFieldMeta();
            
            #region Constructors (2)
            public DataSetFieldMeta()
                : base()
            {
                FInstanceTypeHandle = typeof(TDataSetField).TypeHandle;
                FClassParent = TObjectField.ObjectFieldFactory.Instance;
            }

            static DataSetFieldMeta()
            {
                RuntimeHelpers.RunClassConstructor(typeof(TDataSetField).TypeHandle);
            }
            #endregion
            
            public override System.Object NewObjectField(System.ComponentModel.Component AOwner)
            {
                object result;
                result = new TDataSetField(AOwner);
                return result;
            }
        }
        
        #region Constructors (1)
        public TDataSetField(
          System.ComponentModel.Component AOwner
        )
          : base(AOwner)
        {
            // Sets the field type at construction, so every instance starts as a dataset field.
            SetDataType(TFieldType.ftDataSet);
        }
        #endregion

        #region Destructors (1)
        public override void Dispose()
        {
            
            if (!Disposed_)
            {
                // Detaching first closes the nested dataset, clears its back-reference and drops
                // it from the parent's list; only after that is the owned dataset freed.
                AssignNestedDataSet(null);
                // FreeAndNil takes an object by reference, so the typed field goes through a
                // local, and the result (null after the free) is copied back.
                object iface = FOwnedDataSet;
                Units.SysUtils.FreeAndNil(ref iface);
                FOwnedDataSet = iface as TDataSet;
                base.Dispose();
                Disposed_ = true;
            }
        }
        #endregion
        
        #region Instance Variables (3)
        /// <summary>
        /// Dataset that this field frees on Dispose. It is separate from the nested dataset
        /// reference below.
        /// </summary>
        internal TDataSet FOwnedDataSet;
        /// <summary>
        /// Lazily created nested dataset. It is null until first requested and null again after it
        /// is detached.
        /// </summary>
        internal TDataSet FNestedDataSet;
        internal bool FIncludeObjectField;
        #endregion
        
        #region Instance Methods (8)
        internal TDataSet GetNestedDataSet()
        {
            TDataSet result=default(TDataSet);
            // Created only while still null and while the owning dataset is not being read, so
            // during reading this returns null and a later call creates it.
            if ((FNestedDataSet == null) && ((TComponentState.csReading & TComponentHelper.get_ComponentState(DataSet)) == 0))
                FNestedDataSet = DataSet.CreateNestedDataSet(this);
            result = FNestedDataSet;
            return result;
        }
        
        internal void AssignNestedDataSet(
          Borland.Vcl.TDataSet Value
        )
        {
            if (FNestedDataSet != null)
            {
                FNestedDataSet.Close();
                // Clears the nested dataset's back-reference to this field before the dataset is
                // dropped.
                FNestedDataSet.FDataSetField = null;
                if (DataSet != null)
                    DataSet.NestedDataSets.Remove(FNestedDataSet);
            }
            if (Value != null)
            {
                DataSet.NestedDataSets.Add(Value);
                // The field's child fields now come from the new nested dataset; when the value is
                // null they fall back to FOwnedFields.
                FFields = Value.Fields;
            }
            else
                FFields = FOwnedFields;
            FNestedDataSet = Value;
        }
        
        internal void SetIncludeObjectField(
          bool Value
        )
        {
            // The flag may change only after any existing nested dataset passes its inactive
            // check.
            if (FNestedDataSet != null)
                FNestedDataSet.CheckInactive();
            FIncludeObjectField = Value;
        }
        
        public override void Assign(
          System.MarshalByRefObject Source
        )
        {
            base.Assign(Source);
            if (Source is TDataSetField)
            {
                TField srcField;
                int I;
                int stop;

                // Copies rows one at a time: for each source row it appends to this nested
                // dataset, copies each field whose name has a source match, then posts. With 2
                // source rows and fields A and B, that means two Append/Post pairs, each copying A
                // and B.
                TDataSet nested = ((TDataSetField)Source).NestedDataSet;
                if ((nested != null) && (NestedDataSet != null))
                {
                    nested.First();
                    while (!nested.Eof)
                    {
                        NestedDataSet.Append();
                        I = 0;
                        stop = NestedDataSet.Fields.Count - 1;
                        if (stop >= 0)
                            do
                            {
                                srcField = nested.FieldByName(NestedDataSet.Fields[I].FieldName);
                                if (srcField != null)
                                    NestedDataSet.Fields[I].Assign(srcField);
                                I++;
                            } while (I != stop + 1);
                        
                        NestedDataSet.Post();
                        nested.Next();
                    }
                }
            }
            else
                base.Assign(Source);
        }
        
        protected internal override void Bind(bool Binding)
        {
            base.Bind(Binding);
            if (FNestedDataSet != null)
                if (Binding)
                {
                    // Opens only from dsInactive, so a nested dataset that is already open keeps
                    // its state.
                    if (FNestedDataSet.State == TDataSetState.dsInactive)
                        FNestedDataSet.Open();
                }
                else
                    FNestedDataSet.Close();
        }
        
        protected internal override bool GetCanModify()
        {
            bool result;
            // Reading NestedDataSet may create the nested dataset, so FNestedDataSet is set by the
            // time Active is read.
            result = base.GetCanModify() && (NestedDataSet != null) && (FNestedDataSet.Active);
            return result;
        }
        
        protected internal override string GetClassDesc()
        {
            string result=default(string);
            
            // The text is the field type's name-table entry in parentheses; when the field holds a
            // value, the whole text is upper-cased.
            result = Units.SysUtils.Format("(%s)",
                new object[] { Borland.Vcl.Units.Db.FieldTypeNames[(int)DataType] });
            if (IsNull==false)
                if ((result != null ? result.Length : 0) != 0)
                    result = result.ToUpper();
                else
                    result = "";
            return result;
        }
        
        protected internal override TFields GetFields()
        {
            TFields result=default(TFields);
            // Makes sure any nested dataset is created before the base returns the field list.
            if (FNestedDataSet == null)
                GetNestedDataSet();
            result = base.GetFields();
            return result;
        }
        #endregion
        
        #region Properties (2)
        [BrowsableAttribute(false)]
        public TDataSet NestedDataSet
        {
            get
            {
                return GetNestedDataSet();
            }
        }
        
        [DefaultValueAttribute((short)0)]
        [BrowsableAttribute(true)]
        public bool IncludeObjectField
        {
            get
            {
                return FIncludeObjectField;
            }
            
            set
            {
                SetIncludeObjectField(value);
            }
        }
        #endregion

        /// <summary>
        /// Forces the Db unit's class constructor to run before this type is first used.
        /// </summary>
        static TDataSetField()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Db).TypeHandle);
        }
    }
}
