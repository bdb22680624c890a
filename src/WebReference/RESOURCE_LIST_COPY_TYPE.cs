/*
 * Describes the resources used by a copy job as a list of paper-out entries, extending the
 * abstract resource list. XmlInclude lets the serializer handle the print subtype wherever this
 * type is expected. The static constructor initializes Units.MFPCoreWS before first use. The
 * nested ResourceListCopyMeta keeps one shared descriptor whose parent is the abstract list's
 * descriptor.
 */
namespace WebReference {
    using Borland.Delphi;

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:schemas-sc-jp:mfp:osa-1-1")]
    [TUnitName("WebReference.MFPCoreWS")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RESOURCE_LIST_PRINT_TYPE))]
    public class RESOURCE_LIST_COPY_TYPE : RESOURCE_LIST_ABSTRACT_TYPE
    {
        /// <summary>
        /// Each item becomes its own repeated paper-out element, with no wrapping element around
        /// the list.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("paper-out")]
        public RESOURCE_PAPER_TYPE[] paperout;

        static RESOURCE_LIST_COPY_TYPE()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Units.MFPCoreWS).TypeHandle);
        }
        
        [System.Runtime.InteropServices.ComVisibleAttribute(false)]
        [System.CLSCompliantAttribute(false)]
        public class ResourceListCopyMeta : ResourceListAbstractMetaclass
        {
            
            public static RESOURCE_LIST_COPY_TYPE.ResourceListCopyMeta Instance;

            public ResourceListCopyMeta() : 
                    base()
            {
                // Runs after the base constructor, so these assignments set the chain: copy list,
                // then abstract list as parent. ResourceListPrintMeta's constructor later replaces
                // both values for its own subclass.
                this.FInstanceTypeHandle = typeof(RESOURCE_LIST_COPY_TYPE).TypeHandle;
                this.FClassParent = RESOURCE_LIST_ABSTRACT_TYPE.ResourceListAbstractMetaclass.ResourceListAbstractDescriptor;
            }
            
            static ResourceListCopyMeta()
            {
                // Instance is assigned before the outer type is initialized.
                RESOURCE_LIST_COPY_TYPE.ResourceListCopyMeta.Instance = new RESOURCE_LIST_COPY_TYPE.ResourceListCopyMeta();
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(RESOURCE_LIST_COPY_TYPE).TypeHandle);
            }
            
            public virtual object CreateInstance()
            {
                return new RESOURCE_LIST_COPY_TYPE();
            }
        }
    }
}
