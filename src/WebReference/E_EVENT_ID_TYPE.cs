/*
 * Identifies the job, logout, system error and key events that can be reported. They are stored as
 * byte values numbered from 0 in declaration order.
 */
namespace WebReference {
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:schemas-sc-jp:mfp:osa-1-1")]
    public enum E_EVENT_ID_TYPE : byte {
        
        ON_JOB_CREATE,
        
        ON_JOB_EXECUTE,
        
        ON_JOB_CANCEL,
        
        ON_JOB_CLOSE,
        
        ON_JOB_STARTED,
        
        ON_JOB_COMPLETED,
        
        ON_USER_LOGOUT,
        
        ON_SYSTEM_ERROR,
        
        ON_HKEY_PRESSED,
    }
}
