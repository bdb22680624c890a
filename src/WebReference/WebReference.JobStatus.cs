/*
 * Declares XML-serializable data classes: an open container for raw XML, a timestamp with a mark
 * attribute, device identity fields, and two abstract base types, one of which has subclasses for
 * each job state (ready, error, canceled, started, queued, suspended). Each class pairs with a
 * nested metaclass deriving ClassReference that stores the class's type handle, keeps one shared
 * Prototype and can build a fresh instance. Static setup runs as a chain: touching a metaclass
 * creates its Prototype, then forces the paired class's static constructor, which in turn forces
 * Units.MFPCoreWS's static constructor. The instance and class-level helpers (Free, ClassType,
 * ClassName, InheritsFrom and the rest) hold no logic and forward to TObjectHelper with the object
 * or the metaclass as Self.
 */
namespace WebReference
{
	using Borland.Delphi;
	using System;
	using System.Reflection;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	/// <summary>
	/// Every class here carries the same TUnitName and the same XmlType namespace. A type moved to
	/// another namespace would no longer match elements read under this one.
	/// </summary>
	[TUnitName("WebReference.MFPCoreWS"), System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:schemas-sc-jp:mfp:osa-1-1")]
	public class RAW_DATA
	{
		/// <summary>
		/// No other member of this class is serialized, so XmlAnyElement collects every child
		/// element of the mapped element here, in document order, as untyped XmlElement nodes.
		/// </summary>
		[System.Xml.Serialization.XmlAnyElementAttribute()]
		public System.Xml.XmlElement[] Any;

		/// <summary>
		/// XmlAnyAttribute does the same for attributes, keeping them as raw XmlAttribute objects
		/// that callers must read by name.
		/// </summary>
		[System.Xml.Serialization.XmlAnyAttributeAttribute()]
		public System.Xml.XmlAttribute[] AnyAttr;

		/// <summary>
		/// Hidden from COM and marked non-CLS-compliant. It describes RAW_DATA at run time through
		/// the type handle it stores, not through an instance.
		/// </summary>
		[ComVisible(false), CLSCompliant(false)]
		public class RawDataMetaclass : ClassReference
		{
			/// <summary>
			/// Set by the static constructor below, which runs before any static member of this
			/// metaclass is first read, so a reader of Prototype gets a built object rather than
			/// null.
			/// </summary>
			public static RAW_DATA.RawDataMetaclass Prototype;

			public RawDataMetaclass() : base()
			{
				// This handle and the object built by CreateInstance must name the same class, or
				// the metaclass would describe one type and build another.
				this.FInstanceTypeHandle = typeof(RAW_DATA).TypeHandle;
			}

			static RawDataMetaclass()
			{
				// Prototype is assigned before RAW_DATA's class constructor is forced, so the
				// metaclass is already usable while that chain runs. RunClassConstructor does
				// nothing if that constructor has already run.
				RAW_DATA.RawDataMetaclass.Prototype = new RAW_DATA.RawDataMetaclass();
				RuntimeHelpers.RunClassConstructor(typeof(RAW_DATA).TypeHandle);
			}

			/// <summary>
			/// Builds an empty RAW_DATA through its parameterless constructor, with Any and AnyAttr
			/// left null until set or deserialized.
			/// </summary>
			public virtual object CreateInstance()
			{
				return new RAW_DATA();
			}
		}

		/// <summary>
		/// Forwards to TObjectHelper with this object. The class releases no state of its own here.
		/// </summary>
		public void Free()
		{
			TObjectHelper.Free(this);
		}

		[return: TAliasType(typeof(ClassReference))]
		public ClassReference ClassType()
		{
			return TObjectHelper.ClassType(this);
		}

		/// <summary>
		/// Class-level queries are static methods that take the metaclass as an explicit Self.
		/// Callers pass a metaclass such as RAW_DATA.RawDataMetaclass.Prototype, not an instance.
		/// </summary>
		[TMethod(4u)]
		public static string ClassName(RAW_DATA.RawDataMetaclass Self)
		{
			return TObjectHelper.ClassName(Self);
		}

		[TMethod(4u)]
		public static bool ClassNameIs(RAW_DATA.RawDataMetaclass Self, [In] string Name)
		{
			return TObjectHelper.ClassNameIs(Self, Name);
		}

		/// <summary>
		/// ClassParent, ClassInfo, InheritsFrom, MethodAddress and MethodName follow the same
		/// pattern: one call into TObjectHelper with Self passed through unchanged.
		/// </summary>
		[TMethod(4u)]
		[return: TAliasType(typeof(ClassReference))]
		public static ClassReference ClassParent(RAW_DATA.RawDataMetaclass Self)
		{
			return TObjectHelper.ClassParent(Self);
		}

		[TMethod(4u)]
		public static Type ClassInfo(RAW_DATA.RawDataMetaclass Self)
		{
			return TObjectHelper.ClassInfo(Self);
		}

		[TMethod(4u)]
		public static bool InheritsFrom(RAW_DATA.RawDataMetaclass Self, ClassReference AClass)
		{
			return TObjectHelper.InheritsFrom(Self, AClass);
		}

		[TMethod(4u)]
		public static MemberInfo MethodAddress(RAW_DATA.RawDataMetaclass Self, [In] string AName)
		{
			return TObjectHelper.MethodAddress(Self, AName);
		}

		[TMethod(4u)]
		public static string MethodName(RAW_DATA.RawDataMetaclass Self, MemberInfo ACode)
		{
			return TObjectHelper.MethodName(Self, ACode);
		}

		/// <summary>
		/// FieldAddress and Dispatch act on the instance, not the metaclass.
		/// </summary>
		public object FieldAddress([In] string AName)
		{
			return TObjectHelper.FieldAddress(this, AName);
		}

		/// <summary>
		/// Message is passed by reference, so any value TObjectHelper stores in it is what the
		/// caller sees afterwards.
		/// </summary>
		public void Dispatch(ref object Message)
		{
			TObjectHelper.Dispatch(this, ref Message);
		}

		/// <summary>
		/// Forces Units.MFPCoreWS's class constructor before any static member of RAW_DATA is used
		/// or its first instance is created. Like every static constructor, it runs at most once
		/// per application domain.
		/// </summary>
		static RAW_DATA()
		{
			RuntimeHelpers.RunClassConstructor(typeof(Units.MFPCoreWS).TypeHandle);
		}
	}

	/// <summary>
	/// Maps to an element whose text content is a date-time and which carries a mark attribute.
	/// </summary>
	[TUnitName("WebReference.MFPCoreWS"), System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:schemas-sc-jp:mfp:osa-1-1")]
	public class TDSTAMP_TYPE
	{
		/// <summary>
		/// Written as an XML attribute named mark. With no companion Specified field, it is always
		/// written, and it stays at the enum's value 0 when an incoming element lacks the
		/// attribute.
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public E_TDSTAMP_MARK_TYPE mark;

		/// <summary>
		/// XmlText makes this the element's own text rather than a child element. XmlSerializer
		/// writes the DateTime as xs:dateTime text.
		/// </summary>
		[System.Xml.Serialization.XmlTextAttribute()]
		public DateTime Value;

		[ComVisible(false), CLSCompliant(false)]
		public class TimestampMetaclass : ClassReference
		{
			public static TDSTAMP_TYPE.TimestampMetaclass Prototype;

			public TimestampMetaclass() : base()
			{
				this.FInstanceTypeHandle = typeof(TDSTAMP_TYPE).TypeHandle;
			}

			static TimestampMetaclass()
			{
				TDSTAMP_TYPE.TimestampMetaclass.Prototype = new TDSTAMP_TYPE.TimestampMetaclass();
				RuntimeHelpers.RunClassConstructor(typeof(TDSTAMP_TYPE).TypeHandle);
			}

			/// <summary>
			/// The new object has Value at DateTime.MinValue and mark at 0 until they are assigned.
			/// </summary>
			public virtual object CreateInstance()
			{
				return new TDSTAMP_TYPE();
			}
		}

		public void Free()
		{
			TObjectHelper.Free(this);
		}

		[return: TAliasType(typeof(ClassReference))]
		public ClassReference ClassType()
		{
			return TObjectHelper.ClassType(this);
		}

		[TMethod(4u)]
		public static string ClassName(TDSTAMP_TYPE.TimestampMetaclass Self)
		{
			return TObjectHelper.ClassName(Self);
		}

		[TMethod(4u)]
		public static bool ClassNameIs(TDSTAMP_TYPE.TimestampMetaclass Self, [In] string Name)
		{
			return TObjectHelper.ClassNameIs(Self, Name);
		}

		[TMethod(4u)]
		[return: TAliasType(typeof(ClassReference))]
		public static ClassReference ClassParent(TDSTAMP_TYPE.TimestampMetaclass Self)
		{
			return TObjectHelper.ClassParent(Self);
		}

		[TMethod(4u)]
		public static Type ClassInfo(TDSTAMP_TYPE.TimestampMetaclass Self)
		{
			return TObjectHelper.ClassInfo(Self);
		}

		[TMethod(4u)]
		public static bool InheritsFrom(TDSTAMP_TYPE.TimestampMetaclass Self, ClassReference AClass)
		{
			return TObjectHelper.InheritsFrom(Self, AClass);
		}

		[TMethod(4u)]
		public static MemberInfo MethodAddress(TDSTAMP_TYPE.TimestampMetaclass Self, [In] string AName)
		{
			return TObjectHelper.MethodAddress(Self, AName);
		}

		[TMethod(4u)]
		public static string MethodName(TDSTAMP_TYPE.TimestampMetaclass Self, MemberInfo ACode)
		{
			return TObjectHelper.MethodName(Self, ACode);
		}

		public object FieldAddress([In] string AName)
		{
			return TObjectHelper.FieldAddress(this, AName);
		}

		public void Dispatch(ref object Message)
		{
			TObjectHelper.Dispatch(this, ref Message);
		}

		/// <summary>
		/// Runs the unit's class constructor first, as every class in this namespace does, so using
		/// any one of them initializes Units.MFPCoreWS.
		/// </summary>
		static TDSTAMP_TYPE()
		{
			RuntimeHelpers.RunClassConstructor(typeof(Units.MFPCoreWS).TypeHandle);
		}
	}

	[TUnitName("WebReference.MFPCoreWS"), System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:schemas-sc-jp:mfp:osa-1-1")]
	public class DEVICE_INFO_TYPE
	{
		[ComVisible(false), CLSCompliant(false)]
		public class DeviceInfoMetaclass : ClassReference
		{
			public static DEVICE_INFO_TYPE.DeviceInfoMetaclass Prototype;

			public DeviceInfoMetaclass() : base()
			{
				this.FInstanceTypeHandle = typeof(DEVICE_INFO_TYPE).TypeHandle;
			}

			static DeviceInfoMetaclass()
			{
				DEVICE_INFO_TYPE.DeviceInfoMetaclass.Prototype = new DEVICE_INFO_TYPE.DeviceInfoMetaclass();
				RuntimeHelpers.RunClassConstructor(typeof(DEVICE_INFO_TYPE).TypeHandle);
			}

			/// <summary>
			/// All string fields start null. XmlSerializer leaves out a null string element or
			/// attribute when writing, so an unset field does not appear in the output.
			/// </summary>
			public virtual object CreateInstance()
			{
				return new DEVICE_INFO_TYPE();
			}
		}

		/// <summary>
		/// A hyphen cannot appear in a C# name, so the element name serial-number is given
		/// explicitly. The other strings use their field names as element names, for example
		/// mac_address reads an element named mac_address.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("serial-number")]
		public string serialnumber;

		public string modelname;

		public string location;

		public string mac_address;

		public string network_address;

		/// <summary>
		/// uuid is read from and written to an attribute of the device element, not a child
		/// element.
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string uuid;
	
		/// <summary>
		/// Forwards to TObjectHelper exactly as in the classes above.
		/// </summary>
		public void Free()
		{
			TObjectHelper.Free(this);
		}

		[return: TAliasType(typeof(ClassReference))]
		public ClassReference ClassType()
		{
			return TObjectHelper.ClassType(this);
		}

		[TMethod(4u)]
		public static string ClassName(DEVICE_INFO_TYPE.DeviceInfoMetaclass Self)
		{
			return TObjectHelper.ClassName(Self);
		}

		[TMethod(4u)]
		public static bool ClassNameIs(DEVICE_INFO_TYPE.DeviceInfoMetaclass Self, [In] string Name)
		{
			return TObjectHelper.ClassNameIs(Self, Name);
		}

		[TMethod(4u)]
		[return: TAliasType(typeof(ClassReference))]
		public static ClassReference ClassParent(DEVICE_INFO_TYPE.DeviceInfoMetaclass Self)
		{
			return TObjectHelper.ClassParent(Self);
		}

		[TMethod(4u)]
		public static Type ClassInfo(DEVICE_INFO_TYPE.DeviceInfoMetaclass Self)
		{
			return TObjectHelper.ClassInfo(Self);
		}

		[TMethod(4u)]
		public static bool InheritsFrom(DEVICE_INFO_TYPE.DeviceInfoMetaclass Self, ClassReference AClass)
		{
			return TObjectHelper.InheritsFrom(Self, AClass);
		}

		[TMethod(4u)]
		public static MemberInfo MethodAddress(DEVICE_INFO_TYPE.DeviceInfoMetaclass Self, [In] string AName)
		{
			return TObjectHelper.MethodAddress(Self, AName);
		}

		[TMethod(4u)]
		public static string MethodName(DEVICE_INFO_TYPE.DeviceInfoMetaclass Self, MemberInfo ACode)
		{
			return TObjectHelper.MethodName(Self, ACode);
		}

		public object FieldAddress([In] string AName)
		{
			return TObjectHelper.FieldAddress(this, AName);
		}

		public void Dispatch(ref object Message)
		{
			TObjectHelper.Dispatch(this, ref Message);
		}

		static DEVICE_INFO_TYPE()
		{
			RuntimeHelpers.RunClassConstructor(typeof(Units.MFPCoreWS).TypeHandle);
		}
	}

	/// <summary>
	/// The XmlInclude list tells XmlSerializer which job-result types it may meet where this type
	/// is declared, so they can round-trip through xsi:type. Serializing a type that is missing
	/// from the list makes the serializer throw an InvalidOperationException.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:schemas-sc-jp:mfp:osa-1-1"), System.Xml.Serialization.XmlIncludeAttribute(typeof(JOB_RESULTS_PRINT_TYPE)), TUnitName("WebReference.MFPCoreWS"), System.Xml.Serialization.XmlIncludeAttribute(typeof(JOB_RESULTS_DOCFILING_TYPE)), System.Xml.Serialization.XmlIncludeAttribute(typeof(JOB_RESULTS_BASE_TYPE)), System.Xml.Serialization.XmlIncludeAttribute(typeof(JOB_RESULTS_SCAN_TYPE)), System.Xml.Serialization.XmlIncludeAttribute(typeof(JOB_RESULTS_COPY_TYPE))]
	public class JOB_RESULTS_ABSTRACT_TYPE
	{
		[ComVisible(false), CLSCompliant(false)]
		public class AbstractResultsMetaclass : ClassReference
		{
			public static JOB_RESULTS_ABSTRACT_TYPE.AbstractResultsMetaclass Prototype;

			public AbstractResultsMetaclass() : base()
			{
				this.FInstanceTypeHandle = typeof(JOB_RESULTS_ABSTRACT_TYPE).TypeHandle;
			}

			static AbstractResultsMetaclass()
			{
				JOB_RESULTS_ABSTRACT_TYPE.AbstractResultsMetaclass.Prototype = new JOB_RESULTS_ABSTRACT_TYPE.AbstractResultsMetaclass();
				RuntimeHelpers.RunClassConstructor(typeof(JOB_RESULTS_ABSTRACT_TYPE).TypeHandle);
			}

			/// <summary>
			/// Builds a plain base instance, not one of the included result types. This class
			/// declares no serialized fields of its own.
			/// </summary>
			public virtual object CreateInstance()
			{
				return new JOB_RESULTS_ABSTRACT_TYPE();
			}
		}

		public void Free()
		{
			TObjectHelper.Free(this);
		}

		[return: TAliasType(typeof(ClassReference))]
		public ClassReference ClassType()
		{
			return TObjectHelper.ClassType(this);
		}

		[TMethod(4u)]
		public static string ClassName(JOB_RESULTS_ABSTRACT_TYPE.AbstractResultsMetaclass Self)
		{
			return TObjectHelper.ClassName(Self);
		}

		[TMethod(4u)]
		public static bool ClassNameIs(JOB_RESULTS_ABSTRACT_TYPE.AbstractResultsMetaclass Self, [In] string Name)
		{
			return TObjectHelper.ClassNameIs(Self, Name);
		}

		[TMethod(4u)]
		[return: TAliasType(typeof(ClassReference))]
		public static ClassReference ClassParent(JOB_RESULTS_ABSTRACT_TYPE.AbstractResultsMetaclass Self)
		{
			return TObjectHelper.ClassParent(Self);
		}

		[TMethod(4u)]
		public static Type ClassInfo(JOB_RESULTS_ABSTRACT_TYPE.AbstractResultsMetaclass Self)
		{
			return TObjectHelper.ClassInfo(Self);
		}

		[TMethod(4u)]
		public static bool InheritsFrom(JOB_RESULTS_ABSTRACT_TYPE.AbstractResultsMetaclass Self, ClassReference AClass)
		{
			return TObjectHelper.InheritsFrom(Self, AClass);
		}

		[TMethod(4u)]
		public static MemberInfo MethodAddress(JOB_RESULTS_ABSTRACT_TYPE.AbstractResultsMetaclass Self, [In] string AName)
		{
			return TObjectHelper.MethodAddress(Self, AName);
		}

		[TMethod(4u)]
		public static string MethodName(JOB_RESULTS_ABSTRACT_TYPE.AbstractResultsMetaclass Self, MemberInfo ACode)
		{
			return TObjectHelper.MethodName(Self, ACode);
		}

		public object FieldAddress([In] string AName)
		{
			return TObjectHelper.FieldAddress(this, AName);
		}

		public void Dispatch(ref object Message)
		{
			TObjectHelper.Dispatch(this, ref Message);
		}

		/// <summary>
		/// Same unit initialization as the other classes, run once before this type is first used.
		/// </summary>
		static JOB_RESULTS_ABSTRACT_TYPE()
		{
			RuntimeHelpers.RunClassConstructor(typeof(Units.MFPCoreWS).TypeHandle);
		}
	}

	/// <summary>
	/// Base for the job-state detail types below. Each of them derives from it and appears in its
	/// XmlInclude list, so the serializer picks the subclass from xsi:type. For example, an element
	/// typed as the queued type comes back as an object with pos_inqueue and queued_at filled.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:schemas-sc-jp:mfp:osa-1-1"), System.Xml.Serialization.XmlIncludeAttribute(typeof(JOB_STATUS_DETAILS_CANCELED_TYPE)), System.Xml.Serialization.XmlIncludeAttribute(typeof(JOB_STATUS_DETAILS_FINISHED_TYPE)), System.Xml.Serialization.XmlIncludeAttribute(typeof(JOB_STATUS_DETAILS_STARTED_TYPE)), System.Xml.Serialization.XmlIncludeAttribute(typeof(JOB_STATUS_DETAILS_SUSPENDED_TYPE)), System.Xml.Serialization.XmlIncludeAttribute(typeof(JOB_STATUS_DETAILS_ERROR_TYPE)), TUnitName("WebReference.MFPCoreWS"), System.Xml.Serialization.XmlIncludeAttribute(typeof(JOB_STATUS_DETAILS_QUEUED_TYPE)), System.Xml.Serialization.XmlIncludeAttribute(typeof(JOB_STATUS_DETAILS_READY_TYPE))]
	public class JOB_STATUS_DETAILS_ABSTRACT_TYPE
	{
		[ComVisible(false), CLSCompliant(false)]
		public class AbstractStatusMetaclass : ClassReference
		{
			public static JOB_STATUS_DETAILS_ABSTRACT_TYPE.AbstractStatusMetaclass Prototype;

			public AbstractStatusMetaclass() : base()
			{
				this.FInstanceTypeHandle = typeof(JOB_STATUS_DETAILS_ABSTRACT_TYPE).TypeHandle;
			}

			static AbstractStatusMetaclass()
			{
				JOB_STATUS_DETAILS_ABSTRACT_TYPE.AbstractStatusMetaclass.Prototype = new JOB_STATUS_DETAILS_ABSTRACT_TYPE.AbstractStatusMetaclass();
				RuntimeHelpers.RunClassConstructor(typeof(JOB_STATUS_DETAILS_ABSTRACT_TYPE).TypeHandle);
			}

			public virtual object CreateInstance()
			{
				// Builds a bare base object with no state details.
				return new JOB_STATUS_DETAILS_ABSTRACT_TYPE();
			}
		}

		/// <summary>
		/// The instance helpers are inherited by every state subclass. Free or ClassType called on
		/// a READY object runs this code with the subclass instance as this.
		/// </summary>
		public void Free()
		{
			TObjectHelper.Free(this);
		}

		[return: TAliasType(typeof(ClassReference))]
		public ClassReference ClassType()
		{
			return TObjectHelper.ClassType(this);
		}

		[TMethod(4u)]
		public static string ClassName(JOB_STATUS_DETAILS_ABSTRACT_TYPE.AbstractStatusMetaclass Self)
		{
			return TObjectHelper.ClassName(Self);
		}

		[TMethod(4u)]
		public static bool ClassNameIs(JOB_STATUS_DETAILS_ABSTRACT_TYPE.AbstractStatusMetaclass Self, [In] string Name)
		{
			return TObjectHelper.ClassNameIs(Self, Name);
		}

		[TMethod(4u)]
		[return: TAliasType(typeof(ClassReference))]
		public static ClassReference ClassParent(JOB_STATUS_DETAILS_ABSTRACT_TYPE.AbstractStatusMetaclass Self)
		{
			return TObjectHelper.ClassParent(Self);
		}

		[TMethod(4u)]
		public static Type ClassInfo(JOB_STATUS_DETAILS_ABSTRACT_TYPE.AbstractStatusMetaclass Self)
		{
			return TObjectHelper.ClassInfo(Self);
		}

		[TMethod(4u)]
		public static bool InheritsFrom(JOB_STATUS_DETAILS_ABSTRACT_TYPE.AbstractStatusMetaclass Self, ClassReference AClass)
		{
			return TObjectHelper.InheritsFrom(Self, AClass);
		}

		[TMethod(4u)]
		public static MemberInfo MethodAddress(JOB_STATUS_DETAILS_ABSTRACT_TYPE.AbstractStatusMetaclass Self, [In] string AName)
		{
			return TObjectHelper.MethodAddress(Self, AName);
		}

		[TMethod(4u)]
		public static string MethodName(JOB_STATUS_DETAILS_ABSTRACT_TYPE.AbstractStatusMetaclass Self, MemberInfo ACode)
		{
			return TObjectHelper.MethodName(Self, ACode);
		}

		public object FieldAddress([In] string AName)
		{
			return TObjectHelper.FieldAddress(this, AName);
		}

		public void Dispatch(ref object Message)
		{
			TObjectHelper.Dispatch(this, ref Message);
		}

		/// <summary>
		/// Each subclass's static constructor forces the unit as well. Whichever class is touched
		/// first does the work, and the later calls return at once.
		/// </summary>
		static JOB_STATUS_DETAILS_ABSTRACT_TYPE()
		{
			RuntimeHelpers.RunClassConstructor(typeof(Units.MFPCoreWS).TypeHandle);
		}
	}

	[TUnitName("WebReference.MFPCoreWS"), System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:schemas-sc-jp:mfp:osa-1-1")]
	public class JOB_STATUS_DETAILS_READY_TYPE : JOB_STATUS_DETAILS_ABSTRACT_TYPE
	{
		[ComVisible(false), CLSCompliant(false)]
		public class ReadyStatusMetaclass : JOB_STATUS_DETAILS_ABSTRACT_TYPE.AbstractStatusMetaclass
		{
			public static JOB_STATUS_DETAILS_READY_TYPE.ReadyStatusMetaclass Prototype;

			public ReadyStatusMetaclass() : base()
			{
				this.FInstanceTypeHandle = typeof(JOB_STATUS_DETAILS_READY_TYPE).TypeHandle;
				// Reading the base Prototype runs the base metaclass's static constructor first if
				// needed. The parent link therefore points at a built object, which is what
				// TObjectHelper.ClassParent can then reach.
				this.FClassParent = JOB_STATUS_DETAILS_ABSTRACT_TYPE.AbstractStatusMetaclass.Prototype;
			}

			static ReadyStatusMetaclass()
			{
				JOB_STATUS_DETAILS_READY_TYPE.ReadyStatusMetaclass.Prototype = new JOB_STATUS_DETAILS_READY_TYPE.ReadyStatusMetaclass();
				RuntimeHelpers.RunClassConstructor(typeof(JOB_STATUS_DETAILS_READY_TYPE).TypeHandle);
			}

			/// <summary>
			/// Declared virtual again rather than as an override, so the method that runs depends
			/// on the static type of the reference. Called through a ReadyStatusMetaclass
			/// reference, it builds a READY object.
			/// </summary>
			public virtual object CreateInstance()
			{
				return new JOB_STATUS_DETAILS_READY_TYPE();
			}
		}

		static JOB_STATUS_DETAILS_READY_TYPE()
		{
			RuntimeHelpers.RunClassConstructor(typeof(Units.MFPCoreWS).TypeHandle);
		}
	}

	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:schemas-sc-jp:mfp:osa-1-1"), TUnitName("WebReference.MFPCoreWS")]
	public class JOB_STATUS_DETAILS_ERROR_TYPE : JOB_STATUS_DETAILS_ABSTRACT_TYPE
	{
		[ComVisible(false), CLSCompliant(false)]
		public class ErrorStatusMetaclass : JOB_STATUS_DETAILS_ABSTRACT_TYPE.AbstractStatusMetaclass
		{
			public static JOB_STATUS_DETAILS_ERROR_TYPE.ErrorStatusMetaclass Prototype;

			public ErrorStatusMetaclass() : base()
			{
				this.FInstanceTypeHandle = typeof(JOB_STATUS_DETAILS_ERROR_TYPE).TypeHandle;
				// The parent is the abstract status metaclass's Prototype, not
				// ReadyStatusMetaclass's. All state metaclasses are siblings under the one base.
				this.FClassParent = JOB_STATUS_DETAILS_ABSTRACT_TYPE.AbstractStatusMetaclass.Prototype;
			}

			static ErrorStatusMetaclass()
			{
				JOB_STATUS_DETAILS_ERROR_TYPE.ErrorStatusMetaclass.Prototype = new JOB_STATUS_DETAILS_ERROR_TYPE.ErrorStatusMetaclass();
				RuntimeHelpers.RunClassConstructor(typeof(JOB_STATUS_DETAILS_ERROR_TYPE).TypeHandle);
			}

			public virtual object CreateInstance()
			{
				// The new object's errorList is null until assigned.
				return new JOB_STATUS_DETAILS_ERROR_TYPE();
			}
		}

		/// <summary>
		/// Written as a wrapper element named errorList holding one error child per entry; two
		/// entries give an errorList element with two error elements. With IsNullable false, a null
		/// entry gets no xsi:nil element, and a null array leaves out the wrapper.
		/// </summary>
		[System.Xml.Serialization.XmlArrayItemAttribute("error", IsNullable=false)]
		public ERROR_TYPE[] errorList;

		/// <summary>
		/// Same unit initialization, once per application domain.
		/// </summary>
		static JOB_STATUS_DETAILS_ERROR_TYPE()
		{
			RuntimeHelpers.RunClassConstructor(typeof(Units.MFPCoreWS).TypeHandle);
		}
	}

	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:schemas-sc-jp:mfp:osa-1-1"), TUnitName("WebReference.MFPCoreWS")]
	public class JOB_STATUS_DETAILS_CANCELED_TYPE : JOB_STATUS_DETAILS_ABSTRACT_TYPE
	{
		[ComVisible(false), CLSCompliant(false)]
		public class CanceledStatusMetaclass : JOB_STATUS_DETAILS_ABSTRACT_TYPE.AbstractStatusMetaclass
		{
			public static JOB_STATUS_DETAILS_CANCELED_TYPE.CanceledStatusMetaclass Prototype;

			public CanceledStatusMetaclass() : base()
			{
				this.FInstanceTypeHandle = typeof(JOB_STATUS_DETAILS_CANCELED_TYPE).TypeHandle;
				this.FClassParent = JOB_STATUS_DETAILS_ABSTRACT_TYPE.AbstractStatusMetaclass.Prototype;
			}

			static CanceledStatusMetaclass()
			{
				JOB_STATUS_DETAILS_CANCELED_TYPE.CanceledStatusMetaclass.Prototype = new JOB_STATUS_DETAILS_CANCELED_TYPE.CanceledStatusMetaclass();
				RuntimeHelpers.RunClassConstructor(typeof(JOB_STATUS_DETAILS_CANCELED_TYPE).TypeHandle);
			}

			public virtual object CreateInstance()
			{
				// canceled_at starts at DateTime.MinValue.
				return new JOB_STATUS_DETAILS_CANCELED_TYPE();
			}
		}

		/// <summary>
		/// Written as a canceled_at element. As a value type with no Specified companion, it is
		/// always written, and it stays DateTime.MinValue when read from XML that lacks it.
		/// </summary>
		public DateTime canceled_at;

		static JOB_STATUS_DETAILS_CANCELED_TYPE()
		{
			RuntimeHelpers.RunClassConstructor(typeof(Units.MFPCoreWS).TypeHandle);
		}
	}

	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:schemas-sc-jp:mfp:osa-1-1"), TUnitName("WebReference.MFPCoreWS")]
	public class JOB_STATUS_DETAILS_STARTED_TYPE : JOB_STATUS_DETAILS_ABSTRACT_TYPE
	{
		[ComVisible(false), CLSCompliant(false)]
		public class StartedStatusMetaclass : JOB_STATUS_DETAILS_ABSTRACT_TYPE.AbstractStatusMetaclass
		{
			public static JOB_STATUS_DETAILS_STARTED_TYPE.StartedStatusMetaclass Prototype;

			public StartedStatusMetaclass() : base()
			{
				this.FInstanceTypeHandle = typeof(JOB_STATUS_DETAILS_STARTED_TYPE).TypeHandle;
				this.FClassParent = JOB_STATUS_DETAILS_ABSTRACT_TYPE.AbstractStatusMetaclass.Prototype;
			}

			static StartedStatusMetaclass()
			{
				JOB_STATUS_DETAILS_STARTED_TYPE.StartedStatusMetaclass.Prototype = new JOB_STATUS_DETAILS_STARTED_TYPE.StartedStatusMetaclass();
				RuntimeHelpers.RunClassConstructor(typeof(JOB_STATUS_DETAILS_STARTED_TYPE).TypeHandle);
			}

			public virtual object CreateInstance()
			{
				return new JOB_STATUS_DETAILS_STARTED_TYPE();
			}
		}

		/// <summary>
		/// Same rule as canceled_at: always written, and DateTime.MinValue when the element is
		/// missing on read.
		/// </summary>
		public DateTime started_at;

		/// <summary>
		/// Same errorList wrapper and error item mapping as the error state, which lets a started
		/// job also report errors.
		/// </summary>
		[System.Xml.Serialization.XmlArrayItemAttribute("error", IsNullable=false)]
		public ERROR_TYPE[] errorList;

		static JOB_STATUS_DETAILS_STARTED_TYPE()
		{
			RuntimeHelpers.RunClassConstructor(typeof(Units.MFPCoreWS).TypeHandle);
		}
	}

	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:schemas-sc-jp:mfp:osa-1-1"), TUnitName("WebReference.MFPCoreWS")]
	public class JOB_STATUS_DETAILS_QUEUED_TYPE : JOB_STATUS_DETAILS_ABSTRACT_TYPE
	{
		[ComVisible(false), CLSCompliant(false)]
		public class QueuedStatusMetaclass : JOB_STATUS_DETAILS_ABSTRACT_TYPE.AbstractStatusMetaclass
		{
			public static JOB_STATUS_DETAILS_QUEUED_TYPE.QueuedStatusMetaclass Prototype;

			public QueuedStatusMetaclass() : base()
			{
				this.FInstanceTypeHandle = typeof(JOB_STATUS_DETAILS_QUEUED_TYPE).TypeHandle;
				this.FClassParent = JOB_STATUS_DETAILS_ABSTRACT_TYPE.AbstractStatusMetaclass.Prototype;
			}

			static QueuedStatusMetaclass()
			{
				JOB_STATUS_DETAILS_QUEUED_TYPE.QueuedStatusMetaclass.Prototype = new JOB_STATUS_DETAILS_QUEUED_TYPE.QueuedStatusMetaclass();
				RuntimeHelpers.RunClassConstructor(typeof(JOB_STATUS_DETAILS_QUEUED_TYPE).TypeHandle);
			}

			public virtual object CreateInstance()
			{
				return new JOB_STATUS_DETAILS_QUEUED_TYPE();
			}
		}

		/// <summary>
		/// The element name pos_in-queue differs from the field name. positiveInteger is kept as a
		/// string, so the field enforces no range, and a position of 3 arrives as the text "3".
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("pos_in-queue", DataType="positiveInteger")]
		public string pos_inqueue;

		/// <summary>
		/// A DateTime element that is always written and defaults to DateTime.MinValue when absent
		/// on read.
		/// </summary>
		public DateTime queued_at;

		static JOB_STATUS_DETAILS_QUEUED_TYPE()
		{
			RuntimeHelpers.RunClassConstructor(typeof(Units.MFPCoreWS).TypeHandle);
		}
	}

	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:schemas-sc-jp:mfp:osa-1-1"), TUnitName("WebReference.MFPCoreWS")]
	public class JOB_STATUS_DETAILS_SUSPENDED_TYPE : JOB_STATUS_DETAILS_ABSTRACT_TYPE
	{
		[ComVisible(false), CLSCompliant(false)]
		public class SuspendedStatusMetaclass : JOB_STATUS_DETAILS_ABSTRACT_TYPE.AbstractStatusMetaclass
		{
			public static JOB_STATUS_DETAILS_SUSPENDED_TYPE.SuspendedStatusMetaclass Prototype;

			public SuspendedStatusMetaclass() : base()
			{
				this.FInstanceTypeHandle = typeof(JOB_STATUS_DETAILS_SUSPENDED_TYPE).TypeHandle;
				this.FClassParent = JOB_STATUS_DETAILS_ABSTRACT_TYPE.AbstractStatusMetaclass.Prototype;
			}

			static SuspendedStatusMetaclass()
			{
				JOB_STATUS_DETAILS_SUSPENDED_TYPE.SuspendedStatusMetaclass.Prototype = new JOB_STATUS_DETAILS_SUSPENDED_TYPE.SuspendedStatusMetaclass();
				RuntimeHelpers.RunClassConstructor(typeof(JOB_STATUS_DETAILS_SUSPENDED_TYPE).TypeHandle);
			}

			public virtual object CreateInstance()
			{
				return new JOB_STATUS_DETAILS_SUSPENDED_TYPE();
			}
		}

		/// <summary>
		/// Same errorList mapping as the error and started states. Each entry is an ERROR_TYPE
		/// element named error.
		/// </summary>
		[System.Xml.Serialization.XmlArrayItemAttribute("error", IsNullable=false)]
		public ERROR_TYPE[] errorList;

		/// <summary>
		/// Same unit initialization as every other class in the namespace.
		/// </summary>
		static JOB_STATUS_DETAILS_SUSPENDED_TYPE()
		{
			RuntimeHelpers.RunClassConstructor(typeof(Units.MFPCoreWS).TypeHandle);
		}
	}
}
