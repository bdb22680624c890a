/*
 * Extends the job result base type with a list of scan resources, serialized as a resources
 * element. Its static constructor makes Units.MFPCoreWS initialize first. The nested
 * JobResultsScanMeta keeps one shared descriptor whose parent link points at the base type's
 * descriptor. Its CreateInstance builds an empty scan result.
 */
namespace WebReference {
    using Borland.Delphi;

    [TUnitName("WebReference.MFPCoreWS")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:schemas-sc-jp:mfp:osa-1-1")]
    public class JOB_RESULTS_SCAN_TYPE : JOB_RESULTS_BASE_TYPE
    {
        public RESOURCE_LIST_SCAN_TYPE resources;

        static JOB_RESULTS_SCAN_TYPE()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Units.MFPCoreWS).TypeHandle);
        }
        
        [System.Runtime.InteropServices.ComVisibleAttribute(false)]
        [System.CLSCompliantAttribute(false)]
        public class JobResultsScanMeta : BaseResultsDescriptor
        {
            
            public static JOB_RESULTS_SCAN_TYPE.JobResultsScanMeta Instance;

            public JobResultsScanMeta() : 
                    base()
            {
                // Runs after the base constructor, so both assignments replace any values the base
                // set. This leaves the descriptor naming the scan type, with the base result
                // descriptor as its parent.
                this.FInstanceTypeHandle = typeof(JOB_RESULTS_SCAN_TYPE).TypeHandle;
                this.FClassParent = JOB_RESULTS_BASE_TYPE.BaseResultsDescriptor.BaseResultsInstance;
            }
            
            static JobResultsScanMeta()
            {
                // Instance is set before the outer type's initializer is forced to run.
                JOB_RESULTS_SCAN_TYPE.JobResultsScanMeta.Instance = new JOB_RESULTS_SCAN_TYPE.JobResultsScanMeta();
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(JOB_RESULTS_SCAN_TYPE).TypeHandle);
            }
            
            public virtual object CreateInstance()
            {
                return new JOB_RESULTS_SCAN_TYPE();
            }
        }
    }
}
