/*
 * Maps a job count element in the osa-1-1 namespace to an object: the at attribute becomes an enum
 * field and the element text becomes Value, kept as a string. Both the instance helpers and the
 * static helpers pass their work to TObjectHelper; the static ones take a JobCountMeta as Self.
 * The static constructor initializes Units.MFPCoreWS first. The nested JobCountMeta holds one
 * shared descriptor in Instance, bound to JOB_COUNT_TYPE.
 */
namespace WebReference {
    using System.Runtime.InteropServices;
    using Borland.Delphi;

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:schemas-sc-jp:mfp:osa-1-1")]
    [TUnitName("WebReference.MFPCoreWS")]
    public class JOB_COUNT_TYPE
    {
        /// <summary>
        /// With no matching Specified flag, XmlSerializer always writes this attribute, including
        /// when it holds the enum's zero value.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public E_JOB_MARK_TYPE at;
        
        /// <summary>
        /// The value is kept as a string, so nonNegativeInteger text is not parsed into a number
        /// here; callers converting it must handle empty or oversized text.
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
        /// Takes the descriptor as Self rather than an instance, so the call works with
        /// JobCountMeta.Instance before any job count object exists.
        /// </summary>
        [TMethodAttribute(4)]
        public static string ClassName(JobCountMeta Self)
        {
            return TObjectHelper.ClassName(Self);
        }

        [TMethodAttribute(4)]
        public static bool ClassNameIs(JobCountMeta Self, [In] string Name)
        {
            return TObjectHelper.ClassNameIs(Self, Name);
        }

        [TMethodAttribute(4)]
        [return: TAliasType(typeof(ClassReference))]
        public static ClassReference ClassParent(JobCountMeta Self)
        {
            return TObjectHelper.ClassParent(Self);
        }

        [TMethodAttribute(4)]
        public static System.Type ClassInfo(JobCountMeta Self)
        {
            return TObjectHelper.ClassInfo(Self);
        }

        [TMethodAttribute(4)]
        public static bool InheritsFrom(JobCountMeta Self, ClassReference AClass)
        {
            return TObjectHelper.InheritsFrom(Self, AClass);
        }

        [TMethodAttribute(4)]
        public static System.Reflection.MemberInfo MethodAddress(JobCountMeta Self, [In] string AName)
        {
            return TObjectHelper.MethodAddress(Self, AName);
        }

        [TMethodAttribute(4)]
        public static string MethodName(JobCountMeta Self, System.Reflection.MemberInfo ACode)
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
        /// Makes sure the MFPCoreWS unit's class constructor has run before this type is used; a
        /// repeated request does not run that constructor again.
        /// </summary>
        static JOB_COUNT_TYPE()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Units.MFPCoreWS).TypeHandle);
        }
        
        [System.Runtime.InteropServices.ComVisibleAttribute(false)]
        [System.CLSCompliantAttribute(false)]
        public class JobCountMeta : ClassReference
        {
            
            public static JOB_COUNT_TYPE.JobCountMeta Instance;

            public JobCountMeta() : 
                    base()
            {
                // Binds the descriptor to JOB_COUNT_TYPE, the class it creates and reports on.
                this.FInstanceTypeHandle = typeof(JOB_COUNT_TYPE).TypeHandle;
            }
            
            static JobCountMeta()
            {
                // The shared descriptor is stored before the outer class is initialized, so code
                // reached from that step can already read Instance.
                JOB_COUNT_TYPE.JobCountMeta.Instance = new JOB_COUNT_TYPE.JobCountMeta();
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(JOB_COUNT_TYPE).TypeHandle);
            }
            
            /// <summary>
            /// Produces an empty job count: at holds the enum's zero value and Value is null.
            /// </summary>
            public virtual object NewInstance()
            {
                return new JOB_COUNT_TYPE();
            }
        }
    }
}
