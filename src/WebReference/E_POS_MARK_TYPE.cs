/*
 * Marks a position as either START or END.
 */
namespace WebReference {
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:schemas-sc-jp:mfp:osa-1-1")]
    public enum E_POS_MARK_TYPE : byte {
        
        START,
        
        END,
    }
}
