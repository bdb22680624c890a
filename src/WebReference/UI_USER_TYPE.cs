/*
 * Empty class that XmlSerializer maps under the given schema namespace.
 */
using Borland.Delphi;
namespace WebReference
{
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:schemas-sc-jp:mfp:osa-1-1")]
  [TUnitName("WebReference.MFPCoreWS")]
  public class UI_USER_TYPE
  {
  }
}
