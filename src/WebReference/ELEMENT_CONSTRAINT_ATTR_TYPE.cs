/*
 * Names the kinds of constraint an element can carry: length limits, value limits or a regex.
 */
namespace WebReference {
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:schemas-sc-jp:mfp:osa-1-1")]
    public enum ELEMENT_CONSTRAINT_ATTR_TYPE : byte {
        
        minLength,
        
        maxLength,
        
        minValue,
        
        maxValue,
        
        regex,
    }
}
