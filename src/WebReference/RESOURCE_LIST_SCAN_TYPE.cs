/*
 * Describes the resources used by a scan job, extending the abstract resource list. It holds two
 * lists: paper-out entries and delivery-info access points. The static constructor forces
 * Units.MFPCoreWS to initialize first. The nested ResourceListScanMeta keeps one shared descriptor
 * whose parent is the abstract list's descriptor. Its CreateInstance builds an empty scan list.
 */
namespace WebReference {
    using Borland.Delphi;

    [TUnitName("WebReference.MFPCoreWS")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:schemas-sc-jp:mfp:osa-1-1")]
    public class RESOURCE_LIST_SCAN_TYPE : RESOURCE_LIST_ABSTRACT_TYPE
    {
        /// <summary>
        /// Each paper entry is written as a repeated paper-out element, with no wrapping list
        /// element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("paper-out")]
        public RESOURCE_PAPER_TYPE[] paperout;
        
        /// <summary>
        /// Each item becomes its own repeated delivery-info element, serialized as a
        /// RESOURCE_ACCESSPOINT_TYPE.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("delivery-info")]
        public RESOURCE_ACCESSPOINT_TYPE[] deliveryinfo;

        static RESOURCE_LIST_SCAN_TYPE()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Units.MFPCoreWS).TypeHandle);
        }
        
        [System.Runtime.InteropServices.ComVisibleAttribute(false)]
        [System.CLSCompliantAttribute(false)]
        public class ResourceListScanMeta : ResourceListAbstractMetaclass
        {
            
            public static RESOURCE_LIST_SCAN_TYPE.ResourceListScanMeta Instance;

            public ResourceListScanMeta() : 
                    base()
            {
                // These assignments follow the base constructor and replace what it set, linking
                // the scan list under the abstract list descriptor.
                this.FInstanceTypeHandle = typeof(RESOURCE_LIST_SCAN_TYPE).TypeHandle;
                this.FClassParent = RESOURCE_LIST_ABSTRACT_TYPE.ResourceListAbstractMetaclass.ResourceListAbstractDescriptor;
            }
            
            static ResourceListScanMeta()
            {
                // The shared descriptor is stored before the outer scan type's initializer is
                // forced.
                RESOURCE_LIST_SCAN_TYPE.ResourceListScanMeta.Instance = new RESOURCE_LIST_SCAN_TYPE.ResourceListScanMeta();
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(RESOURCE_LIST_SCAN_TYPE).TypeHandle);
            }
            
            public virtual object CreateInstance()
            {
                return new RESOURCE_LIST_SCAN_TYPE();
            }
        }
    }
}
