/*
 * Marks whether a stamp belongs to JOB_START or to JOB_END.
 */
namespace WebReference {
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:schemas-sc-jp:mfp:osa-1-1")]
    public enum E_TDSTAMP_MARK_TYPE : byte {
        
        JOB_START,
        
        JOB_END,
    }
}
