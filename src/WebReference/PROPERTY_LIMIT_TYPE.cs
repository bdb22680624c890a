/*
 * Maps a property-limit element in the osa-1-1 namespace to an object. It holds a sys-name
 * attribute and any number of limit child elements, each read into a LIMIT_TYPE. Instance helpers
 * and static class-level helpers both pass their calls to TObjectHelper; the static helpers
 * receive a PropertyLimitTypeMeta as Self. The static constructor makes Units.MFPCoreWS initialize
 * first. The nested PropertyLimitTypeMeta keeps one shared descriptor, bound to this class.
 */
namespace WebReference {
    using System.Runtime.InteropServices;
    using Borland.Delphi;

    [TUnitName("WebReference.MFPCoreWS")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:schemas-sc-jp:mfp:osa-1-1")]
    public class PROPERTY_LIMIT_TYPE
    {
        /// <summary>
        /// Because XmlElement is applied to an array, each item is written as its own repeated
        /// limit element directly inside this element, with no wrapping list element. A null array
        /// writes no limit elements.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("limit")]
        public LIMIT_TYPE[] limit;
        
        /// <summary>
        /// The hyphenated attribute name sys-name is mapped onto a field name without the hyphen.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("sys-name")]
        public string sysname;
        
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
        /// Class-level helper that takes the descriptor as Self, so it can be used through
        /// PropertyLimitTypeMeta.Instance before any object is built.
        /// </summary>
        [TMethodAttribute(4)]
        public static string ClassName(PropertyLimitTypeMeta Self)
        {
            return TObjectHelper.ClassName(Self);
        }

        [TMethodAttribute(4)]
        public static bool ClassNameIs(PropertyLimitTypeMeta Self, [In] string Name)
        {
            return TObjectHelper.ClassNameIs(Self, Name);
        }

        [TMethodAttribute(4)]
        [return: TAliasType(typeof(ClassReference))]
        public static ClassReference ClassParent(PropertyLimitTypeMeta Self)
        {
            return TObjectHelper.ClassParent(Self);
        }

        [TMethodAttribute(4)]
        public static System.Type ClassInfo(PropertyLimitTypeMeta Self)
        {
            return TObjectHelper.ClassInfo(Self);
        }

        [TMethodAttribute(4)]
        public static bool InheritsFrom(PropertyLimitTypeMeta Self, ClassReference AClass)
        {
            return TObjectHelper.InheritsFrom(Self, AClass);
        }

        [TMethodAttribute(4)]
        public static System.Reflection.MemberInfo MethodAddress(PropertyLimitTypeMeta Self, [In] string AName)
        {
            return TObjectHelper.MethodAddress(Self, AName);
        }

        [TMethodAttribute(4)]
        public static string MethodName(PropertyLimitTypeMeta Self, System.Reflection.MemberInfo ACode)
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
        /// Before this type's members are first used, forces the MFPCoreWS unit's class constructor
        /// to run; that constructor runs only once no matter how many types request it.
        /// </summary>
        static PROPERTY_LIMIT_TYPE()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Units.MFPCoreWS).TypeHandle);
        }
        
        [System.Runtime.InteropServices.ComVisibleAttribute(false)]
        [System.CLSCompliantAttribute(false)]
        public class PropertyLimitTypeMeta : ClassReference
        {
            
            public static PROPERTY_LIMIT_TYPE.PropertyLimitTypeMeta Instance;

            public PropertyLimitTypeMeta() : 
                    base()
            {
                // Records PROPERTY_LIMIT_TYPE as the class this descriptor describes.
                this.FInstanceTypeHandle = typeof(PROPERTY_LIMIT_TYPE).TypeHandle;
            }
            
            static PropertyLimitTypeMeta()
            {
                // Instance is filled in before the outer type's initializer runs, so code reached
                // from there finds it.
                PROPERTY_LIMIT_TYPE.PropertyLimitTypeMeta.Instance = new PROPERTY_LIMIT_TYPE.PropertyLimitTypeMeta();
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(PROPERTY_LIMIT_TYPE).TypeHandle);
            }
            
            /// <summary>
            /// Builds an empty property limit: the limit array and sys-name are both null.
            /// </summary>
            public virtual object NewInstance()
            {
                return new PROPERTY_LIMIT_TYPE();
            }
        }
    }
}
