/*
 * Adds a print resource list that reuses the copy list's paper-out field and adds nothing of its
 * own. It is registered with the serializer through the XmlInclude on RESOURCE_LIST_COPY_TYPE. The
 * static constructor initializes Units.MFPCoreWS first. The nested descriptor derives from the
 * copy list's descriptor and links back to it as parent.
 */
namespace WebReference {
    using Borland.Delphi;

    [TUnitName("WebReference.MFPCoreWS")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:schemas-sc-jp:mfp:osa-1-1")]
    public class RESOURCE_LIST_PRINT_TYPE : RESOURCE_LIST_COPY_TYPE
    {
        static RESOURCE_LIST_PRINT_TYPE()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Units.MFPCoreWS).TypeHandle);
        }
        
        [System.Runtime.InteropServices.ComVisibleAttribute(false)]
        [System.CLSCompliantAttribute(false)]
        public class ResourceListPrintMeta : ResourceListCopyMeta
        {
            
            public static RESOURCE_LIST_PRINT_TYPE.ResourceListPrintMeta Instance;

            public ResourceListPrintMeta() : 
                    base()
            {
                // The base ResourceListCopyMeta constructor has just set the copy type and the
                // abstract parent, so both lines must override those values. For example, without
                // them a print descriptor would report itself as the copy list. With them, the
                // chain runs print, then copy, then abstract.
                this.FInstanceTypeHandle = typeof(RESOURCE_LIST_PRINT_TYPE).TypeHandle;
                this.FClassParent = RESOURCE_LIST_COPY_TYPE.ResourceListCopyMeta.Instance;
            }
            
            static ResourceListPrintMeta()
            {
                // Assigns the shared print descriptor before the outer print type initializes.
                RESOURCE_LIST_PRINT_TYPE.ResourceListPrintMeta.Instance = new RESOURCE_LIST_PRINT_TYPE.ResourceListPrintMeta();
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(RESOURCE_LIST_PRINT_TYPE).TypeHandle);
            }
            
            public virtual object CreateInstance()
            {
                return new RESOURCE_LIST_PRINT_TYPE();
            }
        }
    }
}
