/*
 * Maps a property element in the osa-1-1 namespace to a name and value pair. The sys-name
 * attribute becomes one field, and the element's text becomes Value. Instance helpers and static
 * class-level helpers pass their work to TObjectHelper, and the static ones take a PropertySetMeta
 * as Self. The static constructor first initializes Units.MFPCoreWS. The nested PropertySetMeta
 * holds one shared descriptor, which creates PROPERTY_SET_TYPE objects.
 */
namespace WebReference {
    using System.Runtime.InteropServices;
    using Borland.Delphi;

    [TUnitName("WebReference.MFPCoreWS")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:schemas-sc-jp:mfp:osa-1-1")]
    public class PROPERTY_SET_TYPE
    {
        /// <summary>
        /// Carries the property's name from the hyphenated sys-name attribute.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("sys-name")]
        public string sysname;
        
        /// <summary>
        /// No DataType is given, so any element text is accepted and kept as is; unlike the counter
        /// types, the value is not marked as an integer.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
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
        /// Takes the descriptor as Self, letting class-level queries run through
        /// PropertySetMeta.Instance with no object yet created.
        /// </summary>
        [TMethodAttribute(4)]
        public static string ClassName(PropertySetMeta Self)
        {
            return TObjectHelper.ClassName(Self);
        }

        [TMethodAttribute(4)]
        public static bool ClassNameIs(PropertySetMeta Self, [In] string Name)
        {
            return TObjectHelper.ClassNameIs(Self, Name);
        }

        [TMethodAttribute(4)]
        [return: TAliasType(typeof(ClassReference))]
        public static ClassReference ClassParent(PropertySetMeta Self)
        {
            return TObjectHelper.ClassParent(Self);
        }

        [TMethodAttribute(4)]
        public static System.Type ClassInfo(PropertySetMeta Self)
        {
            return TObjectHelper.ClassInfo(Self);
        }

        [TMethodAttribute(4)]
        public static bool InheritsFrom(PropertySetMeta Self, ClassReference AClass)
        {
            return TObjectHelper.InheritsFrom(Self, AClass);
        }

        [TMethodAttribute(4)]
        public static System.Reflection.MemberInfo MethodAddress(PropertySetMeta Self, [In] string AName)
        {
            return TObjectHelper.MethodAddress(Self, AName);
        }

        [TMethodAttribute(4)]
        public static string MethodName(PropertySetMeta Self, System.Reflection.MemberInfo ACode)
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
        /// Makes the MFPCoreWS unit's class constructor run before this type is used; that
        /// constructor runs a single time even when many types request it.
        /// </summary>
        static PROPERTY_SET_TYPE()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Units.MFPCoreWS).TypeHandle);
        }
        
        [System.Runtime.InteropServices.ComVisibleAttribute(false)]
        [System.CLSCompliantAttribute(false)]
        public class PropertySetMeta : ClassReference
        {
            
            public static PROPERTY_SET_TYPE.PropertySetMeta Instance;

            public PropertySetMeta() : 
                    base()
            {
                // Ties this descriptor to PROPERTY_SET_TYPE.
                this.FInstanceTypeHandle = typeof(PROPERTY_SET_TYPE).TypeHandle;
            }
            
            static PropertySetMeta()
            {
                // The shared descriptor is assigned before the outer class initializes, so
                // Instance is ready for anything that step triggers.
                PROPERTY_SET_TYPE.PropertySetMeta.Instance = new PROPERTY_SET_TYPE.PropertySetMeta();
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(PROPERTY_SET_TYPE).TypeHandle);
            }
            
            /// <summary>
            /// Returns a property whose name and value are both null.
            /// </summary>
            public virtual object NewInstance()
            {
                return new PROPERTY_SET_TYPE();
            }
        }
    }
}
