/*
 * Holds this unit's resource keys as string constants, each "Borland.Vcl.SysConst:" followed by
 * the constant's own name.
 */
namespace Borland.Vcl.Units {
    using System.Runtime.CompilerServices;

    /// <summary>The resource-string keys of Borland.Vcl.SysConst; their texts are in ResourceStrings.txt.</summary>
    [Borland.Delphi.TUnitName("Borland.Vcl.SysConst")]
    public sealed class SysConst {
        /// <summary>
        /// Like every constant here, this value is copied into the calling code when that code is
        /// compiled, so a changed key only takes effect once the code using it is rebuilt.
        /// </summary>
        [Borland.Delphi.TResourceKeyString()]
        public const string SInvalidInteger = "Borland.Vcl.SysConst:SInvalidInteger";

        [Borland.Delphi.TResourceKeyString()]
        public const string SInvalidFloat = "Borland.Vcl.SysConst:SInvalidFloat";

        [Borland.Delphi.TResourceKeyString()]
        public const string SInvalidDate = "Borland.Vcl.SysConst:SInvalidDate";

        [Borland.Delphi.TResourceKeyString()]
        public const string SInvalidTime = "Borland.Vcl.SysConst:SInvalidTime";

        [Borland.Delphi.TResourceKeyString()]
        public const string SInvalidDateTime = "Borland.Vcl.SysConst:SInvalidDateTime";

        [Borland.Delphi.TResourceKeyString()]
        public const string SDateEncodeError = "Borland.Vcl.SysConst:SDateEncodeError";

        [Borland.Delphi.TResourceKeyString()]
        public const string SInvalidVarCast = "Borland.Vcl.SysConst:SInvalidVarCast";
    }
}
