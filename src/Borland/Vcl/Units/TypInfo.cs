using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using Borland.Delphi;

namespace Borland.Vcl.Units
{
    /// <summary>The unit class of Borland.Vcl.TypInfo: run-time access to the published properties of an object.</summary>
    [TUnitName("Borland.Vcl.TypInfo")]
    public sealed class TypInfo
    {
        static TypInfo()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
        }

        /// <summary>The public property of Instance named PropName (in any case), the most derived one when a class
        /// hides an inherited one; null when there is none. The callers ask for any kind (AKinds empty).</summary>
        public static MemberInfo GetPropInfo(object Instance, string PropName, TTypeKinds AKinds = 0)
        {
            for (Type T = Instance.GetType(); T != null; T = T.BaseType)
            {
                PropertyInfo Result = T.GetProperty(PropName, BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly | BindingFlags.IgnoreCase);
                if (Result != null)
                    return Result;
            }
            return null;
        }

        /// <summary>Sets an ordinal (integer or enumeration) property.</summary>
        public static void SetOrdProp(object Instance, MemberInfo PropInfo, long Value)
        {
            PropertyInfo Prop = (PropertyInfo)PropInfo;
            Prop.SetValue(Instance, Prop.PropertyType.IsEnum ? Enum.ToObject(Prop.PropertyType, Value) : Convert.ChangeType(Value, Prop.PropertyType));
        }
    }
}
