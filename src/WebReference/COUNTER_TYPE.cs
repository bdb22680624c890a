/*
 * Maps one counter element in the osa-1-1 XML namespace to an object that XmlSerializer can read
 * and write. The sys-name and at attributes become fields, and the element's text becomes Value,
 * kept as a string. The instance helpers pass the object itself to TObjectHelper. The static
 * helpers pass a CounterTypeMeta as Self instead. Before the type is first used, its static
 * constructor forces Units.MFPCoreWS to initialize. The nested CounterTypeMeta keeps one shared
 * descriptor in Instance, tied to COUNTER_TYPE by its type handle.
 */
namespace WebReference {
    using System.Runtime.InteropServices;
    using Borland.Delphi;

    [TUnitName("WebReference.MFPCoreWS")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:schemas-sc-jp:mfp:osa-1-1")]
    public class COUNTER_TYPE
    {
        [System.Xml.Serialization.XmlAttributeAttribute("sys-name")]
        public string sysname;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public E_POS_MARK_TYPE at;
        
        /// <summary>
        /// XmlSerializer pairs this flag with at by name. When writing, at is emitted only if this
        /// is true, so the enum's default value is not written by accident. When reading, the flag
        /// is set when the attribute is present.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool atSpecified;
        
        /// <summary>
        /// The nonNegativeInteger text is held as a string and is not parsed into a number here, so
        /// callers that need arithmetic must convert it and handle empty or oversized text.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType="nonNegativeInteger")]
        public string Value;
        
        public void Free()
        {
            TObjectHelper.Free(this);
        }

        [return: TAliasType(typeof(ClassReference))]
        public ClassReference ClassType()
        {
            return TObjectHelper.ClassType(this);
        }

        /// <summary>
        /// Class-level helpers take the descriptor explicitly as Self, so they can be called with
        /// CounterTypeMeta.Instance before any COUNTER_TYPE object exists.
        /// </summary>
        [TMethodAttribute(4)]
        public static string ClassName(CounterTypeMeta Self)
        {
            return TObjectHelper.ClassName(Self);
        }

        [TMethodAttribute(4)]
        public static bool ClassNameIs(CounterTypeMeta Self, [In] string Name)
        {
            return TObjectHelper.ClassNameIs(Self, Name);
        }

        [TMethodAttribute(4)]
        [return: TAliasType(typeof(ClassReference))]
        public static ClassReference ClassParent(CounterTypeMeta Self)
        {
            return TObjectHelper.ClassParent(Self);
        }

        [TMethodAttribute(4)]
        public static System.Type ClassInfo(CounterTypeMeta Self)
        {
            return TObjectHelper.ClassInfo(Self);
        }

        [TMethodAttribute(4)]
        public static bool InheritsFrom(CounterTypeMeta Self, ClassReference AClass)
        {
            return TObjectHelper.InheritsFrom(Self, AClass);
        }

        [TMethodAttribute(4)]
        public static System.Reflection.MemberInfo MethodAddress(CounterTypeMeta Self, [In] string AName)
        {
            return TObjectHelper.MethodAddress(Self, AName);
        }

        [TMethodAttribute(4)]
        public static string MethodName(CounterTypeMeta Self, System.Reflection.MemberInfo ACode)
        {
            return TObjectHelper.MethodName(Self, ACode);
        }

        public object FieldAddress([In] string AName)
        {
            return TObjectHelper.FieldAddress(this, AName);
        }

        public void Dispatch(ref object Message)
        {
            TObjectHelper.Dispatch(this, ref Message);
        }

        /// <summary>
        /// Forces the MFPCoreWS unit's class constructor to run before this type's members are
        /// used; RunClassConstructor runs a given type's initializer at most once.
        /// </summary>
        static COUNTER_TYPE()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Units.MFPCoreWS).TypeHandle);
        }
        
        [System.CLSCompliantAttribute(false)]
        [System.Runtime.InteropServices.ComVisibleAttribute(false)]
        public class CounterTypeMeta : ClassReference
        {
            
            public static COUNTER_TYPE.CounterTypeMeta Instance;

            public CounterTypeMeta() : 
                    base()
            {
                // Ties this descriptor to COUNTER_TYPE, the class whose objects it describes and
                // creates.
                this.FInstanceTypeHandle = typeof(COUNTER_TYPE).TypeHandle;
            }
            
            static CounterTypeMeta()
            {
                // Instance is assigned before the outer type is initialized, so anything that
                // initialization reaches already finds the shared descriptor set.
                COUNTER_TYPE.CounterTypeMeta.Instance = new COUNTER_TYPE.CounterTypeMeta();
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(COUNTER_TYPE).TypeHandle);
            }
            
            /// <summary>
            /// Returns a counter with every field at its default: null strings, the enum's zero
            /// value and atSpecified false.
            /// </summary>
            public virtual object NewInstance()
            {
                return new COUNTER_TYPE();
            }
        }
    }
}
