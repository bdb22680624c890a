/*
 * Declares plain data classes that XmlSerializer maps to and from elements and attributes in the
 * XML namespace named on each type, so a web service proxy can exchange job settings and device
 * description documents. XML_DOC_DSC_TYPE is the root of a description tree of properties and
 * complex entries, and COMPLEX_DSC_TYPE nests further properties and complexes recursively. XML
 * names come from the attribute arguments, such as "sys-name" and "job-mode", not from the field
 * names. The classes hold no logic, so the serialization attributes alone set the wire format.
 */
using System.Xml.Serialization;
using System.Xml.Schema;
using Borland.Delphi;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Web.Services.Description;
namespace WebReference
{
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:schemas-sc-jp:mfp:osa-1-1")]
  [TUnitName("WebReference.MFPCoreWS")]
  public class JOBSETTINGS_TYPE
  {
    [System.Xml.Serialization.XmlElementAttribute("job-mode")]
    public JOB_MODE_TYPE jobmode;
    /// <summary>
    /// Without an array wrapper, each PROPERTY_SET_TYPE is written as a repeated "property" element
    /// directly inside the settings element.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute("property")]
    public PROPERTY_SET_TYPE[] property;
  }

  [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:schemas-sc-jp:mfp:osa-1-1")]
  [TUnitName("WebReference.MFPCoreWS")]
  public class XML_DOC_DSC_TYPE
  {
    [System.Xml.Serialization.XmlElementAttribute("device-info")]
    public DEVICE_INFO_TYPE deviceinfo;
    /// <summary>
    /// XmlArrayItem gives metadata a container element named "metadata" with "meta-element"
    /// children, and IsNullable=false means items are never written as xsi:nil.
    /// </summary>
    [System.Xml.Serialization.XmlArrayItemAttribute("meta-element", IsNullable=false)]
    public METAELEMENT_DSC_TYPE[] metadata;
    [System.Xml.Serialization.XmlElementAttribute("property")]
    public PROPERTY_DSC_TYPE[] property;
    [System.Xml.Serialization.XmlElementAttribute("complex")]
    public COMPLEX_DSC_TYPE[] complex;
  }

  [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:schemas-sc-jp:mfp:osa-1-1")]
  [TUnitName("WebReference.MFPCoreWS")]
  public class METAELEMENT_DSC_TYPE
  {
    [System.Xml.Serialization.XmlAttributeAttribute("sys-name")]
    public string sysname;
    /// <summary>
    /// Combined with the sys-name attribute, this yields elements like &lt;meta-element
    /// sys-name="x"&gt;text&lt;/meta-element&gt;.
    /// </summary>
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value;
  }

  [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:schemas-sc-jp:mfp:osa-1-1")]
  [TUnitName("WebReference.MFPCoreWS")]
  public class PROPERTY_DSC_TYPE
  {
    [System.Xml.Serialization.XmlArrayItemAttribute("hasConstraint", IsNullable=false)]
    public ELEMENT_CONSTRAINT_TYPE[] appInfo;
    /// <summary>
    /// With no serialization attribute, the element name is the field name "value".
    /// </summary>
    public string value;
    [System.Xml.Serialization.XmlArrayItemAttribute("allowed", IsNullable=false)]
    public string[] allowedValueList;
    [System.Xml.Serialization.XmlAttributeAttribute("sys-name")]
    public string sysname;
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public ELEMENT_VALUE_TYPE_TYPE isType;
    /// <summary>
    /// The nonNegativeInteger value stays a string, so the number's text passes through unparsed.
    /// </summary>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="nonNegativeInteger")]
    public string minOccurs;
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="nonNegativeInteger")]
    public string maxOccurs;
  }

  [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:schemas-sc-jp:mfp:osa-1-1")]
  [TUnitName("WebReference.MFPCoreWS")]
  public class ELEMENT_CONSTRAINT_TYPE
  {
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public ELEMENT_CONSTRAINT_ATTR_TYPE name;
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value;
  }

  [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:schemas-sc-jp:mfp:osa-1-1")]
  [TUnitName("WebReference.MFPCoreWS")]
  public class COMPLEX_DSC_TYPE
  {
    [System.Xml.Serialization.XmlElementAttribute("property")]
    public PROPERTY_DSC_TYPE[] property;
    /// <summary>
    /// A complex can contain complexes, so the tree can have any depth.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute("complex")]
    public COMPLEX_DSC_TYPE[] complex;
    [System.Xml.Serialization.XmlAttributeAttribute("sys-name")]
    public string sysname;
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public ELEMENT_VALUE_TYPE_TYPE isType;
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="nonNegativeInteger")]
    public string minOccurs;
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="nonNegativeInteger")]
    public string maxOccurs;
  }

  [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:schemas-sc-jp:mfp:osa-1-1")]
  [TUnitName("WebReference.MFPCoreWS")]
  public class ARG_SETTABLE_TYPE
  {
    /// <summary>
    /// The serializer picks the element name from the runtime type of Item: UI_USER_TYPE writes
    /// "ui-job", OSA_JOB_ID_TYPE writes "JobId" and E_MFP_JOB_TYPE writes "job-type". On reading,
    /// the element name decides which type is created, and a value of any other type cannot be
    /// serialized.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute("ui-job", typeof(UI_USER_TYPE))]
    [System.Xml.Serialization.XmlElementAttribute("JobId", typeof(OSA_JOB_ID_TYPE))]
    [System.Xml.Serialization.XmlElementAttribute("job-type", typeof(E_MFP_JOB_TYPE))]
    public object Item;
  }
}
