/*
 * Maps one paper usage record in the osa-1-1 namespace to an object. It holds sheet counts as
 * integer text, repeated copies-count and page-count entries made of JOB_COUNT_TYPE, and repeated
 * property name and value pairs. Instance helpers and static class-level helpers pass their calls
 * to TObjectHelper, with a ResourcePaperMeta as Self for the static ones. Before first use, the
 * static constructor makes Units.MFPCoreWS initialize. The nested ResourcePaperMeta keeps one
 * shared descriptor, bound to this class.
 */
namespace WebReference {
    using System.Runtime.InteropServices;
    using Borland.Delphi;

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:schemas-sc-jp:mfp:osa-1-1")]
    [TUnitName("WebReference.MFPCoreWS")]
    public class RESOURCE_PAPER_TYPE
    {
        /// <summary>
        /// Declared as positiveInteger, so a valid value starts at 1. It is held as a string and is
        /// not parsed or range-checked here.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("sheet-count", DataType="positiveInteger")]
        public string sheetcount;
        
        /// <summary>
        /// Declared as nonNegativeInteger, so zero is allowed. Like sheetcount, it stays as text
        /// for callers to convert.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("invalid-sheet-count", DataType="nonNegativeInteger")]
        public string invalidsheetcount;
        
        /// <summary>
        /// Each JOB_COUNT_TYPE item is written as a separate copies-count child element, and its at
        /// attribute tells one entry apart from another.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("copies-count")]
        public JOB_COUNT_TYPE[] copiescount;
        
        /// <summary>
        /// Each item becomes a repeated page-count element, using the same JOB_COUNT_TYPE shape as
        /// copiescount.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("page-count")]
        public JOB_COUNT_TYPE[] pagecount;
        
        /// <summary>
        /// Each repeated property element becomes a PROPERTY_SET_TYPE, carrying a sys-name and its
        /// text value.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("property")]
        public PROPERTY_SET_TYPE[] property;
        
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
        /// Takes the descriptor as Self, so class-level queries work through
        /// ResourcePaperMeta.Instance before any paper record exists.
        /// </summary>
        [TMethodAttribute(4)]
        public static string ClassName(ResourcePaperMeta Self)
        {
            return TObjectHelper.ClassName(Self);
        }

        [TMethodAttribute(4)]
        public static bool ClassNameIs(ResourcePaperMeta Self, [In] string Name)
        {
            return TObjectHelper.ClassNameIs(Self, Name);
        }

        [TMethodAttribute(4)]
        [return: TAliasType(typeof(ClassReference))]
        public static ClassReference ClassParent(ResourcePaperMeta Self)
        {
            return TObjectHelper.ClassParent(Self);
        }

        [TMethodAttribute(4)]
        public static System.Type ClassInfo(ResourcePaperMeta Self)
        {
            return TObjectHelper.ClassInfo(Self);
        }

        [TMethodAttribute(4)]
        public static bool InheritsFrom(ResourcePaperMeta Self, ClassReference AClass)
        {
            return TObjectHelper.InheritsFrom(Self, AClass);
        }

        [TMethodAttribute(4)]
        public static System.Reflection.MemberInfo MethodAddress(ResourcePaperMeta Self, [In] string AName)
        {
            return TObjectHelper.MethodAddress(Self, AName);
        }

        [TMethodAttribute(4)]
        public static string MethodName(ResourcePaperMeta Self, System.Reflection.MemberInfo ACode)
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
        /// used; it runs only once however many types request it.
        /// </summary>
        static RESOURCE_PAPER_TYPE()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Units.MFPCoreWS).TypeHandle);
        }
        
        [System.CLSCompliantAttribute(false)]
        [System.Runtime.InteropServices.ComVisibleAttribute(false)]
        public class ResourcePaperMeta : ClassReference
        {
            
            public static RESOURCE_PAPER_TYPE.ResourcePaperMeta Instance;

            public ResourcePaperMeta() : 
                    base()
            {
                // Binds the descriptor to RESOURCE_PAPER_TYPE.
                this.FInstanceTypeHandle = typeof(RESOURCE_PAPER_TYPE).TypeHandle;
            }
            
            static ResourcePaperMeta()
            {
                // Instance is set before the outer class initializes, so code reached from there
                // can read it.
                RESOURCE_PAPER_TYPE.ResourcePaperMeta.Instance = new RESOURCE_PAPER_TYPE.ResourcePaperMeta();
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(RESOURCE_PAPER_TYPE).TypeHandle);
            }
            
            /// <summary>
            /// Returns a paper record with every count string and every array left null.
            /// </summary>
            public virtual object NewInstance()
            {
                return new RESOURCE_PAPER_TYPE();
            }
        }
    }
}
