/*
 * Maps Windows registry value type codes to TRegDataType and back, tells absolute key paths from
 * relative ones, and raises the error for a value of the wrong type. The static constructor runs
 * the System and Windows class constructors before any member here is used.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi;

namespace Borland.Vcl.Units
{
    /// <summary>The unit class of Borland.Vcl.Registry: the mapping between Windows value types and TRegDataType.</summary>
    [TUnitName("Borland.Vcl.Registry")]
    public sealed class Registry
    {
        /// <summary>How TRegIniFile writes a boolean.</summary>
        public static readonly string[] Values = { "0", "1" };

        static Registry()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Windows).TypeHandle);
        }

        /// <summary>
        /// REG_SZ, REG_EXPAND_SZ, REG_DWORD and REG_BINARY each map to their own kind, and any
        /// other code gives rdUnknown.
        /// </summary>
        public static TRegDataType DataTypeToRegData(int Value)
        {
            switch (Value)
            {
                case Windows.REG_SZ: return TRegDataType.rdString;
                case Windows.REG_EXPAND_SZ: return TRegDataType.rdExpandString;
                case Windows.REG_DWORD: return TRegDataType.rdInteger;
                case Windows.REG_BINARY: return TRegDataType.rdBinary;
                default: return TRegDataType.rdUnknown;
            }
        }

        /// <summary>
        /// This is the inverse of DataTypeToRegData for the four known kinds, while rdUnknown and
        /// any other kind give REG_NONE.
        /// </summary>
        public static int RegDataToDataType(TRegDataType Value)
        {
            switch (Value)
            {
                case TRegDataType.rdString: return Windows.REG_SZ;
                case TRegDataType.rdExpandString: return Windows.REG_EXPAND_SZ;
                case TRegDataType.rdInteger: return Windows.REG_DWORD;
                case TRegDataType.rdBinary: return Windows.REG_BINARY;
                default: return Windows.REG_NONE;
            }
        }

        /// <summary>A key path is absolute when it starts with a backslash (from the root key), relative otherwise.</summary>
        public static bool IsRelative([In] string Value)
        {
            // Null and empty paths count as relative; for example, "\Software" is absolute and
            // "Software\X" is relative.
            return !((Value?.Length ?? 0) > 0 && Value[0] == '\\');
        }

        public static void ReadError([In] string Name)
        {
            // Always throws, with the SInvalidRegType resource text formatted with Name.
            throw ERegistryException.CreateFmt(ERegistryException.RegistryErrorKind.Instance,
                Borland.Delphi.Units.System.LoadResString(typeof(RTLConsts), @"Borland.Vcl.RTLConsts:SInvalidRegType"), new object[] { Name });
        }
    }
}
