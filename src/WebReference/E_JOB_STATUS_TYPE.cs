/*
 * Lists the seven states a job can report, from READY to FINISHED or ERROR.
 */
namespace WebReference {
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:schemas-sc-jp:mfp:osa-1-1")]
    public enum E_JOB_STATUS_TYPE : byte {
        
        READY,
        
        QUEUED,
        
        STARTED,
        
        CANCELED,
        
        SUSPENDED,
        
        FINISHED,
        
        ERROR,
    }
}
