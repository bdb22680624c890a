/*
 * XML-serializable classes that map the event-details part of a SOAP schema in namespace
 * urn:schemas-sc-jp:mfp:osa-1-1. EVENT_DATA_TYPE carries user info, device info and a details
 * field declared as DETAILS_ABSTRACT_BASE_TYPE. XmlSerializer chooses the concrete details
 * subclass through the XmlInclude attributes and the xsi:type name in the XML. Job-related details
 * share DETAILS_ON_OSAJOB_TYPE, which adds the JobId.
 */
using WebReference;
using System.Xml;
using System.Xml.Serialization;
namespace WebReference
{
	/// <summary>
	/// Adds no fields, so it is told apart only by its xsi:type name and carries just the inherited
	/// JobId.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:schemas-sc-jp:mfp:osa-1-1")]
	public class DETAILS_ON_JOB_CREATE_TYPE : WebReference.DETAILS_ON_OSAJOB_TYPE
	{
	}
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:schemas-sc-jp:mfp:osa-1-1")]
	public class DETAILS_ON_JOB_COMPLETED_TYPE : WebReference.DETAILS_ABSTRACT_BASE_TYPE
	{
		/// <summary>
		/// Items are written inside an inserted-elements wrapper, each as a property element;
		/// IsNullable=false means null entries are left out rather than written with xsi:nil.
		/// </summary>
		[System.Xml.Serialization.XmlArrayItemAttribute("property", IsNullable=false)]
		[System.Xml.Serialization.XmlArrayAttribute("inserted-elements")]
		public INSERTED_ELEMENT_TYPE[] insertedelements;
		/// <summary>
		/// No attribute renames this field, so its element is named JobResults.
		/// </summary>
		public JOB_RESULTS_ABSTRACT_TYPE JobResults;
	}
	/// <summary>
	/// These includes let the serializer handle the create, execute, close and cancel subclasses
	/// wherever this job type is declared.
	/// </summary>
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(WebReference.DETAILS_ON_JOB_EXECUTE_TYPE))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(WebReference.DETAILS_ON_JOB_CLOSE_TYPE))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(WebReference.DETAILS_ON_JOB_CREATE_TYPE))]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:schemas-sc-jp:mfp:osa-1-1")]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(WebReference.DETAILS_ON_JOB_CANCEL_TYPE))]
	public class DETAILS_ON_OSAJOB_TYPE : WebReference.DETAILS_ABSTRACT_BASE_TYPE
	{
		public OSA_JOB_ID_TYPE JobId;
	}
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:schemas-sc-jp:mfp:osa-1-1")]
	public class DETAILS_ON_USER_LOGOUT_TYPE : WebReference.DETAILS_ABSTRACT_BASE_TYPE
	{
		public E_LOGOUT_CAUSE_TYPE cause;
	}
	/// <summary>
	/// Each details class in this file is listed here so the polymorphic details field can be
	/// serialized and deserialized. A new subclass must also be added here, or XmlSerializer throws
	/// an InvalidOperationException for the unexpected type.
	/// </summary>
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(WebReference.DETAILS_ON_JOB_CREATE_TYPE))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(WebReference.DETAILS_ON_USER_LOGOUT_TYPE))]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:schemas-sc-jp:mfp:osa-1-1")]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(WebReference.DETAILS_ON_SYSTEM_ERROR_TYPE))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(WebReference.DETAILS_ON_HKEY_PRESSED_TYPE))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(WebReference.DETAILS_ON_JOB_CANCEL_TYPE))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(WebReference.DETAILS_ON_JOB_COMPLETED_TYPE))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(WebReference.DETAILS_ON_JOB_CLOSE_TYPE))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(WebReference.DETAILS_ON_JOB_STARTED_TYPE))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(WebReference.DETAILS_ON_OSAJOB_TYPE))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(WebReference.DETAILS_ON_JOB_EXECUTE_TYPE))]
	public class DETAILS_ABSTRACT_BASE_TYPE
	{
	}
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:schemas-sc-jp:mfp:osa-1-1")]
	public class DETAILS_ON_JOB_EXECUTE_TYPE : WebReference.DETAILS_ON_OSAJOB_TYPE
	{
	}
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:schemas-sc-jp:mfp:osa-1-1")]
	public class DETAILS_ON_JOB_CANCEL_TYPE : WebReference.DETAILS_ON_OSAJOB_TYPE
	{
	}
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:schemas-sc-jp:mfp:osa-1-1")]
	public class DETAILS_ON_JOB_CLOSE_TYPE : WebReference.DETAILS_ON_OSAJOB_TYPE
	{
	}
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:schemas-sc-jp:mfp:osa-1-1")]
	public class DETAILS_ON_SYSTEM_ERROR_TYPE : WebReference.DETAILS_ABSTRACT_BASE_TYPE
	{
		/// <summary>
		/// With no XmlArrayAttribute, the wrapper element takes the field name errorList, and each
		/// item is an error element.
		/// </summary>
		[System.Xml.Serialization.XmlArrayItemAttribute("error", IsNullable=false)]
		public ERROR_TYPE[] errorList;
	}
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:schemas-sc-jp:mfp:osa-1-1")]
	public class DETAILS_ON_HKEY_PRESSED_TYPE : WebReference.DETAILS_ABSTRACT_BASE_TYPE
	{
		[System.Xml.Serialization.XmlElementAttribute("key-id")]
		public E_MFP_KEY_ID_TYPE keyid;
	}
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:schemas-sc-jp:mfp:osa-1-1")]
	public class DETAILS_ON_JOB_STARTED_TYPE : WebReference.DETAILS_ABSTRACT_BASE_TYPE
	{
		[System.Xml.Serialization.XmlElementAttribute("mfp-job-id")]
		public MFP_JOB_ID_TYPE mfpjobid;
		[System.Xml.Serialization.XmlElementAttribute("job-mode")]
		public JOB_MODE_TYPE jobmode;
	}
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:schemas-sc-jp:mfp:osa-1-1")]
	public class EVENT_DATA_TYPE
	{
		[System.Xml.Serialization.XmlElementAttribute("user-info")]
		public CREDENTIALS_BASE_TYPE userinfo;
		[System.Xml.Serialization.XmlElementAttribute("device-info")]
		public DEVICE_INFO_TYPE deviceinfo;
		/// <summary>
		/// The runtime type here decides which details element content is written; on reading, the
		/// xsi:type value selects the subclass.
		/// </summary>
		public DETAILS_ABSTRACT_BASE_TYPE details;
	}
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:schemas-sc-jp:mfp:osa-1-1")]
	public class INSERTED_ELEMENT_TYPE
	{
		/// <summary>
		/// Written as a name attribute on the property element, not as a child element.
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string name;
		/// <summary>
		/// Becomes the text content of the element, so a property element carries name as an
		/// attribute and its value as inner text.
		/// </summary>
		[System.Xml.Serialization.XmlTextAttribute()]
		public string Value;
	}
}
