#pragma warning disable 1591

namespace WebReference {
    using System.Xml.Serialization;


    /// <summary>
    /// The XmlInclude attributes name four derived result types, so a serializer built for this
    /// base type can also write and read those subclasses, tagging each element with its runtime
    /// type through xsi:type.
    /// </summary>
    [Borland.Delphi.TUnitName("WebReference.MFPCoreWS")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:schemas-sc-jp:mfp:osa-1-1")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(JOB_RESULTS_COPY_TYPE))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(JOB_RESULTS_DOCFILING_TYPE))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(JOB_RESULTS_PRINT_TYPE))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(JOB_RESULTS_SCAN_TYPE))]
    public class JOB_RESULTS_BASE_TYPE : JOB_RESULTS_ABSTRACT_TYPE {
        /// <summary>
        /// Written as a single "mfp-job-id" element. When the field is null on writing, no element
        /// is emitted.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("mfp-job-id")]
        public MFP_JOB_ID_TYPE mfpjobid;

        [System.Xml.Serialization.XmlElementAttribute("job-mode")]
        public JOB_MODE_TYPE jobmode;

        [System.Xml.Serialization.XmlElementAttribute("job-status")]
        public JOB_STATUS_TYPE jobstatus;

        /// <summary>
        /// Uses XmlElement rather than XmlArray on an array, so every entry becomes its own sibling
        /// "timestamp" element with no wrapper. Three stamps give three consecutive "timestamp"
        /// elements, and a null array gives none.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("timestamp")]
        public TDSTAMP_TYPE[] timestamp;

        /// <summary>
        /// Declared as the base credentials type; the element name stays "user-info" whatever
        /// subclass instance is assigned.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("user-info")]
        public CREDENTIALS_BASE_TYPE userinfo;

        [System.Xml.Serialization.XmlElementAttribute("device-info")]
        public DEVICE_INFO_TYPE deviceinfo;

        /// <summary>
        /// Serialized as a wrapper element named after the field, "properties", holding one
        /// "property" child per entry. Because IsNullable is false, null entries are left out
        /// rather than written as nil elements.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("property", IsNullable=false)]
        public PROPERTY_SET_TYPE[] properties;
        [System.CLSCompliant(false)]
        [System.Runtime.InteropServices.ComVisible(false)]
        public class BaseResultsDescriptor:JOB_RESULTS_ABSTRACT_TYPE.AbstractResultsMetaclass { 
            /// <summary>
            /// Builds a fresh, empty JOB_RESULTS_BASE_TYPE; the instance is typed as object, so
            /// callers cast it themselves.
            /// </summary>
            public override object CreateInstance () { return new JOB_RESULTS_BASE_TYPE(); }
            /// <summary>
            /// Shared descriptor created by the static constructor; CopyResultsDescriptor reads it
            /// as its parent, so it must be set before any child descriptor is built.
            /// </summary>
            public static BaseResultsDescriptor BaseResultsInstance;
            public BaseResultsDescriptor()
                : base()
            {
                // A derived descriptor such as CopyResultsDescriptor runs this body first and then
                // overwrites both fields in its own constructor. The values seen at the end are
                // the most-derived ones.
                base.FInstanceTypeHandle = typeof(JOB_RESULTS_BASE_TYPE).TypeHandle;
                // Links this descriptor to the abstract type's Prototype, making it the next step
                // up the class chain.
                base.FClassParent = JOB_RESULTS_ABSTRACT_TYPE.AbstractResultsMetaclass.Prototype;
            }
            /// <summary>
            /// Runs once, before the first use of the class, so BaseResultsInstance is filled in
            /// before anything can read it.
            /// </summary>
            static BaseResultsDescriptor()
            {
                BaseResultsInstance = new BaseResultsDescriptor();
            }
        }
    }

    /// <summary>
    /// Copy-job results: all of the base record's fields plus a copy resource list. The base
    /// class's XmlInclude lets it appear where a JOB_RESULTS_BASE_TYPE is expected.
    /// </summary>
    [Borland.Delphi.TUnitName("WebReference.MFPCoreWS")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:schemas-sc-jp:mfp:osa-1-1")]
    public class JOB_RESULTS_COPY_TYPE : JOB_RESULTS_BASE_TYPE {
        /// <summary>
        /// Has no element attribute, so the serializer writes it under the field name, "resources".
        /// </summary>
        public RESOURCE_LIST_COPY_TYPE resources;
        [System.CLSCompliant(false)]
        [System.Runtime.InteropServices.ComVisible(false)]
        public class CopyResultsDescriptor:JOB_RESULTS_BASE_TYPE.BaseResultsDescriptor { 
            /// <summary>
            /// Overrides the base descriptor's factory so this descriptor yields copy results
            /// instead of base results.
            /// </summary>
            public override object CreateInstance () { return new JOB_RESULTS_COPY_TYPE(); }
            public static CopyResultsDescriptor CopyResultsInstance;
            public CopyResultsDescriptor()
                : base()
            {
                // Replaces the base result type's handle that the base constructor has just
                // stored.
                base.FInstanceTypeHandle = typeof(JOB_RESULTS_COPY_TYPE).TypeHandle;
                // Reading BaseResultsInstance triggers BaseResultsDescriptor's static constructor
                // if it has not yet run, so the parent link is not null here. The resulting chain
                // is copy → base → abstract Prototype.
                base.FClassParent = JOB_RESULTS_BASE_TYPE.BaseResultsDescriptor.BaseResultsInstance;
            }
            static CopyResultsDescriptor()
            {
                // One shared descriptor per class, created once when the class is first used.
                CopyResultsInstance = new CopyResultsDescriptor();
            }
        }
    }

    /// <summary>
    /// Identifies a job in one of two forms, held in the single Item field.
    /// </summary>
    [Borland.Delphi.TUnitName("WebReference.MFPCoreWS")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:schemas-sc-jp:mfp:osa-1-1")]
    public class MFP_JOB_ID_TYPE {
        /// <summary>
        /// Two element attributes on one object field form a choice keyed by runtime type. An
        /// OSA_JOB_ID_TYPE is written as "JobId" and a string as "session-id", and on reading the
        /// element name decides which type Item receives.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("JobId", typeof(OSA_JOB_ID_TYPE))]
        [System.Xml.Serialization.XmlElementAttribute("session-id", typeof(string))]
        public object Item;

        /// <summary>
        /// Passes this object to TObjectHelper.Free; the XML payload does not depend on it.
        /// </summary>
        public void Free() {
            Borland.Delphi.TObjectHelper.Free(this);
        }

        /// <summary>
        /// Returns the class reference that TObjectHelper.ClassType reports for this instance.
        /// </summary>
        [return:Borland.Delphi.TAliasType(typeof(Borland.Delphi.ClassReference))]
        public Borland.Delphi.ClassReference ClassType() {
            return Borland.Delphi.TObjectHelper.ClassType(this);
        }

        /// <summary>
        /// Class-level method: the descriptor is passed explicitly as Self in place of an instance,
        /// and the call is forwarded unchanged.
        /// </summary>
        [Borland.Delphi.TMethodAttribute(4u)]
        public static string ClassName(WebReference.MFP_JOB_ID_TYPE.MfpJobIdDescriptor Self) {
            return Borland.Delphi.TObjectHelper.ClassName(Self);
        }

        /// <summary>
        /// Forwards the descriptor and the name to compare to TObjectHelper.ClassNameIs and returns
        /// its result.
        /// </summary>
        [Borland.Delphi.TMethodAttribute(4u)]
        public static bool ClassNameIs(WebReference.MFP_JOB_ID_TYPE.MfpJobIdDescriptor Self, 
            [System.Runtime.InteropServices.In()] string Name) {
            return Borland.Delphi.TObjectHelper.ClassNameIs(Self, Name);
        }

        /// <summary>
        /// Forwards to TObjectHelper.ClassParent. This descriptor sets no FClassParent of its own,
        /// unlike the results and status descriptors.
        /// </summary>
        [Borland.Delphi.TMethodAttribute(4u)]
        [return:Borland.Delphi.TAliasType(typeof(Borland.Delphi.ClassReference))]
        public static Borland.Delphi.ClassReference ClassParent(WebReference.MFP_JOB_ID_TYPE.MfpJobIdDescriptor Self) {
            return Borland.Delphi.TObjectHelper.ClassParent(Self);
        }

        /// <summary>
        /// Returns the System.Type that TObjectHelper.ClassInfo gives for the descriptor.
        /// </summary>
        [Borland.Delphi.TMethodAttribute(4u)]
        public static System.Type ClassInfo(WebReference.MFP_JOB_ID_TYPE.MfpJobIdDescriptor Self) {
            return Borland.Delphi.TObjectHelper.ClassInfo(Self);
        }

        /// <summary>
        /// Forwards the descriptor and the class reference to test to TObjectHelper.InheritsFrom.
        /// </summary>
        [Borland.Delphi.TMethodAttribute(4u)]
        public static bool InheritsFrom(WebReference.MFP_JOB_ID_TYPE.MfpJobIdDescriptor Self, 
            Borland.Delphi.ClassReference AClass) {
            return Borland.Delphi.TObjectHelper.InheritsFrom(Self, AClass);
        }

        /// <summary>
        /// Looks a method up by name through TObjectHelper and returns it as reflection MemberInfo
        /// rather than a raw address.
        /// </summary>
        [Borland.Delphi.TMethodAttribute(4u)]
        public static System.Reflection.MemberInfo MethodAddress(WebReference.MFP_JOB_ID_TYPE.MfpJobIdDescriptor Self, 
            [System.Runtime.InteropServices.In()] string AName) {
            return Borland.Delphi.TObjectHelper.MethodAddress(Self, AName);
        }

        /// <summary>
        /// Reverse of MethodAddress: maps a MemberInfo back to a name through TObjectHelper.
        /// </summary>
        [Borland.Delphi.TMethodAttribute(4u)]
        public static string MethodName(WebReference.MFP_JOB_ID_TYPE.MfpJobIdDescriptor Self, 
            System.Reflection.MemberInfo ACode) {
            return Borland.Delphi.TObjectHelper.MethodName(Self, ACode);
        }

        /// <summary>
        /// Instance-level field lookup by name, forwarded with this to TObjectHelper.
        /// </summary>
        public object FieldAddress([System.Runtime.InteropServices.In()] string AName) {
            return Borland.Delphi.TObjectHelper.FieldAddress(this, AName);
        }

        /// <summary>
        /// Message is passed by reference, so TObjectHelper.Dispatch can replace the caller's
        /// object.
        /// </summary>
        public void Dispatch(ref object Message) {
            Borland.Delphi.TObjectHelper.Dispatch(this, ref Message);
        }
        /// <summary>
        /// Descriptor for a root class: it sets only the type handle and leaves the parent link at
        /// whatever the ClassReference base constructor gives.
        /// </summary>
        [System.CLSCompliant(false)]
        [System.Runtime.InteropServices.ComVisible(false)]
        public class MfpJobIdDescriptor:Borland.Delphi.ClassReference { 
            /// <summary>
            /// Returns a new identifier with Item still null, so neither "JobId" nor "session-id"
            /// would be written for it.
            /// </summary>
            public override object CreateInstance () { return new MFP_JOB_ID_TYPE(); }
            public static MfpJobIdDescriptor MfpJobIdInstance;
            public MfpJobIdDescriptor()
                : base()
            {
                // The stored TypeHandle ties this descriptor to MFP_JOB_ID_TYPE; CreateInstance
                // builds the same type.
                base.FInstanceTypeHandle = typeof(MFP_JOB_ID_TYPE).TypeHandle;
            }
            static MfpJobIdDescriptor()
            {
                // Created once and shared, the same as the other descriptors in this namespace.
                MfpJobIdInstance = new MfpJobIdDescriptor();
            }
        }
    }

    /// <summary>
    /// Structured job identifier, carried as the "JobId" choice of MFP_JOB_ID_TYPE.Item.
    /// </summary>
    [Borland.Delphi.TUnitName("WebReference.MFPCoreWS")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:schemas-sc-jp:mfp:osa-1-1")]
    public class OSA_JOB_ID_TYPE {
        /// <summary>
        /// An enum field: the serializer writes the enum member's name (or its XmlEnum override) as
        /// the element text.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("job-type")]
        public E_MFP_JOB_TYPE jobtype;

        /// <summary>
        /// Has no XML attribute, so it serializes as an element named after the field,
        /// "UISessionId".
        /// </summary>
        public string UISessionId;

        /// <summary>
        /// Written as an XML attribute named "uid" on the element that holds this object, not as a
        /// child element.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string uid;

        /// <summary>
        /// Same forwarding helpers as MFP_JOB_ID_TYPE, retyped to take OsaJobIdDescriptor as Self.
        /// </summary>
        public void Free() {
            Borland.Delphi.TObjectHelper.Free(this);
        }

        [return:Borland.Delphi.TAliasType(typeof(Borland.Delphi.ClassReference))]
        public Borland.Delphi.ClassReference ClassType() {
            return Borland.Delphi.TObjectHelper.ClassType(this);
        }

        /// <summary>
        /// Takes this class's descriptor as Self; passing another class's descriptor does not
        /// compile.
        /// </summary>
        [Borland.Delphi.TMethodAttribute(4u)]
        public static string ClassName(WebReference.OSA_JOB_ID_TYPE.OsaJobIdDescriptor Self) {
            return Borland.Delphi.TObjectHelper.ClassName(Self);
        }

        [Borland.Delphi.TMethodAttribute(4u)]
        public static bool ClassNameIs(WebReference.OSA_JOB_ID_TYPE.OsaJobIdDescriptor Self, 
            [System.Runtime.InteropServices.In()] string Name) {
            return Borland.Delphi.TObjectHelper.ClassNameIs(Self, Name);
        }

        [Borland.Delphi.TMethodAttribute(4u)]
        [return:Borland.Delphi.TAliasType(typeof(Borland.Delphi.ClassReference))]
        public static Borland.Delphi.ClassReference ClassParent(WebReference.OSA_JOB_ID_TYPE.OsaJobIdDescriptor Self) {
            return Borland.Delphi.TObjectHelper.ClassParent(Self);
        }

        [Borland.Delphi.TMethodAttribute(4u)]
        public static System.Type ClassInfo(WebReference.OSA_JOB_ID_TYPE.OsaJobIdDescriptor Self) {
            return Borland.Delphi.TObjectHelper.ClassInfo(Self);
        }

        [Borland.Delphi.TMethodAttribute(4u)]
        public static bool InheritsFrom(WebReference.OSA_JOB_ID_TYPE.OsaJobIdDescriptor Self, 
            Borland.Delphi.ClassReference AClass) {
            return Borland.Delphi.TObjectHelper.InheritsFrom(Self, AClass);
        }

        [Borland.Delphi.TMethodAttribute(4u)]
        public static System.Reflection.MemberInfo MethodAddress(WebReference.OSA_JOB_ID_TYPE.OsaJobIdDescriptor Self, 
            [System.Runtime.InteropServices.In()] string AName) {
            return Borland.Delphi.TObjectHelper.MethodAddress(Self, AName);
        }

        [Borland.Delphi.TMethodAttribute(4u)]
        public static string MethodName(WebReference.OSA_JOB_ID_TYPE.OsaJobIdDescriptor Self, 
            System.Reflection.MemberInfo ACode) {
            return Borland.Delphi.TObjectHelper.MethodName(Self, ACode);
        }

        /// <summary>
        /// Forwards the field name and this to TObjectHelper.FieldAddress.
        /// </summary>
        public object FieldAddress([System.Runtime.InteropServices.In()] string AName) {
            return Borland.Delphi.TObjectHelper.FieldAddress(this, AName);
        }

        public void Dispatch(ref object Message) {
            Borland.Delphi.TObjectHelper.Dispatch(this, ref Message);
        }
        [System.CLSCompliant(false)]
        [System.Runtime.InteropServices.ComVisible(false)]
        public class OsaJobIdDescriptor:Borland.Delphi.ClassReference { 
            /// <summary>
            /// Returns an identifier whose job type is the enum's default value and whose strings
            /// are null.
            /// </summary>
            public override object CreateInstance () { return new OSA_JOB_ID_TYPE(); }
            public static OsaJobIdDescriptor OsaJobIdInstance;
            public OsaJobIdDescriptor()
                : base()
            {
                base.FInstanceTypeHandle = typeof(OSA_JOB_ID_TYPE).TypeHandle;
            }
            static OsaJobIdDescriptor()
            {
                // Filled in once by the static constructor before any other member of the
                // descriptor is used.
                OsaJobIdInstance = new OsaJobIdDescriptor();
            }
        }
    }

    /// <summary>
    /// A text value plus a "sys-name" attribute; serialized as an element whose attribute comes
    /// from sysname and whose text content comes from Value.
    /// </summary>
    [Borland.Delphi.TUnitName("WebReference.MFPCoreWS")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:schemas-sc-jp:mfp:osa-1-1")]
    public class JOB_MODE_TYPE {
        /// <summary>
        /// Becomes the "sys-name" attribute; when null the attribute is left out.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("sys-name")]
        public string sysname;

        /// <summary>
        /// XmlText puts this string straight into the element body instead of a child element.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;

        /// <summary>
        /// Forwarding helpers for JOB_MODE_TYPE, following the same pattern as the identifier
        /// classes.
        /// </summary>
        public void Free() {
            Borland.Delphi.TObjectHelper.Free(this);
        }

        [return:Borland.Delphi.TAliasType(typeof(Borland.Delphi.ClassReference))]
        public Borland.Delphi.ClassReference ClassType() {
            return Borland.Delphi.TObjectHelper.ClassType(this);
        }

        [Borland.Delphi.TMethodAttribute(4u)]
        public static string ClassName(WebReference.JOB_MODE_TYPE.JobModeDescriptor Self) {
            return Borland.Delphi.TObjectHelper.ClassName(Self);
        }

        [Borland.Delphi.TMethodAttribute(4u)]
        public static bool ClassNameIs(WebReference.JOB_MODE_TYPE.JobModeDescriptor Self, 
            [System.Runtime.InteropServices.In()] string Name) {
            return Borland.Delphi.TObjectHelper.ClassNameIs(Self, Name);
        }

        [Borland.Delphi.TMethodAttribute(4u)]
        [return:Borland.Delphi.TAliasType(typeof(Borland.Delphi.ClassReference))]
        public static Borland.Delphi.ClassReference ClassParent(WebReference.JOB_MODE_TYPE.JobModeDescriptor Self) {
            return Borland.Delphi.TObjectHelper.ClassParent(Self);
        }

        [Borland.Delphi.TMethodAttribute(4u)]
        public static System.Type ClassInfo(WebReference.JOB_MODE_TYPE.JobModeDescriptor Self) {
            return Borland.Delphi.TObjectHelper.ClassInfo(Self);
        }

        [Borland.Delphi.TMethodAttribute(4u)]
        public static bool InheritsFrom(WebReference.JOB_MODE_TYPE.JobModeDescriptor Self, 
            Borland.Delphi.ClassReference AClass) {
            return Borland.Delphi.TObjectHelper.InheritsFrom(Self, AClass);
        }

        [Borland.Delphi.TMethodAttribute(4u)]
        public static System.Reflection.MemberInfo MethodAddress(WebReference.JOB_MODE_TYPE.JobModeDescriptor Self, 
            [System.Runtime.InteropServices.In()] string AName) {
            return Borland.Delphi.TObjectHelper.MethodAddress(Self, AName);
        }

        [Borland.Delphi.TMethodAttribute(4u)]
        public static string MethodName(WebReference.JOB_MODE_TYPE.JobModeDescriptor Self, 
            System.Reflection.MemberInfo ACode) {
            return Borland.Delphi.TObjectHelper.MethodName(Self, ACode);
        }

        public object FieldAddress([System.Runtime.InteropServices.In()] string AName) {
            return Borland.Delphi.TObjectHelper.FieldAddress(this, AName);
        }

        public void Dispatch(ref object Message) {
            Borland.Delphi.TObjectHelper.Dispatch(this, ref Message);
        }
        [System.CLSCompliant(false)]
        [System.Runtime.InteropServices.ComVisible(false)]
        public class JobModeDescriptor:Borland.Delphi.ClassReference { 
            /// <summary>
            /// New instances have both sysname and Value null, giving an empty element with no
            /// attribute.
            /// </summary>
            public override object CreateInstance () { return new JOB_MODE_TYPE(); }
            public static JobModeDescriptor JobModeInstance;
            public JobModeDescriptor()
                : base()
            {
                base.FInstanceTypeHandle = typeof(JOB_MODE_TYPE).TypeHandle;
            }
            static JobModeDescriptor()
            {
                // The shared JobModeDescriptor, created once on first use.
                JobModeInstance = new JobModeDescriptor();
            }
        }
    }

    /// <summary>
    /// Pairs a status code with optional details whose concrete class varies.
    /// </summary>
    [Borland.Delphi.TUnitName("WebReference.MFPCoreWS")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:schemas-sc-jp:mfp:osa-1-1")]
    public class JOB_STATUS_TYPE {
        /// <summary>
        /// Serialized as a "status" element holding the enum name.
        /// </summary>
        public E_JOB_STATUS_TYPE status;

        /// <summary>
        /// Typed as the abstract details class; an instance such as
        /// JOB_STATUS_DETAILS_FINISHED_TYPE is written under the "details" element name.
        /// </summary>
        public JOB_STATUS_DETAILS_ABSTRACT_TYPE details;

        /// <summary>
        /// Forwarding helpers for JOB_STATUS_TYPE, each passing this or the descriptor through to
        /// TObjectHelper.
        /// </summary>
        public void Free() {
            Borland.Delphi.TObjectHelper.Free(this);
        }

        [return:Borland.Delphi.TAliasType(typeof(Borland.Delphi.ClassReference))]
        public Borland.Delphi.ClassReference ClassType() {
            return Borland.Delphi.TObjectHelper.ClassType(this);
        }

        [Borland.Delphi.TMethodAttribute(4u)]
        public static string ClassName(WebReference.JOB_STATUS_TYPE.JobStatusDescriptor Self) {
            return Borland.Delphi.TObjectHelper.ClassName(Self);
        }

        [Borland.Delphi.TMethodAttribute(4u)]
        public static bool ClassNameIs(WebReference.JOB_STATUS_TYPE.JobStatusDescriptor Self, 
            [System.Runtime.InteropServices.In()] string Name) {
            return Borland.Delphi.TObjectHelper.ClassNameIs(Self, Name);
        }

        [Borland.Delphi.TMethodAttribute(4u)]
        [return:Borland.Delphi.TAliasType(typeof(Borland.Delphi.ClassReference))]
        public static Borland.Delphi.ClassReference ClassParent(WebReference.JOB_STATUS_TYPE.JobStatusDescriptor Self) {
            return Borland.Delphi.TObjectHelper.ClassParent(Self);
        }

        [Borland.Delphi.TMethodAttribute(4u)]
        public static System.Type ClassInfo(WebReference.JOB_STATUS_TYPE.JobStatusDescriptor Self) {
            return Borland.Delphi.TObjectHelper.ClassInfo(Self);
        }

        [Borland.Delphi.TMethodAttribute(4u)]
        public static bool InheritsFrom(WebReference.JOB_STATUS_TYPE.JobStatusDescriptor Self, 
            Borland.Delphi.ClassReference AClass) {
            return Borland.Delphi.TObjectHelper.InheritsFrom(Self, AClass);
        }

        [Borland.Delphi.TMethodAttribute(4u)]
        public static System.Reflection.MemberInfo MethodAddress(WebReference.JOB_STATUS_TYPE.JobStatusDescriptor Self, 
            [System.Runtime.InteropServices.In()] string AName) {
            return Borland.Delphi.TObjectHelper.MethodAddress(Self, AName);
        }

        [Borland.Delphi.TMethodAttribute(4u)]
        public static string MethodName(WebReference.JOB_STATUS_TYPE.JobStatusDescriptor Self, 
            System.Reflection.MemberInfo ACode) {
            return Borland.Delphi.TObjectHelper.MethodName(Self, ACode);
        }

        public object FieldAddress([System.Runtime.InteropServices.In()] string AName) {
            return Borland.Delphi.TObjectHelper.FieldAddress(this, AName);
        }

        public void Dispatch(ref object Message) {
            Borland.Delphi.TObjectHelper.Dispatch(this, ref Message);
        }
        [System.CLSCompliant(false)]
        [System.Runtime.InteropServices.ComVisible(false)]
        public class JobStatusDescriptor:Borland.Delphi.ClassReference { 
            /// <summary>
            /// The new status holds the enum's default value and null details.
            /// </summary>
            public override object CreateInstance () { return new JOB_STATUS_TYPE(); }
            public static JobStatusDescriptor JobStatusInstance;
            public JobStatusDescriptor()
                : base()
            {
                base.FInstanceTypeHandle = typeof(JOB_STATUS_TYPE).TypeHandle;
            }
            static JobStatusDescriptor()
            {
                // Shared JobStatusDescriptor, set once by this static constructor.
                JobStatusInstance = new JobStatusDescriptor();
            }
        }
    }

    /// <summary>
    /// Details for a job that has stopped: start and stop times plus the errors reported.
    /// </summary>
    [Borland.Delphi.TUnitName("WebReference.MFPCoreWS")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:schemas-sc-jp:mfp:osa-1-1")]
    public class JOB_STATUS_DETAILS_FINISHED_TYPE : JOB_STATUS_DETAILS_ABSTRACT_TYPE {
        /// <summary>
        /// DateTime is a value type, so when the element is absent on reading the field keeps
        /// default(DateTime) rather than becoming null.
        /// </summary>
        public System.DateTime started_at;

        public System.DateTime stopped_at;

        /// <summary>
        /// Written as an "errorList" wrapper with one "error" child per entry; null entries are
        /// skipped because IsNullable is false.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("error", IsNullable=false)]
        public ERROR_TYPE[] errorList;
        [System.CLSCompliant(false)]
        [System.Runtime.InteropServices.ComVisible(false)]
        public class FinishedDetailsDescriptor:JOB_STATUS_DETAILS_ABSTRACT_TYPE.AbstractStatusMetaclass { 
            /// <summary>
            /// Returns finished details with both times at default(DateTime) and no error list.
            /// </summary>
            public override object CreateInstance () { return new JOB_STATUS_DETAILS_FINISHED_TYPE(); }
            public static FinishedDetailsDescriptor FinishedDetailsInstance;
            public FinishedDetailsDescriptor()
                : base()
            {
                base.FInstanceTypeHandle = typeof(JOB_STATUS_DETAILS_FINISHED_TYPE).TypeHandle;
                // Points the parent link at the abstract details Prototype, so a lookup walks
                // finished → abstract.
                base.FClassParent = JOB_STATUS_DETAILS_ABSTRACT_TYPE.AbstractStatusMetaclass.Prototype;
            }
            static FinishedDetailsDescriptor()
            {
                // Built once; nothing shown here reads it as a parent.
                FinishedDetailsInstance = new FinishedDetailsDescriptor();
            }
        }
    }

    /// <summary>
    /// One error: severity, main code, text and an optional list of finer-grained sub-errors.
    /// </summary>
    [Borland.Delphi.TUnitName("WebReference.MFPCoreWS")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:schemas-sc-jp:mfp:osa-1-1")]
    public class ERROR_TYPE {
        /// <summary>
        /// Enum fields with no attribute serialize as "severity" and "code" elements holding the
        /// enum names.
        /// </summary>
        public E_OSA_ERROR_SEVERITY_TYPE severity;

        public E_OSA_ERROR_MAINCODE_TYPE code;

        public string description;

        /// <summary>
        /// XmlArray renames the wrapper to "sub-errorList", whose children are named "sub-error"; a
        /// null array writes no wrapper.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute("sub-errorList")]
        [System.Xml.Serialization.XmlArrayItemAttribute("sub-error", IsNullable=false)]
        public SUB_ERROR_TYPE[] suberrorList;

        /// <summary>
        /// Forwarding helpers for ERROR_TYPE, built on the same pattern as the other root classes
        /// here.
        /// </summary>
        public void Free() {
            Borland.Delphi.TObjectHelper.Free(this);
        }

        [return:Borland.Delphi.TAliasType(typeof(Borland.Delphi.ClassReference))]
        public Borland.Delphi.ClassReference ClassType() {
            return Borland.Delphi.TObjectHelper.ClassType(this);
        }

        [Borland.Delphi.TMethodAttribute(4u)]
        public static string ClassName(WebReference.ERROR_TYPE.ErrorDescriptor Self) {
            return Borland.Delphi.TObjectHelper.ClassName(Self);
        }

        [Borland.Delphi.TMethodAttribute(4u)]
        public static bool ClassNameIs(WebReference.ERROR_TYPE.ErrorDescriptor Self, 
            [System.Runtime.InteropServices.In()] string Name) {
            return Borland.Delphi.TObjectHelper.ClassNameIs(Self, Name);
        }

        [Borland.Delphi.TMethodAttribute(4u)]
        [return:Borland.Delphi.TAliasType(typeof(Borland.Delphi.ClassReference))]
        public static Borland.Delphi.ClassReference ClassParent(WebReference.ERROR_TYPE.ErrorDescriptor Self) {
            return Borland.Delphi.TObjectHelper.ClassParent(Self);
        }

        [Borland.Delphi.TMethodAttribute(4u)]
        public static System.Type ClassInfo(WebReference.ERROR_TYPE.ErrorDescriptor Self) {
            return Borland.Delphi.TObjectHelper.ClassInfo(Self);
        }

        [Borland.Delphi.TMethodAttribute(4u)]
        public static bool InheritsFrom(WebReference.ERROR_TYPE.ErrorDescriptor Self, 
            Borland.Delphi.ClassReference AClass) {
            return Borland.Delphi.TObjectHelper.InheritsFrom(Self, AClass);
        }

        [Borland.Delphi.TMethodAttribute(4u)]
        public static System.Reflection.MemberInfo MethodAddress(WebReference.ERROR_TYPE.ErrorDescriptor Self, 
            [System.Runtime.InteropServices.In()] string AName) {
            return Borland.Delphi.TObjectHelper.MethodAddress(Self, AName);
        }

        [Borland.Delphi.TMethodAttribute(4u)]
        public static string MethodName(WebReference.ERROR_TYPE.ErrorDescriptor Self, 
            System.Reflection.MemberInfo ACode) {
            return Borland.Delphi.TObjectHelper.MethodName(Self, ACode);
        }

        public object FieldAddress([System.Runtime.InteropServices.In()] string AName) {
            return Borland.Delphi.TObjectHelper.FieldAddress(this, AName);
        }

        public void Dispatch(ref object Message) {
            Borland.Delphi.TObjectHelper.Dispatch(this, ref Message);
        }
        [System.CLSCompliant(false)]
        [System.Runtime.InteropServices.ComVisible(false)]
        public class ErrorDescriptor:Borland.Delphi.ClassReference { 
            /// <summary>
            /// Returns an error with default enum values and null text and sub-error list.
            /// </summary>
            public override object CreateInstance () { return new ERROR_TYPE(); }
            public static ErrorDescriptor ErrorInstance;
            public ErrorDescriptor()
                : base()
            {
                base.FInstanceTypeHandle = typeof(ERROR_TYPE).TypeHandle;
            }
            static ErrorDescriptor()
            {
                // Shared ErrorDescriptor, created once.
                ErrorInstance = new ErrorDescriptor();
            }
        }
    }

    /// <summary>
    /// Detail under an ERROR_TYPE, written as each "sub-error" item inside "sub-errorList".
    /// </summary>
    [Borland.Delphi.TUnitName("WebReference.MFPCoreWS")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:schemas-sc-jp:mfp:osa-1-1")]
    public class SUB_ERROR_TYPE {
        /// <summary>
        /// Uses a sub-code enum separate from the main code enum in ERROR_TYPE.
        /// </summary>
        public E_OSA_ERROR_SUBCODE_TYPE code;

        public string description;

        /// <summary>
        /// Serialized as a "raw" element using RAW_DATA's own XML mapping.
        /// </summary>
        public RAW_DATA raw;

        /// <summary>
        /// Forwarding helpers for SUB_ERROR_TYPE, each a one-line call into TObjectHelper.
        /// </summary>
        public void Free() {
            Borland.Delphi.TObjectHelper.Free(this);
        }

        [return:Borland.Delphi.TAliasType(typeof(Borland.Delphi.ClassReference))]
        public Borland.Delphi.ClassReference ClassType() {
            return Borland.Delphi.TObjectHelper.ClassType(this);
        }

        [Borland.Delphi.TMethodAttribute(4u)]
        public static string ClassName(WebReference.SUB_ERROR_TYPE.SubErrorDescriptor Self) {
            return Borland.Delphi.TObjectHelper.ClassName(Self);
        }

        [Borland.Delphi.TMethodAttribute(4u)]
        public static bool ClassNameIs(WebReference.SUB_ERROR_TYPE.SubErrorDescriptor Self, 
            [System.Runtime.InteropServices.In()] string Name) {
            return Borland.Delphi.TObjectHelper.ClassNameIs(Self, Name);
        }

        [Borland.Delphi.TMethodAttribute(4u)]
        [return:Borland.Delphi.TAliasType(typeof(Borland.Delphi.ClassReference))]
        public static Borland.Delphi.ClassReference ClassParent(WebReference.SUB_ERROR_TYPE.SubErrorDescriptor Self) {
            return Borland.Delphi.TObjectHelper.ClassParent(Self);
        }

        [Borland.Delphi.TMethodAttribute(4u)]
        public static System.Type ClassInfo(WebReference.SUB_ERROR_TYPE.SubErrorDescriptor Self) {
            return Borland.Delphi.TObjectHelper.ClassInfo(Self);
        }

        [Borland.Delphi.TMethodAttribute(4u)]
        public static bool InheritsFrom(WebReference.SUB_ERROR_TYPE.SubErrorDescriptor Self, 
            Borland.Delphi.ClassReference AClass) {
            return Borland.Delphi.TObjectHelper.InheritsFrom(Self, AClass);
        }

        [Borland.Delphi.TMethodAttribute(4u)]
        public static System.Reflection.MemberInfo MethodAddress(WebReference.SUB_ERROR_TYPE.SubErrorDescriptor Self, 
            [System.Runtime.InteropServices.In()] string AName) {
            return Borland.Delphi.TObjectHelper.MethodAddress(Self, AName);
        }

        [Borland.Delphi.TMethodAttribute(4u)]
        public static string MethodName(WebReference.SUB_ERROR_TYPE.SubErrorDescriptor Self, 
            System.Reflection.MemberInfo ACode) {
            return Borland.Delphi.TObjectHelper.MethodName(Self, ACode);
        }

        public object FieldAddress([System.Runtime.InteropServices.In()] string AName) {
            return Borland.Delphi.TObjectHelper.FieldAddress(this, AName);
        }

        public void Dispatch(ref object Message) {
            Borland.Delphi.TObjectHelper.Dispatch(this, ref Message);
        }
        [System.CLSCompliant(false)]
        [System.Runtime.InteropServices.ComVisible(false)]
        public class SubErrorDescriptor:Borland.Delphi.ClassReference { 
            /// <summary>
            /// Returns a sub-error with a default code and null description and raw data.
            /// </summary>
            public override object CreateInstance () { return new SUB_ERROR_TYPE(); }
            public static SubErrorDescriptor SubErrorInstance;
            public SubErrorDescriptor()
                : base()
            {
                base.FInstanceTypeHandle = typeof(SUB_ERROR_TYPE).TypeHandle;
            }
            static SubErrorDescriptor()
            {
                // The last shared descriptor in this namespace, created once when
                // SubErrorDescriptor is first used.
                SubErrorInstance = new SubErrorDescriptor();
            }
        }
    }
}

#pragma warning restore 1591
