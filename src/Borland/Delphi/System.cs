/*
 * Gives each .NET type one metaclass object and runs Delphi's TObject class operations on it by
 * reflection. ClassOf finds the singleton a type declares as a nested ClassReference, or makes a
 * plain one, and caches it in a lock-guarded dictionary. ClassType and ClassParent go through
 * ClassOf, so callers comparing metaclasses see one instance per type. Dispatch hands a message
 * record to the method whose MessageMethodAttribute ID equals its Msg, converting between overlaid
 * record types both ways, and falls back to DefaultHandler. The rest of the code holds booleans of
 * the Windows and COM sizes and attributes that tag values with their Delphi types.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Borland.Delphi
{
    /// <summary>Base of every metaclass: the class it stands for, its parent class and a factory.</summary>
    [TUnitName("Borland.Delphi.System")]
    public class ClassReference
    {
        /// <summary>
        /// Handle of the class this metaclass stands for. InstanceType resolves it, and every other
        /// member goes through InstanceType, so it must be set first, as the nested metaclass
        /// constructors and ClassOf do.
        /// </summary>
        protected internal RuntimeTypeHandle FInstanceTypeHandle;
        /// <summary>
        /// When set, ClassParent returns it instead of the metaclass of the .NET base type.
        /// </summary>
        protected internal ClassReference FClassParent;

        public ClassReference()
        {
        }

        public Type InstanceType()
        {
            return Type.GetTypeFromHandle(FInstanceTypeHandle);
        }

        public virtual object CreateInstance()
        {
            // The true argument also lets a non-public parameterless constructor run.
            return Activator.CreateInstance(InstanceType(), true);
        }

        /// <summary>The virtual constructor of component classes: an instance owned by AOwner.</summary>
        public virtual object CreateInstance(System.ComponentModel.Component AOwner)
        {
            // Activator picks the constructor whose one parameter accepts AOwner. A class without
            // such a constructor gets a MissingMethodException instead.
            return Activator.CreateInstance(InstanceType(), AOwner);
        }

        /// <summary>
        /// Both forward to the virtual CreateInstance overloads, so a derived metaclass that
        /// overrides those also changes what these return.
        /// </summary>
        public virtual object __n44d8890f883820620ec58307(System.ComponentModel.Component AOwner) => CreateInstance(AOwner);
        public virtual object __n44d8890f883820620ec58307() => CreateInstance();
    }

    /// <summary>The TObject methods that every class of the RTL and VCL hands on to.</summary>
    [TUnitName("Borland.Delphi.System")]
    public static class TObjectHelper
    {
        /// <summary>
        /// One metaclass per type, shared by all threads and guarded by locking the dictionary
        /// itself.
        /// </summary>
        private static readonly Dictionary<Type, ClassReference> FClasses = new Dictionary<Type, ClassReference>();
        private const BindingFlags AllMembers = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

        /// <summary>
        /// Does nothing for null or for an object that is not IDisposable.
        /// </summary>
        public static void Free(object Self)
        {
            (Self as IDisposable)?.Dispose();
        }

        public static ClassReference ClassType(object Self)
        {
            return Self == null ? null : ClassOf(Self.GetType());
        }

        /// <summary>The metaclass of a type: the singleton of its own nested metaclass, or a plain one made here.</summary>
        public static ClassReference ClassOf(Type AType)
        {
            // The lock covers only the lookups. The reflection scan and the class constructors it
            // runs happen outside it, so two threads may both scan the same type; the second lock
            // below keeps whichever result was stored first.
            lock (FClasses)
            {
                if (FClasses.TryGetValue(AType, out ClassReference Result))
                    return Result;
            }
            ClassReference Found = null;
            foreach (Type Nested in AType.GetNestedTypes(BindingFlags.Public | BindingFlags.NonPublic))
            {
                // Only closed nested types deriving from ClassReference count. An open generic one
                // is skipped, since its static fields can't be read without type arguments.
                if (!typeof(ClassReference).IsAssignableFrom(Nested) || Nested.ContainsGenericParameters)
                    continue;
                // Running the class constructor first fills static fields such as
                // SubrangeAttributeClass.Instance before they are read. A nested singleton whose
                // InstanceType is some other type is passed over.
                RuntimeHelpers.RunClassConstructor(Nested.TypeHandle);
                foreach (FieldInfo Field in Nested.GetFields(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.DeclaredOnly))
                    if (Field.GetValue(null) is ClassReference Meta && Meta.InstanceType() == AType)
                        Found = Meta;
                if (Found != null)
                    break;
            }
            // A plain metaclass has no FClassParent, so ClassParent falls back to the .NET base
            // type.
            if (Found == null)
                Found = new ClassReference { FInstanceTypeHandle = AType.TypeHandle };
            lock (FClasses)
            {
                if (!FClasses.ContainsKey(AType))
                    FClasses[AType] = Found;
                // Reading back from the dictionary, rather than returning Found, gives every
                // racing caller the instance stored first.
                return FClasses[AType];
            }
        }

        public static string ClassName(ClassReference Self)
        {
            return Self.InstanceType().Name;
        }

        public static bool ClassNameIs(ClassReference Self, string Name)
        {
            // Compares the short .NET type name, without namespace, ignoring case: a type named
            // TObject matches "tobject".
            return string.Equals(ClassName(Self), Name, StringComparison.OrdinalIgnoreCase);
        }

        public static ClassReference ClassParent(ClassReference Self)
        {
            if (Self.FClassParent != null)
                return Self.FClassParent;
            Type Parent = Self.InstanceType().BaseType;
            return Parent == null ? null : ClassOf(Parent);
        }

        public static Type ClassInfo(ClassReference Self)
        {
            return Self.InstanceType();
        }

        public static bool InheritsFrom(ClassReference Self, ClassReference AClass)
        {
            // IsAssignableFrom also accepts the class itself and interfaces it implements, so a
            // class inherits from itself. A null AClass gives false.
            return AClass != null && AClass.InstanceType().IsAssignableFrom(Self.InstanceType());
        }

        public static MemberInfo MethodAddress(ClassReference Self, string AName)
        {
            // Takes the first method with that name in any case, instance or static, in the order
            // reflection returns them, so among overloads the one picked is not fixed. Private
            // methods of base classes are not searched.
            foreach (MethodInfo Method in Self.InstanceType().GetMethods(AllMembers))
                if (string.Equals(Method.Name, AName, StringComparison.OrdinalIgnoreCase))
                    return Method;
            return null;
        }

        public static string MethodName(ClassReference Self, MemberInfo ACode)
        {
            return ACode == null ? "" : ACode.Name;
        }

        public static object FieldAddress(object Self, string AName)
        {
            for (Type T = Self.GetType(); T != null; T = T.BaseType)
            {
                // DeclaredOnly combined with the walk up the base types is what finds private
                // fields declared by a base class. The nearest declaring class wins, and the
                // result is a FieldInfo, not an address.
                FieldInfo Field = T.GetField(AName, AllMembers | BindingFlags.DeclaredOnly | BindingFlags.IgnoreCase);
                if (Field != null)
                    return Field;
            }
            return null;
        }

        /// <summary>Calls the method marked [MessageMethod(id)] for the message's Msg, or DefaultHandler.</summary>
        public static void Dispatch(object Self, ref object Message)
        {
            // The message ID comes from a field named Msg on the record. Without one, no handler
            // is searched and DefaultHandler gets the message.
            object Id = Message.GetType().GetField("Msg")?.GetValue(Message);
            if (Id != null)
            {
                int Msg = Convert.ToInt32(Id);
                // Derived classes are searched before their bases, so an override handler for the
                // same ID wins. Only the first match runs, and the return skips DefaultHandler.
                for (Type T = Self.GetType(); T != null; T = T.BaseType)
                    foreach (MethodInfo Method in T.GetMethods(AllMembers | BindingFlags.DeclaredOnly))
                    {
                        MessageMethodAttribute Attr = Method.GetCustomAttribute<MessageMethodAttribute>();
                        if (Attr == null || Attr.ID != Msg)
                            continue;
                        // The handler takes the record by ref, so GetElementType gives the record
                        // type behind the reference. For a by-value parameter it gives null, and
                        // MessageAs passes the message unconverted.
                        Type ParamType = Method.GetParameters()[0].ParameterType.GetElementType();
                        object[] Args = { MessageAs(Message, ParamType) };
                        Method.Invoke(Self, Args);
                        // Converts the possibly changed argument back to the caller's record type,
                        // so the ref parameter sees the handler's writes.
                        Message = MessageAs(Args[0], Message.GetType());
                        return;
                    }
            }
            // Looked up by name on the runtime type. If there is none, the message is left as it
            // was.
            MethodInfo Default = Self.GetType().GetMethod("DefaultHandler", AllMembers);
            if (Default != null)
            {
                object[] Args = { Message };
                Default.Invoke(Self, Args);
                Message = Args[0];
            }
        }

        /// <summary>Message records overlay one another: one is read as another through the conversion it declares.</summary>
        private static object MessageAs(object Message, Type AType)
        {
            if (AType == null || AType.IsInstanceOfType(Message))
                return Message;
            // Looks first for a conversion operator declared on the target type that accepts the
            // message. Then it looks for one on the message's own type, matched on its return type
            // alone. With neither, the message comes back unchanged.
            foreach (MethodInfo Cast in AType.GetMethods(BindingFlags.Public | BindingFlags.Static))
                if ((Cast.Name == "op_Implicit" || Cast.Name == "op_Explicit") && Cast.ReturnType == AType && Cast.GetParameters()[0].ParameterType.IsInstanceOfType(Message))
                    return Cast.Invoke(null, new[] { Message });
            foreach (MethodInfo Cast in Message.GetType().GetMethods(BindingFlags.Public | BindingFlags.Static))
                if ((Cast.Name == "op_Implicit" || Cast.Name == "op_Explicit") && Cast.ReturnType == AType)
                    return Cast.Invoke(null, new[] { Message });
            return Message;
        }
    }

    /// <summary>Delphi's four-byte boolean of the Windows API: any value but zero is true.</summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct LongBool
    {
        public int Value;

        public static implicit operator bool(LongBool B) { return B.Value != 0; }
        /// <summary>
        /// True is stored as -1, every bit set. Reading accepts any non-zero value, so 1 also reads
        /// as true.
        /// </summary>
        public static implicit operator LongBool(bool B) { return new LongBool { Value = B ? -1 : 0 }; }
    }

    /// <summary>Delphi's two-byte boolean of COM: any value but zero is true.</summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct WordBool
    {
        public short Value;

        public static implicit operator bool(WordBool B) { return B.Value != 0; }
        /// <summary>
        /// -1 in sixteen bits is COM's VARIANT_TRUE. As with LongBool, any non-zero value reads as
        /// true.
        /// </summary>
        public static implicit operator WordBool(bool B) { return new WordBool { Value = (short)(B ? -1 : 0) }; }
    }

    public enum MethodKind
    {
        mkStaticProcedure,
        mkStaticFunction
    }

    [Flags]
    public enum MethodKinds
    {
        Class = 4
    }

    [Flags]
    public enum TMethodImplementationFlags
    {
        Final = 1
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public class TUnitNameAttribute : Attribute
    {
        /// <summary>
        /// Names the Delphi unit a type or member belongs to; several may be applied to one target.
        /// </summary>
        public readonly string UnitName;

        public TUnitNameAttribute(string UnitName)
        {
            this.UnitName = UnitName;
        }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public class TAliasTypeAttribute : Attribute
    {
        public readonly Type AliasType;

        public TAliasTypeAttribute(Type AliasType)
        {
            this.AliasType = AliasType;
        }
    }

    /// <summary>
    /// Deriving from TAliasTypeAttribute lets a lookup for that attribute type find this one too.
    /// </summary>
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public class TAliasAttribute : TAliasTypeAttribute
    {
        public TAliasAttribute(Type AliasType) : base(AliasType)
        {
        }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public class TMethodAttribute : Attribute
    {
        public readonly uint Flags;

        /// <summary>
        /// Every constructor below stores its enum value as this one number. So mkStaticFunction
        /// and Final both give Flags 1, and Flags alone does not tell which enum was used.
        /// </summary>
        public TMethodAttribute(uint Flags)
        {
            this.Flags = Flags;
        }

        public TMethodAttribute(MethodKind Kind) : this((uint)Kind)
        {
        }

        public TMethodAttribute(MethodKinds Kinds) : this((uint)Kinds)
        {
        }

        public TMethodAttribute(TMethodImplementationFlags Flags) : this((uint)Flags)
        {
        }

        public TMethodAttribute(Borland.Vcl.TMethodKind Kind) : this((uint)Kind)
        {
        }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public class TSetElementTypeAttribute : Attribute
    {
        public readonly Type ElementType;

        public TSetElementTypeAttribute(Type ElementType)
        {
            this.ElementType = ElementType;
        }
    }

    [TUnitName("Borland.Delphi.System")]
    [AttributeUsage(AttributeTargets.All)]
    public class TSubrangeAttribute : Attribute
    {
        /// <summary>
        /// This is the nested metaclass ClassOf looks for: a static field holding a ClassReference
        /// whose handle is the enclosing type. Because of ClassOf's InstanceType check, derived
        /// attributes such as TInt32SubrangeAttribute don't take this singleton.
        /// </summary>
        [CLSCompliant(false)]
        [ComVisible(false)]
        public class SubrangeAttributeClass : ClassReference
        {
            public static TSubrangeAttribute.SubrangeAttributeClass Instance;

            public SubrangeAttributeClass()
            {
                this.FInstanceTypeHandle = typeof(TSubrangeAttribute).TypeHandle;
            }

            static SubrangeAttributeClass()
            {
                // ClassOf runs this constructor through RunClassConstructor before reading
                // Instance, so the field is set by the time it is read.
                Instance = new TSubrangeAttribute.SubrangeAttributeClass();
            }
        }
    }

    [AttributeUsage(AttributeTargets.All)]
    public class TInt32SubrangeAttribute : TSubrangeAttribute
    {
        public readonly int MinValue, MaxValue;
        public readonly Type BaseType;

        public TInt32SubrangeAttribute(int AMinValue, int AMaxValue, Type ABaseType)
        {
            MinValue = AMinValue;
            MaxValue = AMaxValue;
            BaseType = ABaseType;
        }
    }

    [AttributeUsage(AttributeTargets.All)]
    public class TUInt32SubrangeAttribute : TSubrangeAttribute
    {
        /// <summary>
        /// uint bounds hold ranges above int.MaxValue, which TInt32SubrangeAttribute cannot.
        /// </summary>
        public readonly uint MinValue, MaxValue;
        public readonly Type BaseType;

        public TUInt32SubrangeAttribute(uint AMinValue, uint AMaxValue, Type ABaseType)
        {
            MinValue = AMinValue;
            MaxValue = AMaxValue;
            BaseType = ABaseType;
        }
    }

    [AttributeUsage(AttributeTargets.Method)]
    public class MessageMethodAttribute : Attribute
    {
        public readonly int ID;

        public MessageMethodAttribute(int ID)
        {
            this.ID = ID;
        }
    }

    [AttributeUsage(AttributeTargets.All)]
    public class TIdentifierAttribute : Attribute
    {
        public readonly string Name;

        public TIdentifierAttribute(string Name)
        {
            this.Name = Name;
        }
    }

    /// <summary>Base of the type modifiers that mark a string or number as a named Delphi type.</summary>
    [AttributeUsage(AttributeTargets.All)]
    public class TUniqueTypeModifier : Attribute
    {
    }

    // Marker attributes: they name the Delphi type of a value that .NET holds as a plain type.
    [AttributeUsage(AttributeTargets.All)] public class TResourceKeyStringAttribute : Attribute { }
    [AttributeUsage(AttributeTargets.All)] public class TOleEnumAttribute : Attribute { }
    [AttributeUsage(AttributeTargets.All)] public class VariantAttribute : Attribute { }
    [AttributeUsage(AttributeTargets.All)] public class ExtendedAttribute : Attribute { }
    [AttributeUsage(AttributeTargets.All)] public class IInterfaceAttribute : Attribute { }
}

namespace Borland.Vcl
{
    // Marker attributes of the Windows, ActiveX, Classes, Controls, ImgList and CommDlg units.
    [AttributeUsage(AttributeTargets.All)] public class HRESULTAttribute : Attribute { }
    [AttributeUsage(AttributeTargets.All)] public class OleVariantAttribute : Attribute { }
    [AttributeUsage(AttributeTargets.All)] public class HWNDAttribute : Attribute { }
    [AttributeUsage(AttributeTargets.All)] public class HDCAttribute : Attribute { }
    [AttributeUsage(AttributeTargets.All)] public class HKEYAttribute : Attribute { }
    [AttributeUsage(AttributeTargets.All)] public class HICONAttribute : Attribute { }
    [AttributeUsage(AttributeTargets.All)] public class HMENUAttribute : Attribute { }
    [AttributeUsage(AttributeTargets.All)] public class HTASKAttribute : Attribute { }
    [AttributeUsage(AttributeTargets.All)] public class HPALETTEAttribute : Attribute { }
    [AttributeUsage(AttributeTargets.All)] public class HMONITORAttribute : Attribute { }
    [AttributeUsage(AttributeTargets.All)] public class TComponentNameAttribute : Attribute { }
    [AttributeUsage(AttributeTargets.All)] public class TCaptionAttribute : Attribute { }
    [AttributeUsage(AttributeTargets.All)] public class TImageIndexAttribute : Attribute { }
    [AttributeUsage(AttributeTargets.All)] public class TOFNotifyExAttribute : Attribute { }
}
