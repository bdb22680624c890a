/*
 * Ranks errors as FATAL, OPERATIONAL, WARNING or INFO, stored as byte values 0 to 3.
 */
namespace WebReference {
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:schemas-sc-jp:mfp:osa-1-1")]
    public enum E_OSA_ERROR_SEVERITY_TYPE : byte {
        
        FATAL,
        
        OPERATIONAL,
        
        WARNING,
        
        INFO,
    }
}
