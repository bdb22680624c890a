/*
 * Defines XML-serializable data types for a web service's resource lists, access points,
 * credentials, free-form extension data and job results, all mapped into one XML namespace. Base
 * types carry XmlInclude attributes, so XmlSerializer can write derived instances with an xsi:type
 * marker and read them back as the right class wherever a field or array is declared with the base
 * type. Each data type has a nested metaclass whose singleton descriptor records the instance type
 * handle, links derived descriptors to their parent's descriptor, and builds new instances through
 * CreateInstance. Each static constructor first forces the type initializer of
 * WebReference.Units.MFPCoreWS, so that type is initialized before any of these types or
 * descriptors is used.
 */
using System;
using Borland.Delphi;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using System.Xml;
namespace WebReference {
	/// <summary>
	/// Derived list type that inherits the helper methods of RESOURCE_LIST_ABSTRACT_TYPE and adds
	/// only its paper-out entries. Because the base names this class in XmlInclude, an instance
	/// held in a base-typed member is written with xsi:type and read back as this class.
	/// </summary>
	[Borland.Delphi.TUnitName("WebReference.MFPCoreWS")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:schemas-sc-jp:mfp:osa-1-1")]
	public class RESOURCE_LIST_DOCFILING_TYPE : RESOURCE_LIST_ABSTRACT_TYPE {
		/// <summary>
		/// XmlElement on an array makes each item a sibling "paper-out" element with no wrapping
		/// element. A null array writes nothing, and on read the array collects every paper-out
		/// child in document order.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("paper-out")]
		public RESOURCE_PAPER_TYPE[] paperout;

		/// <summary>
		/// RunClassConstructor runs a type initializer at most once, so repeating this call in
		/// every type here only triggers MFPCoreWS the first time any of them is touched.
		/// </summary>
		static RESOURCE_LIST_DOCFILING_TYPE() {
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(WebReference.Units.MFPCoreWS).TypeHandle);
		}

		/// <summary>
		/// XmlSerializer needs a public parameterless constructor to create instances while
		/// deserializing; all fields start null.
		/// </summary>
		public RESOURCE_LIST_DOCFILING_TYPE() {
		}

		/// <summary>
		/// Descriptor for RESOURCE_LIST_DOCFILING_TYPE. Deriving from the abstract list's metaclass
		/// lets its singleton be passed wherever ResourceListAbstractMetaclass is expected, such as
		/// the static ClassName or InheritsFrom helpers of the base type.
		/// </summary>
		[System.CLSCompliant(false)]
		[System.Runtime.InteropServices.ComVisible(false)]
		public class ResourceListDocfilingMetaclass : RESOURCE_LIST_ABSTRACT_TYPE.ResourceListAbstractMetaclass {
			/// <summary>
			/// Holds the one descriptor built by the static constructor below; it is set before any
			/// code outside that constructor can read it.
			/// </summary>
			public static RESOURCE_LIST_DOCFILING_TYPE.ResourceListDocfilingMetaclass ResourceListDocfilingDescriptor;
			public ResourceListDocfilingMetaclass() {
				FInstanceTypeHandle = typeof(RESOURCE_LIST_DOCFILING_TYPE).TypeHandle;
				// Reading the parent's static descriptor field forces that class's initialization
				// first, so FClassParent receives a built descriptor rather than null.
				FClassParent = RESOURCE_LIST_ABSTRACT_TYPE.ResourceListAbstractMetaclass.ResourceListAbstractDescriptor;
			}

			/// <summary>
			/// The singleton is created first, then the outer data type's class constructor is
			/// forced, so touching this descriptor also initializes RESOURCE_LIST_DOCFILING_TYPE
			/// and, through it, MFPCoreWS.
			/// </summary>
			static ResourceListDocfilingMetaclass() {
				ResourceListDocfilingDescriptor = new RESOURCE_LIST_DOCFILING_TYPE.ResourceListDocfilingMetaclass();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(RESOURCE_LIST_DOCFILING_TYPE).TypeHandle);
			}

			/// <summary>
			/// Returns a new, empty RESOURCE_LIST_DOCFILING_TYPE whose paperout array is null.
			/// </summary>
			public virtual object CreateInstance() {
				return new RESOURCE_LIST_DOCFILING_TYPE();
			}
		}
	}
}

namespace WebReference {
	/// <summary>
	/// Root of the resource-list hierarchy with no serialized fields of its own. The four
	/// XmlInclude attributes let XmlSerializer map xsi:type values to the docfiling, print, copy
	/// and scan list types when a member is declared with this base type.
	/// </summary>
	[TUnitName("WebReference.MFPCoreWS")]
	[XmlIncludeAttribute(typeof(RESOURCE_LIST_DOCFILING_TYPE))]
	[XmlIncludeAttribute(typeof(RESOURCE_LIST_PRINT_TYPE))]
	[XmlIncludeAttribute(typeof(RESOURCE_LIST_COPY_TYPE))]
	[XmlIncludeAttribute(typeof(RESOURCE_LIST_SCAN_TYPE))]
	[XmlTypeAttribute(Namespace="urn:schemas-sc-jp:mfp:osa-1-1")]
	public class RESOURCE_LIST_ABSTRACT_TYPE {
		/// <summary>
		/// Hands this instance to TObjectHelper.Free; like every helper below, it holds no logic of
		/// its own and only forwards to TObjectHelper.
		/// </summary>
		public void Free() {
			TObjectHelper.Free(this);
		}

		/// <summary>
		/// The TAliasType attribute marks the returned value as a ClassReference alias; the value
		/// itself comes from TObjectHelper.ClassType.
		/// </summary>
		[return: TAliasType(typeof(ClassReference))]
		public ClassReference ClassType() {
			return TObjectHelper.ClassType(this);
		}

		/// <summary>
		/// Class-level helpers take a descriptor as an explicit Self argument instead of an
		/// instance, for example
		/// ClassName(ResourceListAbstractMetaclass.ResourceListAbstractDescriptor), or the
		/// docfiling descriptor, which derives from it.
		/// </summary>
		[TMethodAttribute(4)]
		public static string ClassName(ResourceListAbstractMetaclass Self) {
			return TObjectHelper.ClassName(Self);
		}

		/// <summary>
		/// Name is passed [In] and checked by TObjectHelper against the class name of Self.
		/// </summary>
		[TMethodAttribute(4)]
		public static bool ClassNameIs(ResourceListAbstractMetaclass Self, [In()] string Name) {
			return TObjectHelper.ClassNameIs(Self, Name);
		}

		/// <summary>
		/// Derived list descriptors set FClassParent to ResourceListAbstractDescriptor in their
		/// constructors, while this root descriptor assigns none.
		/// </summary>
		[return: TAliasType(typeof(ClassReference))]
		[TMethodAttribute(4)]
		public static ClassReference ClassParent(ResourceListAbstractMetaclass Self) {
			return TObjectHelper.ClassParent(Self);
		}

		[TMethodAttribute(4)]
		public static Type ClassInfo(ResourceListAbstractMetaclass Self) {
			return TObjectHelper.ClassInfo(Self);
		}

		/// <summary>
		/// AClass is typed as any ClassReference, so descriptors from other hierarchies here can
		/// also be passed; the answer comes from TObjectHelper.
		/// </summary>
		[TMethodAttribute(4)]
		public static bool InheritsFrom(ResourceListAbstractMetaclass Self, ClassReference AClass) {
			return TObjectHelper.InheritsFrom(Self, AClass);
		}

		/// <summary>
		/// Looks up a member by name for the class of Self and returns it as MemberInfo; MethodName
		/// below takes a MemberInfo and returns a name.
		/// </summary>
		[TMethodAttribute(4)]
		public static MemberInfo MethodAddress(ResourceListAbstractMetaclass Self, [In()] string AName) {
			return TObjectHelper.MethodAddress(Self, AName);
		}

		[TMethodAttribute(4)]
		public static string MethodName(ResourceListAbstractMetaclass Self, MemberInfo ACode) {
			return TObjectHelper.MethodName(Self, ACode);
		}

		/// <summary>
		/// Instance-level field lookup by name through TObjectHelper; the result is typed only as
		/// object.
		/// </summary>
		public object FieldAddress([In()] string AName) {
			return TObjectHelper.FieldAddress(this, AName);
		}

		/// <summary>
		/// Message is passed by ref, so TObjectHelper.Dispatch can write a new value back into the
		/// caller's variable.
		/// </summary>
		public void Dispatch(ref object Message) {
			TObjectHelper.Dispatch(this, ref Message);
		}

		static RESOURCE_LIST_ABSTRACT_TYPE() {
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(WebReference.Units.MFPCoreWS).TypeHandle);
		}

		/// <summary>
		/// Used by XmlSerializer and by the descriptor's CreateInstance below.
		/// </summary>
		public RESOURCE_LIST_ABSTRACT_TYPE() {
		}

		/// <summary>
		/// Root descriptor: it sets only FInstanceTypeHandle and leaves FClassParent unassigned,
		/// unlike the derived list descriptors that point back at ResourceListAbstractDescriptor.
		/// </summary>
		[System.CLSCompliant(false)]
		[System.Runtime.InteropServices.ComVisible(false)]
		public class ResourceListAbstractMetaclass : ClassReference {
			public static RESOURCE_LIST_ABSTRACT_TYPE.ResourceListAbstractMetaclass ResourceListAbstractDescriptor;
			public ResourceListAbstractMetaclass() {
				FInstanceTypeHandle = typeof(RESOURCE_LIST_ABSTRACT_TYPE).TypeHandle;
			}

			/// <summary>
			/// The singleton is assigned before the outer type's class constructor is forced, so
			/// anything that constructor triggers already finds ResourceListAbstractDescriptor set.
			/// </summary>
			static ResourceListAbstractMetaclass() {
				ResourceListAbstractDescriptor = new RESOURCE_LIST_ABSTRACT_TYPE.ResourceListAbstractMetaclass();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(RESOURCE_LIST_ABSTRACT_TYPE).TypeHandle);
			}

			/// <summary>
			/// Returns a bare RESOURCE_LIST_ABSTRACT_TYPE, never one of the derived list types.
			/// </summary>
			public virtual object CreateInstance() {
				return new RESOURCE_LIST_ABSTRACT_TYPE();
			}
		}
	}
}

namespace WebReference {
	/// <summary>
	/// Root container pairing access points with file information; it has its own descriptor and no
	/// XmlInclude attributes.
	/// </summary>
	[TUnitName("WebReference.MFPCoreWS")]
	[XmlTypeAttribute(Namespace="urn:schemas-sc-jp:mfp:osa-1-1")]
	public class RESOURCE_ACCESSPOINT_TYPE {
		/// <summary>
		/// Each array item becomes its own "access-point" element with no wrapper. Because
		/// ACCESS_POINT_ABSTRACT_TYPE includes the FTP and mailto types, an FTP item is written
		/// with xsi:type naming ACCESS_POINT_FTP_TYPE and deserialized back into that class.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("access-point")]
		public ACCESS_POINT_ABSTRACT_TYPE[] accesspoint;
		/// <summary>
		/// XmlArray plus XmlArrayItem produce one wrapping "file-info" element whose children are
		/// "property" elements, one per PROPERTY_SET_TYPE, unlike access-point above, which has no
		/// wrapper.
		/// </summary>
		[System.Xml.Serialization.XmlArrayItemAttribute("property", IsNullable=false)]
		[System.Xml.Serialization.XmlArrayAttribute("file-info")]
		public PROPERTY_SET_TYPE[] fileinfo;

		public void Free() {
			TObjectHelper.Free(this);
		}

		[return: TAliasType(typeof(ClassReference))]
		public ClassReference ClassType() {
			return TObjectHelper.ClassType(this);
		}

		/// <summary>
		/// Same descriptor-as-Self pattern as the resource list root, bound here to
		/// ResourceAccessPointMetaclass.
		/// </summary>
		[TMethodAttribute(4)]
		public static string ClassName(ResourceAccessPointMetaclass Self) {
			return TObjectHelper.ClassName(Self);
		}

		[TMethodAttribute(4)]
		public static bool ClassNameIs(ResourceAccessPointMetaclass Self, [In()] string Name) {
			return TObjectHelper.ClassNameIs(Self, Name);
		}

		[return: TAliasType(typeof(ClassReference))]
		[TMethodAttribute(4)]
		public static ClassReference ClassParent(ResourceAccessPointMetaclass Self) {
			return TObjectHelper.ClassParent(Self);
		}

		[TMethodAttribute(4)]
		public static Type ClassInfo(ResourceAccessPointMetaclass Self) {
			return TObjectHelper.ClassInfo(Self);
		}

		[TMethodAttribute(4)]
		public static bool InheritsFrom(ResourceAccessPointMetaclass Self, ClassReference AClass) {
			return TObjectHelper.InheritsFrom(Self, AClass);
		}

		[TMethodAttribute(4)]
		public static MemberInfo MethodAddress(ResourceAccessPointMetaclass Self, [In()] string AName) {
			return TObjectHelper.MethodAddress(Self, AName);
		}

		[TMethodAttribute(4)]
		public static string MethodName(ResourceAccessPointMetaclass Self, MemberInfo ACode) {
			return TObjectHelper.MethodName(Self, ACode);
		}

		public object FieldAddress([In()] string AName) {
			return TObjectHelper.FieldAddress(this, AName);
		}

		public void Dispatch(ref object Message) {
			TObjectHelper.Dispatch(this, ref Message);
		}

		static RESOURCE_ACCESSPOINT_TYPE() {
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(WebReference.Units.MFPCoreWS).TypeHandle);
		}

		public RESOURCE_ACCESSPOINT_TYPE() {
		}

		/// <summary>
		/// Root descriptor like ResourceListAbstractMetaclass; no FClassParent is assigned.
		/// </summary>
		[System.CLSCompliant(false)]
		[System.Runtime.InteropServices.ComVisible(false)]
		public class ResourceAccessPointMetaclass : ClassReference {
			public static RESOURCE_ACCESSPOINT_TYPE.ResourceAccessPointMetaclass ResourceAccessPointDescriptor;
			public ResourceAccessPointMetaclass() {
				FInstanceTypeHandle = typeof(RESOURCE_ACCESSPOINT_TYPE).TypeHandle;
			}

			static ResourceAccessPointMetaclass() {
				ResourceAccessPointDescriptor = new RESOURCE_ACCESSPOINT_TYPE.ResourceAccessPointMetaclass();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(RESOURCE_ACCESSPOINT_TYPE).TypeHandle);
			}

			public virtual object CreateInstance() {
				return new RESOURCE_ACCESSPOINT_TYPE();
			}
		}
	}
}

namespace WebReference {
	/// <summary>
	/// FTP destination access point. ACCESS_POINT_ABSTRACT_TYPE lists it in XmlInclude, so on read
	/// it is chosen by the xsi:type value of an access-point element.
	/// </summary>
	[TUnitName("WebReference.MFPCoreWS")]
	[XmlTypeAttribute(Namespace="urn:schemas-sc-jp:mfp:osa-1-1")]
	public class ACCESS_POINT_FTP_TYPE : ACCESS_POINT_ABSTRACT_TYPE {
		/// <summary>
		/// A single string here allows at most one dest-address element, whereas the mailto type
		/// maps the same element name to an array.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("dest-address")]
		public string destaddress;
		[System.Xml.Serialization.XmlElementAttribute("dest-path")]
		public string destpath;
		/// <summary>
		/// With no XML attribute, XmlSerializer uses the field name "Security" as the element name.
		/// The field is typed as CREDENTIALS_BASE_TYPE, whose XmlInclude lets it carry a
		/// CREDENTIALS_TYPE instance marked with xsi:type.
		/// </summary>
		public CREDENTIALS_BASE_TYPE Security;

		static ACCESS_POINT_FTP_TYPE() {
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(WebReference.Units.MFPCoreWS).TypeHandle);
		}

		public ACCESS_POINT_FTP_TYPE() {
		}

		/// <summary>
		/// Its FClassParent points at AccessPointAbstractDescriptor, mirroring the C# base class
		/// ACCESS_POINT_ABSTRACT_TYPE.
		/// </summary>
		[System.CLSCompliant(false)]
		[System.Runtime.InteropServices.ComVisible(false)]
		public class AccessPointFtpMetaclass : ACCESS_POINT_ABSTRACT_TYPE.AccessPointAbstractMetaclass {
			public static ACCESS_POINT_FTP_TYPE.AccessPointFtpMetaclass AccessPointFtpDescriptor;
			public AccessPointFtpMetaclass() {
				FInstanceTypeHandle = typeof(ACCESS_POINT_FTP_TYPE).TypeHandle;
				FClassParent = ACCESS_POINT_ABSTRACT_TYPE.AccessPointAbstractMetaclass.AccessPointAbstractDescriptor;
			}

			static AccessPointFtpMetaclass() {
				AccessPointFtpDescriptor = new ACCESS_POINT_FTP_TYPE.AccessPointFtpMetaclass();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ACCESS_POINT_FTP_TYPE).TypeHandle);
			}

			public virtual object CreateInstance() {
				return new ACCESS_POINT_FTP_TYPE();
			}
		}
	}
}

namespace WebReference {
	/// <summary>
	/// Credentials variant that adds opaque metadata to the account-id inherited from
	/// CREDENTIALS_BASE_TYPE; XmlSerializer writes the base class member before the derived one.
	/// </summary>
	[TUnitName("WebReference.MFPCoreWS")]
	[XmlTypeAttribute(Namespace="urn:schemas-sc-jp:mfp:osa-1-1")]
	public class CREDENTIALS_TYPE : CREDENTIALS_BASE_TYPE {
		/// <summary>
		/// Written as a "metadata" element by default; its content is free-form through
		/// OPAQUE_DATA_TYPE's Any and AnyAttr.
		/// </summary>
		public OPAQUE_DATA_TYPE metadata;

		static CREDENTIALS_TYPE() {
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(WebReference.Units.MFPCoreWS).TypeHandle);
		}

		public CREDENTIALS_TYPE() {
		}

		[System.Runtime.InteropServices.ComVisible(false)]
		[System.CLSCompliant(false)]
		public class CredentialsMetaclass : CREDENTIALS_BASE_TYPE.CredentialsBaseMetaclass {
			public static CREDENTIALS_TYPE.CredentialsMetaclass CredentialsDescriptor;
			public CredentialsMetaclass() {
				FInstanceTypeHandle = typeof(CREDENTIALS_TYPE).TypeHandle;
				// Links this descriptor to CredentialsBaseDescriptor, whose class initializes
				// before the read.
				FClassParent = CREDENTIALS_BASE_TYPE.CredentialsBaseMetaclass.CredentialsBaseDescriptor;
			}

			static CredentialsMetaclass() {
				CredentialsDescriptor = new CREDENTIALS_TYPE.CredentialsMetaclass();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(CREDENTIALS_TYPE).TypeHandle);
			}

			public virtual object CreateInstance() {
				return new CREDENTIALS_TYPE();
			}
		}
	}
}

namespace WebReference {
	/// <summary>
	/// Holder for arbitrary XML content with no fixed schema of its own.
	/// </summary>
	[TUnitName("WebReference.MFPCoreWS")]
	[XmlTypeAttribute(Namespace="urn:schemas-sc-jp:mfp:osa-1-1")]
	public class OPAQUE_DATA_TYPE {
		/// <summary>
		/// XmlAnyElement collects child elements that no other member maps. Since this type has no
		/// other element members, every child lands here on read and is written back as stored.
		/// </summary>
		[System.Xml.Serialization.XmlAnyElementAttribute]
		public System.Xml.XmlElement[] Any;
		/// <summary>
		/// XmlAnyAttribute likewise keeps attributes that no member maps, so they survive a read
		/// and write cycle.
		/// </summary>
		[System.Xml.Serialization.XmlAnyAttributeAttribute]
		public System.Xml.XmlAttribute[] AnyAttr;

		public void Free() {
			TObjectHelper.Free(this);
		}

		[return: TAliasType(typeof(ClassReference))]
		public ClassReference ClassType() {
			return TObjectHelper.ClassType(this);
		}

		[TMethodAttribute(4)]
		public static string ClassName(OpaqueDataMetaclass Self) {
			return TObjectHelper.ClassName(Self);
		}

		[TMethodAttribute(4)]
		public static bool ClassNameIs(OpaqueDataMetaclass Self, [In()] string Name) {
			return TObjectHelper.ClassNameIs(Self, Name);
		}

		[return: TAliasType(typeof(ClassReference))]
		[TMethodAttribute(4)]
		public static ClassReference ClassParent(OpaqueDataMetaclass Self) {
			return TObjectHelper.ClassParent(Self);
		}

		[TMethodAttribute(4)]
		public static Type ClassInfo(OpaqueDataMetaclass Self) {
			return TObjectHelper.ClassInfo(Self);
		}

		[TMethodAttribute(4)]
		public static bool InheritsFrom(OpaqueDataMetaclass Self, ClassReference AClass) {
			return TObjectHelper.InheritsFrom(Self, AClass);
		}

		[TMethodAttribute(4)]
		public static MemberInfo MethodAddress(OpaqueDataMetaclass Self, [In()] string AName) {
			return TObjectHelper.MethodAddress(Self, AName);
		}

		[TMethodAttribute(4)]
		public static string MethodName(OpaqueDataMetaclass Self, MemberInfo ACode) {
			return TObjectHelper.MethodName(Self, ACode);
		}

		public object FieldAddress([In()] string AName) {
			return TObjectHelper.FieldAddress(this, AName);
		}

		public void Dispatch(ref object Message) {
			TObjectHelper.Dispatch(this, ref Message);
		}

		static OPAQUE_DATA_TYPE() {
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(WebReference.Units.MFPCoreWS).TypeHandle);
		}

		public OPAQUE_DATA_TYPE() {
		}

		[System.Runtime.InteropServices.ComVisible(false)]
		[System.CLSCompliant(false)]
		public class OpaqueDataMetaclass : ClassReference {
			public static OPAQUE_DATA_TYPE.OpaqueDataMetaclass OpaqueDataDescriptor;
			public OpaqueDataMetaclass() {
				FInstanceTypeHandle = typeof(OPAQUE_DATA_TYPE).TypeHandle;
			}

			/// <summary>
			/// Descriptor first, then the outer type's initialization, in the same order as every
			/// other descriptor here.
			/// </summary>
			static OpaqueDataMetaclass() {
				OpaqueDataDescriptor = new OPAQUE_DATA_TYPE.OpaqueDataMetaclass();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(OPAQUE_DATA_TYPE).TypeHandle);
			}

			public virtual object CreateInstance() {
				return new OPAQUE_DATA_TYPE();
			}
		}
	}
}

namespace WebReference {
	/// <summary>
	/// Base credential type with a single account-id field; its XmlInclude lets members typed with
	/// it carry CREDENTIALS_TYPE.
	/// </summary>
	[TUnitName("WebReference.MFPCoreWS")]
	[XmlIncludeAttribute(typeof(CREDENTIALS_TYPE))]
	[XmlTypeAttribute(Namespace="urn:schemas-sc-jp:mfp:osa-1-1")]
	public class CREDENTIALS_BASE_TYPE {
		/// <summary>
		/// IsNullable=true writes a null accountid as an account-id element marked xsi:nil="true"
		/// instead of omitting it, and such an element reads back as null.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("account-id", IsNullable=true)]
		public string accountid;

		public void Free() {
			TObjectHelper.Free(this);
		}

		[return: TAliasType(typeof(ClassReference))]
		public ClassReference ClassType() {
			return TObjectHelper.ClassType(this);
		}

		[TMethodAttribute(4)]
		public static string ClassName(CredentialsBaseMetaclass Self) {
			return TObjectHelper.ClassName(Self);
		}

		[TMethodAttribute(4)]
		public static bool ClassNameIs(CredentialsBaseMetaclass Self, [In()] string Name) {
			return TObjectHelper.ClassNameIs(Self, Name);
		}

		[return: TAliasType(typeof(ClassReference))]
		[TMethodAttribute(4)]
		public static ClassReference ClassParent(CredentialsBaseMetaclass Self) {
			return TObjectHelper.ClassParent(Self);
		}

		[TMethodAttribute(4)]
		public static Type ClassInfo(CredentialsBaseMetaclass Self) {
			return TObjectHelper.ClassInfo(Self);
		}

		[TMethodAttribute(4)]
		public static bool InheritsFrom(CredentialsBaseMetaclass Self, ClassReference AClass) {
			return TObjectHelper.InheritsFrom(Self, AClass);
		}

		[TMethodAttribute(4)]
		public static MemberInfo MethodAddress(CredentialsBaseMetaclass Self, [In()] string AName) {
			return TObjectHelper.MethodAddress(Self, AName);
		}

		[TMethodAttribute(4)]
		public static string MethodName(CredentialsBaseMetaclass Self, MemberInfo ACode) {
			return TObjectHelper.MethodName(Self, ACode);
		}

		public object FieldAddress([In()] string AName) {
			return TObjectHelper.FieldAddress(this, AName);
		}

		public void Dispatch(ref object Message) {
			TObjectHelper.Dispatch(this, ref Message);
		}

		static CREDENTIALS_BASE_TYPE() {
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(WebReference.Units.MFPCoreWS).TypeHandle);
		}

		public CREDENTIALS_BASE_TYPE() {
		}

		/// <summary>
		/// Root descriptor of the credentials hierarchy; CredentialsMetaclass names it as
		/// FClassParent.
		/// </summary>
		[System.Runtime.InteropServices.ComVisible(false)]
		[System.CLSCompliant(false)]
		public class CredentialsBaseMetaclass : ClassReference {
			public static CREDENTIALS_BASE_TYPE.CredentialsBaseMetaclass CredentialsBaseDescriptor;
			public CredentialsBaseMetaclass() {
				FInstanceTypeHandle = typeof(CREDENTIALS_BASE_TYPE).TypeHandle;
			}

			static CredentialsBaseMetaclass() {
				CredentialsBaseDescriptor = new CREDENTIALS_BASE_TYPE.CredentialsBaseMetaclass();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(CREDENTIALS_BASE_TYPE).TypeHandle);
			}

			public virtual object CreateInstance() {
				return new CREDENTIALS_BASE_TYPE();
			}
		}
	}
}

namespace WebReference {
	/// <summary>
	/// Mail destination access point, selected on read by its xsi:type within an access-point
	/// element.
	/// </summary>
	[TUnitName("WebReference.MFPCoreWS")]
	[XmlTypeAttribute(Namespace="urn:schemas-sc-jp:mfp:osa-1-1")]
	public class ACCESS_POINT_MAILTO_TYPE : ACCESS_POINT_ABSTRACT_TYPE {
		/// <summary>
		/// One dest-address element per string, so several recipients appear as repeated siblings;
		/// a null array produces no dest-address element at all.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("dest-address")]
		public string[] destaddress;

		static ACCESS_POINT_MAILTO_TYPE() {
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(WebReference.Units.MFPCoreWS).TypeHandle);
		}

		public ACCESS_POINT_MAILTO_TYPE() {
		}

		[System.Runtime.InteropServices.ComVisible(false)]
		[System.CLSCompliant(false)]
		public class AccessPointMailtoMetaclass : ACCESS_POINT_ABSTRACT_TYPE.AccessPointAbstractMetaclass {
			public static ACCESS_POINT_MAILTO_TYPE.AccessPointMailtoMetaclass AccessPointMailtoDescriptor;
			public AccessPointMailtoMetaclass() {
				FInstanceTypeHandle = typeof(ACCESS_POINT_MAILTO_TYPE).TypeHandle;
				FClassParent = ACCESS_POINT_ABSTRACT_TYPE.AccessPointAbstractMetaclass.AccessPointAbstractDescriptor;
			}

			static AccessPointMailtoMetaclass() {
				AccessPointMailtoDescriptor = new ACCESS_POINT_MAILTO_TYPE.AccessPointMailtoMetaclass();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ACCESS_POINT_MAILTO_TYPE).TypeHandle);
			}

			public virtual object CreateInstance() {
				return new ACCESS_POINT_MAILTO_TYPE();
			}
		}
	}
}

namespace WebReference {
	/// <summary>
	/// Root of the access-point hierarchy with no serialized fields; the two XmlInclude attributes
	/// make the FTP and mailto types available for xsi:type on members declared with this type.
	/// </summary>
	[TUnitName("WebReference.MFPCoreWS")]
	[XmlIncludeAttribute(typeof(ACCESS_POINT_FTP_TYPE))]
	[XmlIncludeAttribute(typeof(ACCESS_POINT_MAILTO_TYPE))]
	[XmlTypeAttribute(Namespace="urn:schemas-sc-jp:mfp:osa-1-1")]
	public class ACCESS_POINT_ABSTRACT_TYPE {
		public void Free() {
			TObjectHelper.Free(this);
		}

		[return: TAliasType(typeof(ClassReference))]
		public ClassReference ClassType() {
			return TObjectHelper.ClassType(this);
		}

		[TMethodAttribute(4)]
		public static string ClassName(AccessPointAbstractMetaclass Self) {
			return TObjectHelper.ClassName(Self);
		}

		[TMethodAttribute(4)]
		public static bool ClassNameIs(AccessPointAbstractMetaclass Self, [In()] string Name) {
			return TObjectHelper.ClassNameIs(Self, Name);
		}

		[return: TAliasType(typeof(ClassReference))]
		[TMethodAttribute(4)]
		public static ClassReference ClassParent(AccessPointAbstractMetaclass Self) {
			return TObjectHelper.ClassParent(Self);
		}

		[TMethodAttribute(4)]
		public static Type ClassInfo(AccessPointAbstractMetaclass Self) {
			return TObjectHelper.ClassInfo(Self);
		}

		[TMethodAttribute(4)]
		public static bool InheritsFrom(AccessPointAbstractMetaclass Self, ClassReference AClass) {
			return TObjectHelper.InheritsFrom(Self, AClass);
		}

		[TMethodAttribute(4)]
		public static MemberInfo MethodAddress(AccessPointAbstractMetaclass Self, [In()] string AName) {
			return TObjectHelper.MethodAddress(Self, AName);
		}

		[TMethodAttribute(4)]
		public static string MethodName(AccessPointAbstractMetaclass Self, MemberInfo ACode) {
			return TObjectHelper.MethodName(Self, ACode);
		}

		public object FieldAddress([In()] string AName) {
			return TObjectHelper.FieldAddress(this, AName);
		}

		public void Dispatch(ref object Message) {
			TObjectHelper.Dispatch(this, ref Message);
		}

		static ACCESS_POINT_ABSTRACT_TYPE() {
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(WebReference.Units.MFPCoreWS).TypeHandle);
		}

		public ACCESS_POINT_ABSTRACT_TYPE() {
		}

		/// <summary>
		/// Root descriptor; both access-point descriptors above use AccessPointAbstractDescriptor
		/// as their FClassParent.
		/// </summary>
		[System.Runtime.InteropServices.ComVisible(false)]
		[System.CLSCompliant(false)]
		public class AccessPointAbstractMetaclass : ClassReference {
			public static ACCESS_POINT_ABSTRACT_TYPE.AccessPointAbstractMetaclass AccessPointAbstractDescriptor;
			public AccessPointAbstractMetaclass() {
				FInstanceTypeHandle = typeof(ACCESS_POINT_ABSTRACT_TYPE).TypeHandle;
			}

			static AccessPointAbstractMetaclass() {
				AccessPointAbstractDescriptor = new ACCESS_POINT_ABSTRACT_TYPE.AccessPointAbstractMetaclass();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ACCESS_POINT_ABSTRACT_TYPE).TypeHandle);
			}

			public virtual object CreateInstance() {
				return new ACCESS_POINT_ABSTRACT_TYPE();
			}
		}
	}
}

namespace WebReference {
	/// <summary>
	/// Results for a docfiling job: JOB_RESULTS_BASE_TYPE plus the docfiling resource list.
	/// </summary>
	[TUnitName("WebReference.MFPCoreWS")]
	[XmlTypeAttribute(Namespace="urn:schemas-sc-jp:mfp:osa-1-1")]
	public class JOB_RESULTS_DOCFILING_TYPE : JOB_RESULTS_BASE_TYPE {
		/// <summary>
		/// Typed as the concrete docfiling list, so it is written as a "resources" element, and
		/// deserialization builds a RESOURCE_LIST_DOCFILING_TYPE.
		/// </summary>
		public RESOURCE_LIST_DOCFILING_TYPE resources;

		static JOB_RESULTS_DOCFILING_TYPE() {
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(WebReference.Units.MFPCoreWS).TypeHandle);
		}

		public JOB_RESULTS_DOCFILING_TYPE() {
		}

		/// <summary>
		/// Unlike the other descriptors, the parent descriptor class here is BaseResultsDescriptor
		/// and its singleton field is BaseResultsInstance; the names are used as they stand.
		/// </summary>
		[System.CLSCompliant(false)]
		[System.Runtime.InteropServices.ComVisible(false)]
		public class JobResultsDocfilingMetaclass : JOB_RESULTS_BASE_TYPE.BaseResultsDescriptor {
			public static JOB_RESULTS_DOCFILING_TYPE.JobResultsDocfilingMetaclass JobResultsDocfilingDescriptor;
			public JobResultsDocfilingMetaclass() {
				FInstanceTypeHandle = typeof(JOB_RESULTS_DOCFILING_TYPE).TypeHandle;
				FClassParent = JOB_RESULTS_BASE_TYPE.BaseResultsDescriptor.BaseResultsInstance;
			}

			static JobResultsDocfilingMetaclass() {
				JobResultsDocfilingDescriptor = new JOB_RESULTS_DOCFILING_TYPE.JobResultsDocfilingMetaclass();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(JOB_RESULTS_DOCFILING_TYPE).TypeHandle);
			}

			public virtual object CreateInstance() {
				return new JOB_RESULTS_DOCFILING_TYPE();
			}
		}
	}
}

namespace WebReference {
	/// <summary>
	/// Results for a print job, with the same shape as the docfiling results but holding a
	/// RESOURCE_LIST_PRINT_TYPE.
	/// </summary>
	[TUnitName("WebReference.MFPCoreWS")]
	[XmlTypeAttribute(Namespace="urn:schemas-sc-jp:mfp:osa-1-1")]
	public class JOB_RESULTS_PRINT_TYPE : JOB_RESULTS_BASE_TYPE {
		/// <summary>
		/// Written as a "resources" element, like the docfiling results field; deserialization
		/// builds a RESOURCE_LIST_PRINT_TYPE.
		/// </summary>
		public RESOURCE_LIST_PRINT_TYPE resources;

		static JOB_RESULTS_PRINT_TYPE() {
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(WebReference.Units.MFPCoreWS).TypeHandle);
		}

		public JOB_RESULTS_PRINT_TYPE() {
		}

		[System.CLSCompliant(false)]
		[System.Runtime.InteropServices.ComVisible(false)]
		public class JobResultsPrintMetaclass : JOB_RESULTS_BASE_TYPE.BaseResultsDescriptor {
			public static JOB_RESULTS_PRINT_TYPE.JobResultsPrintMetaclass JobResultsPrintDescriptor;
			public JobResultsPrintMetaclass() {
				FInstanceTypeHandle = typeof(JOB_RESULTS_PRINT_TYPE).TypeHandle;
				// Shares BaseResultsInstance as FClassParent with the docfiling results
				// descriptor, so both result descriptors link to the same parent.
				FClassParent = JOB_RESULTS_BASE_TYPE.BaseResultsDescriptor.BaseResultsInstance;
			}

			static JobResultsPrintMetaclass() {
				JobResultsPrintDescriptor = new JOB_RESULTS_PRINT_TYPE.JobResultsPrintMetaclass();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(JOB_RESULTS_PRINT_TYPE).TypeHandle);
			}

			/// <summary>
			/// Returns a new, empty JOB_RESULTS_PRINT_TYPE with a null resources field.
			/// </summary>
			public virtual object CreateInstance() {
				return new JOB_RESULTS_PRINT_TYPE();
			}
		}
	}
}
