/*
 * Lists the kinds of value an element can hold, from simple values to list and grouping kinds.
 */
namespace WebReference {
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:schemas-sc-jp:mfp:osa-1-1")]
    public enum ELEMENT_VALUE_TYPE_TYPE : byte {
        
        /// <summary>
        /// The @ prefix only lets the keywords bool and string serve as member names. XmlSerializer
        /// writes the names without the @.
        /// </summary>
        @bool,
        
        integer,
        
        @string,
        
        list,
        
        sequence,
        
        choice,
        
        all,
        
        operation,
    }
}
