/*
 * Names the four job kinds: COPY, PRINT, SCAN and DOCFILING.
 */
namespace WebReference {
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:schemas-sc-jp:mfp:osa-1-1")]
    public enum E_MFP_JOB_TYPE : byte {
        
        COPY,
        
        PRINT,
        
        SCAN,
        
        DOCFILING,
    }
}
