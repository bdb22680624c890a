/*
 * Defines the XML-serializable message types for a SOAP web service: a security header carrying a
 * license key and credentials, a nested access-control document, and an access-point value. The
 * access-control tree starts at ACL_DOC_TYPE and runs through repeated main features. Each feature
 * holds setting-constraint properties with boolean settings, and sub-features with boolean
 * details. All types are bound by XmlSerializer attributes to one XML namespace. Every class
 * except the header also has object-helper methods that forward to TObjectHelper, plus a nested
 * metaclass whose shared Default instance can create new objects of its outer type. Static
 * constructors chain so that the Units.MFPCoreWS static initializer runs before any of these types
 * is first used.
 */
namespace WebReference
{
    using System;
    using System.CodeDom.Compiler;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using Borland.Delphi;
    using WebReference.Units;

    /// <summary>
    /// Derives from SoapHeader, so the SOAP framework writes it into the envelope header rather
    /// than the body, with Security as its root element in the shared namespace; unlike the ACL
    /// types it has no forwarding helper methods.
    /// </summary>
    [TUnitName("WebReference.MFPCoreWS")]
    [XmlType(Namespace="urn:schemas-sc-jp:mfp:osa-1-1")]
    [XmlRoot("Security", Namespace="urn:schemas-sc-jp:mfp:osa-1-1", IsNullable=false)]
    public class SECURITY_SOAPHEADER_TYPE : System.Web.Services.Protocols.SoapHeader
    {
        /// <summary>
        /// Written as a license-key child element; a null string leaves the element out of the
        /// output instead of writing it empty.
        /// </summary>
        [XmlElement("license-key")]
        public string licensekey;
        /// <summary>
        /// With no XmlElement attribute the element name is the field name itself, so renaming this
        /// field changes the wire format.
        /// </summary>
        public CREDENTIALS_TYPE Credentials;

        /// <summary>
        /// Forces the Units.MFPCoreWS static initializer to run before this header type is first
        /// used; RunClassConstructor does nothing more if that initializer has already run.
        /// </summary>
        static SECURITY_SOAPHEADER_TYPE()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Units.MFPCoreWS).TypeHandle);
        }

        /// <summary>
        /// Runtime class reference for the header type: it records the header's type handle and can
        /// build new headers through its shared Default instance without naming the type at the
        /// call site.
        /// </summary>
        [CLSCompliant(false), ComVisible(false)]
        public class SecurityHeaderMetaclass : ClassReference
        {
            /// <summary>
            /// Set once by the static constructor below and shared by every caller.
            /// </summary>
            public static SECURITY_SOAPHEADER_TYPE.SecurityHeaderMetaclass Default;

            public SecurityHeaderMetaclass()
            {
                // Stores the outer type's handle in the inherited FInstanceTypeHandle field; this
                // is how the metaclass identifies which class it stands for.
                this.FInstanceTypeHandle = typeof(SECURITY_SOAPHEADER_TYPE).TypeHandle;
            }

            static SecurityHeaderMetaclass()
            {
                // Default is assigned first, then the outer type's static constructor is forced,
                // and that constructor in turn forces the unit initializer, so touching Default
                // initializes the whole chain.
                Default = new SECURITY_SOAPHEADER_TYPE.SecurityHeaderMetaclass();
                RuntimeHelpers.RunClassConstructor(typeof(SECURITY_SOAPHEADER_TYPE).TypeHandle);
            }

            /// <summary>
            /// Returns a fresh header with both fields null; it is virtual so a derived metaclass
            /// can return a derived header type.
            /// </summary>
            public virtual object CreateInstance()
            {
                return new SECURITY_SOAPHEADER_TYPE();
            }
        }
    }

    /// <summary>
    /// Root of the access-control document: user info plus the list of main features; its XML type
    /// name defaults to the class name because none is given.
    /// </summary>
    [XmlType(Namespace="urn:schemas-sc-jp:mfp:osa-1-1"), TUnitName("WebReference.MFPCoreWS")]
    public class ACL_DOC_TYPE
    {
        /// <summary>
        /// Mapped to a user-info element; it stays null when that element is absent.
        /// </summary>
        [XmlElement("user-info")]
        public CREDENTIALS_BASE_TYPE userinfo;
        /// <summary>
        /// XmlElement on an array flattens it: each feature becomes a repeated mfp-feature element
        /// directly under this one with no wrapper, and a null or empty array writes none.
        /// </summary>
        [XmlElement("mfp-feature")]
        public ACL_MAIN_FEATURE_TYPE[] mfpfeature;

        /// <summary>
        /// Forwards to TObjectHelper, as does every helper method below; none of them touches the
        /// serialized fields directly.
        /// </summary>
        public void Free()
        {
            TObjectHelper.Free(this);
        }

        [return: TAliasType(typeof(ClassReference))]
        public ClassReference ClassType()
        {
            // Returns the class reference TObjectHelper computes for this instance.
            return TObjectHelper.ClassType(this);
        }

        /// <summary>
        /// Class-level helpers like this one are static and take the metaclass as an explicit Self
        /// argument, so they can be called with AclDocMetaclass.Default without any ACL_DOC_TYPE
        /// instance.
        /// </summary>
        [TMethodAttribute(4u)]
        public static string ClassName(ACL_DOC_TYPE.AclDocMetaclass Self)
        {
            return TObjectHelper.ClassName(Self);
        }

        [TMethodAttribute(4u)]
        public static bool ClassNameIs(ACL_DOC_TYPE.AclDocMetaclass Self, [In] string Name)
        {
            return TObjectHelper.ClassNameIs(Self, Name);
        }

        [TMethodAttribute(4u)]
        [return: TAliasType(typeof(ClassReference))]
        public static ClassReference ClassParent(ACL_DOC_TYPE.AclDocMetaclass Self)
        {
            return TObjectHelper.ClassParent(Self);
        }

        [TMethodAttribute(4u)]
        public static Type ClassInfo(ACL_DOC_TYPE.AclDocMetaclass Self)
        {
            return TObjectHelper.ClassInfo(Self);
        }

        [TMethodAttribute(4u)]
        public static bool InheritsFrom(ACL_DOC_TYPE.AclDocMetaclass Self, ClassReference AClass)
        {
            return TObjectHelper.InheritsFrom(Self, AClass);
        }

        /// <summary>
        /// Passes the name and metaclass to TObjectHelper and returns the MemberInfo it produces;
        /// MethodName below takes such a MemberInfo back in.
        /// </summary>
        [TMethodAttribute(4u)]
        public static MemberInfo MethodAddress(ACL_DOC_TYPE.AclDocMetaclass Self, [In] string AName)
        {
            return TObjectHelper.MethodAddress(Self, AName);
        }

        [TMethodAttribute(4u)]
        public static string MethodName(ACL_DOC_TYPE.AclDocMetaclass Self, MemberInfo ACode)
        {
            return TObjectHelper.MethodName(Self, ACode);
        }

        /// <summary>
        /// Instance-level counterpart to the static lookups: it passes this object and the field
        /// name to TObjectHelper.
        /// </summary>
        public object FieldAddress([In] string AName)
        {
            return TObjectHelper.FieldAddress(this, AName);
        }

        /// <summary>
        /// Message is passed by ref so TObjectHelper's dispatch can replace the caller's object.
        /// </summary>
        public void Dispatch(ref object Message)
        {
            TObjectHelper.Dispatch(this, ref Message);
        }

        /// <summary>
        /// Same chaining as the header: the unit initializer is forced before this type's first
        /// use.
        /// </summary>
        static ACL_DOC_TYPE()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Units.MFPCoreWS).TypeHandle);
        }

        /// <summary>
        /// Metaclass for ACL_DOC_TYPE; its Default instance is what the static class methods above
        /// expect as Self.
        /// </summary>
        [CLSCompliant(false), ComVisible(false)]
        public class AclDocMetaclass : ClassReference
        {
            public static ACL_DOC_TYPE.AclDocMetaclass Default;

            public AclDocMetaclass()
            {
                this.FInstanceTypeHandle = typeof(ACL_DOC_TYPE).TypeHandle;
            }

            static AclDocMetaclass()
            {
                Default = new ACL_DOC_TYPE.AclDocMetaclass();
                RuntimeHelpers.RunClassConstructor(typeof(ACL_DOC_TYPE).TypeHandle);
            }

            public virtual object CreateInstance()
            {
                // The new document has null user info and a null feature array.
                return new ACL_DOC_TYPE();
            }
        }
    }

    /// <summary>
    /// One mfp-feature entry: a name and an allow flag as attributes, a list of setting
    /// constraints, and a list of sub-features.
    /// </summary>
    [XmlType(Namespace="urn:schemas-sc-jp:mfp:osa-1-1"), TUnitName("WebReference.MFPCoreWS")]
    public class ACL_MAIN_FEATURE_TYPE
    {
        /// <summary>
        /// XmlArray plus XmlArrayItem wraps the list: one setting-constraints element holding a
        /// property element per entry, and null entries are skipped instead of being written as
        /// nil.
        /// </summary>
        [XmlArray("setting-constraints"), XmlArrayItem("property", IsNullable=false)]
        public ACL_PROPERTY_TYPE[] settingconstraints;
        /// <summary>
        /// Flattened like mfp-feature: repeated sub-feature elements with no wrapper.
        /// </summary>
        [XmlElement("sub-feature")]
        public ACL_SUB_FEATURE_TYPE[] subfeature;
        /// <summary>
        /// Written as the sys-name attribute; a null value omits the attribute.
        /// </summary>
        [XmlAttribute("sys-name")]
        public string sysname;
        /// <summary>
        /// A bool attribute with no matching Specified field is always written, so an unset flag
        /// goes out as allow="false", and an absent attribute on input also reads as false.
        /// </summary>
        [XmlAttribute]
        public bool allow;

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
        /// Expects AclMainFeatureMetaclass.Default, or another instance of that metaclass, as Self.
        /// </summary>
        [TMethodAttribute(4u)]
        public static string ClassName(ACL_MAIN_FEATURE_TYPE.AclMainFeatureMetaclass Self)
        {
            return TObjectHelper.ClassName(Self);
        }

        [TMethodAttribute(4u)]
        public static bool ClassNameIs(ACL_MAIN_FEATURE_TYPE.AclMainFeatureMetaclass Self, [In] string Name)
        {
            return TObjectHelper.ClassNameIs(Self, Name);
        }

        [TMethodAttribute(4u)]
        [return: TAliasType(typeof(ClassReference))]
        public static ClassReference ClassParent(ACL_MAIN_FEATURE_TYPE.AclMainFeatureMetaclass Self)
        {
            return TObjectHelper.ClassParent(Self);
        }

        [TMethodAttribute(4u)]
        public static Type ClassInfo(ACL_MAIN_FEATURE_TYPE.AclMainFeatureMetaclass Self)
        {
            return TObjectHelper.ClassInfo(Self);
        }

        [TMethodAttribute(4u)]
        public static bool InheritsFrom(ACL_MAIN_FEATURE_TYPE.AclMainFeatureMetaclass Self, ClassReference AClass)
        {
            return TObjectHelper.InheritsFrom(Self, AClass);
        }

        [TMethodAttribute(4u)]
        public static MemberInfo MethodAddress(ACL_MAIN_FEATURE_TYPE.AclMainFeatureMetaclass Self, [In] string AName)
        {
            return TObjectHelper.MethodAddress(Self, AName);
        }

        [TMethodAttribute(4u)]
        public static string MethodName(ACL_MAIN_FEATURE_TYPE.AclMainFeatureMetaclass Self, MemberInfo ACode)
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
        /// Forces the unit initializer before this feature type is used, like the other data types
        /// here.
        /// </summary>
        static ACL_MAIN_FEATURE_TYPE()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Units.MFPCoreWS).TypeHandle);
        }

        [CLSCompliant(false), ComVisible(false)]
        public class AclMainFeatureMetaclass : ClassReference
        {
            public static ACL_MAIN_FEATURE_TYPE.AclMainFeatureMetaclass Default;

            public AclMainFeatureMetaclass()
            {
                this.FInstanceTypeHandle = typeof(ACL_MAIN_FEATURE_TYPE).TypeHandle;
            }

            /// <summary>
            /// Default is assigned before the outer type's initializer, and through it the unit
            /// initializer, is forced.
            /// </summary>
            static AclMainFeatureMetaclass()
            {
                Default = new ACL_MAIN_FEATURE_TYPE.AclMainFeatureMetaclass();
                RuntimeHelpers.RunClassConstructor(typeof(ACL_MAIN_FEATURE_TYPE).TypeHandle);
            }

            public virtual object CreateInstance()
            {
                // A new feature has a null name, null arrays and allow set to false.
                return new ACL_MAIN_FEATURE_TYPE();
            }
        }
    }

    /// <summary>
    /// A property entry inside setting-constraints: its sys-name and the list of boolean settings
    /// that apply under it.
    /// </summary>
    [XmlType(Namespace="urn:schemas-sc-jp:mfp:osa-1-1"), TUnitName("WebReference.MFPCoreWS")]
    public class ACL_PROPERTY_TYPE
    {
        /// <summary>
        /// Flattened: each entry is a setting element placed directly inside the property element.
        /// </summary>
        [XmlElement("setting")]
        public ACL_SETTING_TYPE[] setting;
        [XmlAttribute("sys-name")]
        public string sysname;

        public void Free()
        {
            TObjectHelper.Free(this);
        }

        [return: TAliasType(typeof(ClassReference))]
        public ClassReference ClassType()
        {
            return TObjectHelper.ClassType(this);
        }

        [TMethodAttribute(4u)]
        public static string ClassName(ACL_PROPERTY_TYPE.AclPropertyMetaclass Self)
        {
            return TObjectHelper.ClassName(Self);
        }

        [TMethodAttribute(4u)]
        public static bool ClassNameIs(ACL_PROPERTY_TYPE.AclPropertyMetaclass Self, [In] string Name)
        {
            return TObjectHelper.ClassNameIs(Self, Name);
        }

        [TMethodAttribute(4u)]
        [return: TAliasType(typeof(ClassReference))]
        public static ClassReference ClassParent(ACL_PROPERTY_TYPE.AclPropertyMetaclass Self)
        {
            return TObjectHelper.ClassParent(Self);
        }

        [TMethodAttribute(4u)]
        public static Type ClassInfo(ACL_PROPERTY_TYPE.AclPropertyMetaclass Self)
        {
            return TObjectHelper.ClassInfo(Self);
        }

        [TMethodAttribute(4u)]
        public static bool InheritsFrom(ACL_PROPERTY_TYPE.AclPropertyMetaclass Self, ClassReference AClass)
        {
            return TObjectHelper.InheritsFrom(Self, AClass);
        }

        [TMethodAttribute(4u)]
        public static MemberInfo MethodAddress(ACL_PROPERTY_TYPE.AclPropertyMetaclass Self, [In] string AName)
        {
            return TObjectHelper.MethodAddress(Self, AName);
        }

        [TMethodAttribute(4u)]
        public static string MethodName(ACL_PROPERTY_TYPE.AclPropertyMetaclass Self, MemberInfo ACode)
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

        static ACL_PROPERTY_TYPE()
        {
            // Chains to the unit initializer before the property type is first used.
            RuntimeHelpers.RunClassConstructor(typeof(Units.MFPCoreWS).TypeHandle);
        }

        [ComVisible(false), CLSCompliant(false)]
        public class AclPropertyMetaclass : ClassReference
        {
            public static ACL_PROPERTY_TYPE.AclPropertyMetaclass Default;

            public AclPropertyMetaclass()
            {
                this.FInstanceTypeHandle = typeof(ACL_PROPERTY_TYPE).TypeHandle;
            }

            static AclPropertyMetaclass()
            {
                Default = new ACL_PROPERTY_TYPE.AclPropertyMetaclass();
                RuntimeHelpers.RunClassConstructor(typeof(ACL_PROPERTY_TYPE).TypeHandle);
            }

            public virtual object CreateInstance()
            {
                // Returns a property with a null name and no settings array.
                return new ACL_PROPERTY_TYPE();
            }
        }
    }

    /// <summary>
    /// A named boolean setting whose value is carried as the element's text content rather than as
    /// an attribute.
    /// </summary>
    [XmlType(Namespace="urn:schemas-sc-jp:mfp:osa-1-1"), TUnitName("WebReference.MFPCoreWS")]
    public class ACL_SETTING_TYPE
    {
        [XmlAttribute("sys-name")]
        public string sysname;
        /// <summary>
        /// XmlText on a bool writes the text true or false; on input xs:boolean also accepts 1 and
        /// 0, while empty or other text makes deserialization throw.
        /// </summary>
        [XmlText]
        public bool Value;

        public void Free()
        {
            TObjectHelper.Free(this);
        }

        [return: TAliasType(typeof(ClassReference))]
        public ClassReference ClassType()
        {
            return TObjectHelper.ClassType(this);
        }

        [TMethodAttribute(4u)]
        public static string ClassName(ACL_SETTING_TYPE.AclSettingMetaclass Self)
        {
            return TObjectHelper.ClassName(Self);
        }

        [TMethodAttribute(4u)]
        public static bool ClassNameIs(ACL_SETTING_TYPE.AclSettingMetaclass Self, [In] string Name)
        {
            return TObjectHelper.ClassNameIs(Self, Name);
        }

        [TMethodAttribute(4u)]
        [return: TAliasType(typeof(ClassReference))]
        public static ClassReference ClassParent(ACL_SETTING_TYPE.AclSettingMetaclass Self)
        {
            return TObjectHelper.ClassParent(Self);
        }

        [TMethodAttribute(4u)]
        public static Type ClassInfo(ACL_SETTING_TYPE.AclSettingMetaclass Self)
        {
            return TObjectHelper.ClassInfo(Self);
        }

        [TMethodAttribute(4u)]
        public static bool InheritsFrom(ACL_SETTING_TYPE.AclSettingMetaclass Self, ClassReference AClass)
        {
            return TObjectHelper.InheritsFrom(Self, AClass);
        }

        [TMethodAttribute(4u)]
        public static MemberInfo MethodAddress(ACL_SETTING_TYPE.AclSettingMetaclass Self, [In] string AName)
        {
            return TObjectHelper.MethodAddress(Self, AName);
        }

        [TMethodAttribute(4u)]
        public static string MethodName(ACL_SETTING_TYPE.AclSettingMetaclass Self, MemberInfo ACode)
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

        static ACL_SETTING_TYPE()
        {
            // Same unit-initializer chaining as the other types.
            RuntimeHelpers.RunClassConstructor(typeof(Units.MFPCoreWS).TypeHandle);
        }

        /// <summary>
        /// Metaclass for settings; the static helpers of ACL_SETTING_TYPE take its Default as Self.
        /// </summary>
        [CLSCompliant(false), ComVisible(false)]
        public class AclSettingMetaclass : ClassReference
        {
            public static ACL_SETTING_TYPE.AclSettingMetaclass Default;

            public AclSettingMetaclass()
            {
                this.FInstanceTypeHandle = typeof(ACL_SETTING_TYPE).TypeHandle;
            }

            static AclSettingMetaclass()
            {
                Default = new ACL_SETTING_TYPE.AclSettingMetaclass();
                RuntimeHelpers.RunClassConstructor(typeof(ACL_SETTING_TYPE).TypeHandle);
            }

            public virtual object CreateInstance()
            {
                // A new setting has a null name and Value false, so serializing it unchanged
                // writes the text false.
                return new ACL_SETTING_TYPE();
            }
        }
    }

    /// <summary>
    /// A sub-feature under a main feature, with its own name, its own allow flag and a list of
    /// boolean details.
    /// </summary>
    [XmlType(Namespace="urn:schemas-sc-jp:mfp:osa-1-1"), TUnitName("WebReference.MFPCoreWS")]
    public class ACL_SUB_FEATURE_TYPE
    {
        /// <summary>
        /// With XmlArrayItem but no XmlArray, the wrapper element takes the field name, details,
        /// and holds one detail element per entry, so renaming the field renames the wrapper.
        /// </summary>
        [XmlArrayItem("detail", IsNullable=false)]
        public ACL_DETAIL_TYPE[] details;
        [XmlAttribute("sys-name")]
        public string sysname;
        /// <summary>
        /// Always written, like the main feature's flag, because bool has no omitted state here.
        /// </summary>
        [XmlAttribute]
        public bool allow;

        public void Free()
        {
            TObjectHelper.Free(this);
        }

        [return: TAliasType(typeof(ClassReference))]
        public ClassReference ClassType()
        {
            return TObjectHelper.ClassType(this);
        }

        [TMethodAttribute(4u)]
        public static string ClassName(ACL_SUB_FEATURE_TYPE.AclSubFeatureMetaclass Self)
        {
            return TObjectHelper.ClassName(Self);
        }

        [TMethodAttribute(4u)]
        public static bool ClassNameIs(ACL_SUB_FEATURE_TYPE.AclSubFeatureMetaclass Self, [In] string Name)
        {
            return TObjectHelper.ClassNameIs(Self, Name);
        }

        [TMethodAttribute(4u)]
        [return: TAliasType(typeof(ClassReference))]
        public static ClassReference ClassParent(ACL_SUB_FEATURE_TYPE.AclSubFeatureMetaclass Self)
        {
            return TObjectHelper.ClassParent(Self);
        }

        [TMethodAttribute(4u)]
        public static Type ClassInfo(ACL_SUB_FEATURE_TYPE.AclSubFeatureMetaclass Self)
        {
            return TObjectHelper.ClassInfo(Self);
        }

        [TMethodAttribute(4u)]
        public static bool InheritsFrom(ACL_SUB_FEATURE_TYPE.AclSubFeatureMetaclass Self, ClassReference AClass)
        {
            return TObjectHelper.InheritsFrom(Self, AClass);
        }

        [TMethodAttribute(4u)]
        public static MemberInfo MethodAddress(ACL_SUB_FEATURE_TYPE.AclSubFeatureMetaclass Self, [In] string AName)
        {
            return TObjectHelper.MethodAddress(Self, AName);
        }

        [TMethodAttribute(4u)]
        public static string MethodName(ACL_SUB_FEATURE_TYPE.AclSubFeatureMetaclass Self, MemberInfo ACode)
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

        static ACL_SUB_FEATURE_TYPE()
        {
            // Forces the unit initializer before the sub-feature type is first used.
            RuntimeHelpers.RunClassConstructor(typeof(Units.MFPCoreWS).TypeHandle);
        }

        [CLSCompliant(false), ComVisible(false)]
        public class AclSubFeatureMetaclass : ClassReference
        {
            public static ACL_SUB_FEATURE_TYPE.AclSubFeatureMetaclass Default;

            public AclSubFeatureMetaclass()
            {
                this.FInstanceTypeHandle = typeof(ACL_SUB_FEATURE_TYPE).TypeHandle;
            }

            static AclSubFeatureMetaclass()
            {
                Default = new ACL_SUB_FEATURE_TYPE.AclSubFeatureMetaclass();
                RuntimeHelpers.RunClassConstructor(typeof(ACL_SUB_FEATURE_TYPE).TypeHandle);
            }

            public virtual object CreateInstance()
            {
                // The new sub-feature has a null name, a null details array and allow set to
                // false.
                return new ACL_SUB_FEATURE_TYPE();
            }
        }
    }

    /// <summary>
    /// Same shape as ACL_SETTING_TYPE, a sys-name attribute plus boolean text, but used for the
    /// detail entries of a sub-feature.
    /// </summary>
    [XmlType(Namespace="urn:schemas-sc-jp:mfp:osa-1-1"), TUnitName("WebReference.MFPCoreWS")]
    public class ACL_DETAIL_TYPE
    {
        [XmlAttribute("sys-name")]
        public string sysname;
        /// <summary>
        /// Parsed like a setting's value: a detail whose text is 1 yields true, text 0 yields
        /// false, and text yes fails.
        /// </summary>
        [XmlText]
        public bool Value;

        public void Free()
        {
            TObjectHelper.Free(this);
        }

        [return: TAliasType(typeof(ClassReference))]
        public ClassReference ClassType()
        {
            return TObjectHelper.ClassType(this);
        }

        [TMethodAttribute(4u)]
        public static string ClassName(ACL_DETAIL_TYPE.AclDetailMetaclass Self)
        {
            return TObjectHelper.ClassName(Self);
        }

        [TMethodAttribute(4u)]
        public static bool ClassNameIs(ACL_DETAIL_TYPE.AclDetailMetaclass Self, [In] string Name)
        {
            return TObjectHelper.ClassNameIs(Self, Name);
        }

        [TMethodAttribute(4u)]
        [return: TAliasType(typeof(ClassReference))]
        public static ClassReference ClassParent(ACL_DETAIL_TYPE.AclDetailMetaclass Self)
        {
            return TObjectHelper.ClassParent(Self);
        }

        [TMethodAttribute(4u)]
        public static Type ClassInfo(ACL_DETAIL_TYPE.AclDetailMetaclass Self)
        {
            return TObjectHelper.ClassInfo(Self);
        }

        [TMethodAttribute(4u)]
        public static bool InheritsFrom(ACL_DETAIL_TYPE.AclDetailMetaclass Self, ClassReference AClass)
        {
            return TObjectHelper.InheritsFrom(Self, AClass);
        }

        [TMethodAttribute(4u)]
        public static MemberInfo MethodAddress(ACL_DETAIL_TYPE.AclDetailMetaclass Self, [In] string AName)
        {
            return TObjectHelper.MethodAddress(Self, AName);
        }

        [TMethodAttribute(4u)]
        public static string MethodName(ACL_DETAIL_TYPE.AclDetailMetaclass Self, MemberInfo ACode)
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

        static ACL_DETAIL_TYPE()
        {
            // Chains to the unit initializer like the other data types.
            RuntimeHelpers.RunClassConstructor(typeof(Units.MFPCoreWS).TypeHandle);
        }

        [ComVisible(false), CLSCompliant(false)]
        public class AclDetailMetaclass : ClassReference
        {
            public static ACL_DETAIL_TYPE.AclDetailMetaclass Default;

            public AclDetailMetaclass()
            {
                this.FInstanceTypeHandle = typeof(ACL_DETAIL_TYPE).TypeHandle;
            }

            static AclDetailMetaclass()
            {
                // Default is set first, then the detail type's own initializer is forced.
                Default = new ACL_DETAIL_TYPE.AclDetailMetaclass();
                RuntimeHelpers.RunClassConstructor(typeof(ACL_DETAIL_TYPE).TypeHandle);
            }

            public virtual object CreateInstance()
            {
                return new ACL_DETAIL_TYPE();
            }
        }
    }

    /// <summary>
    /// Pairs a string text value with a URLType attribute of the E_ADDRESSPOINT_TYPE enumeration.
    /// </summary>
    [XmlType(Namespace="urn:schemas-sc-jp:mfp:osa-1-1"), TUnitName("WebReference.MFPCoreWS")]
    public class ACCESS_POINT_TYPE
    {
        /// <summary>
        /// An enum field is a value type with no Specified companion, so URLType is always written,
        /// and it is the enumeration's zero value when never set.
        /// </summary>
        [XmlAttribute]
        public E_ADDRESSPOINT_TYPE URLType;
        /// <summary>
        /// Becomes the element's text content; a null string writes an element with no text.
        /// </summary>
        [XmlText]
        public string Value;

        public void Free()
        {
            TObjectHelper.Free(this);
        }

        [return: TAliasType(typeof(ClassReference))]
        public ClassReference ClassType()
        {
            return TObjectHelper.ClassType(this);
        }

        [TMethodAttribute(4u)]
        public static string ClassName(ACCESS_POINT_TYPE.AccessPointMetaclass Self)
        {
            return TObjectHelper.ClassName(Self);
        }

        [TMethodAttribute(4u)]
        public static bool ClassNameIs(ACCESS_POINT_TYPE.AccessPointMetaclass Self, [In] string Name)
        {
            return TObjectHelper.ClassNameIs(Self, Name);
        }

        [TMethodAttribute(4u)]
        [return: TAliasType(typeof(ClassReference))]
        public static ClassReference ClassParent(ACCESS_POINT_TYPE.AccessPointMetaclass Self)
        {
            return TObjectHelper.ClassParent(Self);
        }

        [TMethodAttribute(4u)]
        public static Type ClassInfo(ACCESS_POINT_TYPE.AccessPointMetaclass Self)
        {
            return TObjectHelper.ClassInfo(Self);
        }

        [TMethodAttribute(4u)]
        public static bool InheritsFrom(ACCESS_POINT_TYPE.AccessPointMetaclass Self, ClassReference AClass)
        {
            return TObjectHelper.InheritsFrom(Self, AClass);
        }

        [TMethodAttribute(4u)]
        public static MemberInfo MethodAddress(ACCESS_POINT_TYPE.AccessPointMetaclass Self, [In] string AName)
        {
            return TObjectHelper.MethodAddress(Self, AName);
        }

        [TMethodAttribute(4u)]
        public static string MethodName(ACCESS_POINT_TYPE.AccessPointMetaclass Self, MemberInfo ACode)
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

        static ACCESS_POINT_TYPE()
        {
            // Forces the unit initializer before the access-point type is first used.
            RuntimeHelpers.RunClassConstructor(typeof(Units.MFPCoreWS).TypeHandle);
        }

        [ComVisible(false), CLSCompliant(false)]
        public class AccessPointMetaclass : ClassReference
        {
            public static ACCESS_POINT_TYPE.AccessPointMetaclass Default;

            public AccessPointMetaclass()
            {
                this.FInstanceTypeHandle = typeof(ACCESS_POINT_TYPE).TypeHandle;
            }

            /// <summary>
            /// Creates the shared Default instance, then forces ACCESS_POINT_TYPE's own
            /// initializer.
            /// </summary>
            static AccessPointMetaclass()
            {
                Default = new ACCESS_POINT_TYPE.AccessPointMetaclass();
                RuntimeHelpers.RunClassConstructor(typeof(ACCESS_POINT_TYPE).TypeHandle);
            }

            public virtual object CreateInstance()
            {
                // Returns an access point with a null Value and the zero URLType.
                return new ACCESS_POINT_TYPE();
            }
        }
    }
}
