/*
 * Maps a limit element in the osa-1-1 namespace to an object. The sys-name attribute and the
 * element's nonNegativeInteger text are both stored as strings. Object-level helpers and static
 * class-level helpers pass their calls to TObjectHelper, with a LimitTypeMeta passed as Self for
 * class-level calls. Before first use, the static constructor brings up Units.MFPCoreWS. The
 * nested LimitTypeMeta exposes one shared descriptor in Instance, which creates LIMIT_TYPE
 * objects.
 */
namespace WebReference {
    using System.Runtime.InteropServices;
    using Borland.Delphi;

    [TUnitName("WebReference.MFPCoreWS")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:schemas-sc-jp:mfp:osa-1-1")]
    public class LIMIT_TYPE
    {
        
        /// <summary>
        /// Maps the hyphenated XML attribute name sys-name onto a field whose C# name cannot
        /// contain a hyphen.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("sys-name")]
        public string sysname;
        
        /// <summary>
        /// The limit amount stays as text and is not parsed here, so callers must convert it to a
        /// number and handle empty or oversized text themselves.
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
        /// Receives the descriptor explicitly as Self, so class-level questions can be asked
        /// through LimitTypeMeta.Instance without creating a limit.
        /// </summary>
        [TMethodAttribute(4)]
        public static string ClassName(LimitTypeMeta Self)
        {
            return TObjectHelper.ClassName(Self);
        }

        [TMethodAttribute(4)]
        public static bool ClassNameIs(LimitTypeMeta Self, [In] string Name)
        {
            return TObjectHelper.ClassNameIs(Self, Name);
        }

        [TMethodAttribute(4)]
        [return: TAliasType(typeof(ClassReference))]
        public static ClassReference ClassParent(LimitTypeMeta Self)
        {
            return TObjectHelper.ClassParent(Self);
        }

        [TMethodAttribute(4)]
        public static System.Type ClassInfo(LimitTypeMeta Self)
        {
            return TObjectHelper.ClassInfo(Self);
        }

        [TMethodAttribute(4)]
        public static bool InheritsFrom(LimitTypeMeta Self, ClassReference AClass)
        {
            return TObjectHelper.InheritsFrom(Self, AClass);
        }

        [TMethodAttribute(4)]
        public static System.Reflection.MemberInfo MethodAddress(LimitTypeMeta Self, [In] string AName)
        {
            return TObjectHelper.MethodAddress(Self, AName);
        }

        [TMethodAttribute(4)]
        public static string MethodName(LimitTypeMeta Self, System.Reflection.MemberInfo ACode)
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
        /// The MFPCoreWS unit's class constructor is forced to run before any member of this type
        /// is used; later requests do not repeat it.
        /// </summary>
        static LIMIT_TYPE()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Units.MFPCoreWS).TypeHandle);
        }
        
        [System.CLSCompliantAttribute(false)]
        [System.Runtime.InteropServices.ComVisibleAttribute(false)]
        public class LimitTypeMeta : ClassReference
        {
            
            public static LIMIT_TYPE.LimitTypeMeta Instance;

            public LimitTypeMeta() : 
                    base()
            {
                // Points the descriptor at LIMIT_TYPE, the class it stands for.
                this.FInstanceTypeHandle = typeof(LIMIT_TYPE).TypeHandle;
            }
            
            static LimitTypeMeta()
            {
                // Stores the shared descriptor first, then initializes the outer class, so that
                // step already sees Instance assigned.
                LIMIT_TYPE.LimitTypeMeta.Instance = new LIMIT_TYPE.LimitTypeMeta();
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(LIMIT_TYPE).TypeHandle);
            }
            
            /// <summary>
            /// Returns a limit with both sys-name and Value left null.
            /// </summary>
            public virtual object NewInstance()
            {
                return new LIMIT_TYPE();
            }
        }
    }
}
