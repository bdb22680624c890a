/*
 * Identifies the device keys that can be reported, with one member per key.
 */
namespace WebReference {
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:schemas-sc-jp:mfp:osa-1-1")]
    public enum E_MFP_KEY_ID_TYPE : byte {
        
        /// <summary>
        /// KEY_BW_START is 0 and each later member is one higher, up to KEY_STOP at 12.
        /// XmlSerializer writes the member name, not the number.
        /// </summary>
        KEY_BW_START,
        
        KEY_COLOR_START,
        
        KEY_COPY,
        
        KEY_IMGSND,
        
        KEY_PRINT,
        
        KEY_DOC_FILING,
        
        KEY_JOB_STATUS,
        
        KEY_CLEAR,
        
        KEY_CLEAR_ALL,
        
        KEY_SPECIAL_FUNCTIONS,
        
        KEY_CUSTOM_SETTINGS,
        
        KEY_PROGRAM,
        
        KEY_STOP,
    }
}
