/*
 * Names the screens that can be shown: TOP_LEVEL_SCREEN, OSA_APPLICATIONS or LOGIN_SCREEN.
 */
namespace WebReference {
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:schemas-sc-jp:mfp:osa-1-1")]
    public enum E_MFP_SHOWSCREEN_TYPE : byte {
        
        TOP_LEVEL_SCREEN,
        
        OSA_APPLICATIONS,
        
        LOGIN_SCREEN,
    }
}
