/*
 * Holds resource keys for COM-related error and warning messages. Each constant is a lookup key
 * rather than the message text: callers pass it, together with this type, to LoadResString to get
 * the text, as ComObj does for registry-key and DCOM failures. The static constructor forces the
 * Delphi System unit to initialize first, then calls the InitializeResources hook.
 */
using System; using Borland.Delphi;
using Borland.Delphi.Units;
namespace Borland.Vcl.Units {
public sealed class ComConst {
    /// <summary>
    /// Every value follows the same pattern: the unit name, a colon, then the constant's own name,
    /// so the key matches the member that holds it.
    /// </summary>
    [TResourceKeyString]
    public const string SCreateRegKeyError = "Borland.Vcl.ComConst:SCreateRegKeyError";

    [TResourceKeyString]
    public const string SOleError = "Borland.Vcl.ComConst:SOleError";

    [TResourceKeyString]
    public const string SObjectFactoryMissing = "Borland.Vcl.ComConst:SObjectFactoryMissing";

    [TResourceKeyString]
    public const string STypeInfoMissing = "Borland.Vcl.ComConst:STypeInfoMissing";

    [TResourceKeyString]
    public const string SBadTypeInfo = "Borland.Vcl.ComConst:SBadTypeInfo";

    [TResourceKeyString]
    public const string SDispIntfMissing = "Borland.Vcl.ComConst:SDispIntfMissing";

    [TResourceKeyString]
    public const string SNoMethod = "Borland.Vcl.ComConst:SNoMethod";

    [TResourceKeyString]
    public const string SVarNotObject = "Borland.Vcl.ComConst:SVarNotObject";

    [TResourceKeyString]
    public const string STooManyParams = "Borland.Vcl.ComConst:STooManyParams";

    [TResourceKeyString]
    public const string SDCOMNotInstalled = "Borland.Vcl.ComConst:SDCOMNotInstalled";

    [TResourceKeyString]
    public const string SDAXError = "Borland.Vcl.ComConst:SDAXError";

    [TResourceKeyString]
    public const string SAutomationWarning = "Borland.Vcl.ComConst:SAutomationWarning";

    [TResourceKeyString]
    public const string SNoCloseActiveServer1 = "Borland.Vcl.ComConst:SNoCloseActiveServer1";

    [TResourceKeyString]
    public const string SNoCloseActiveServer2 = "Borland.Vcl.ComConst:SNoCloseActiveServer2";

    /// <summary>
    /// Running System's class constructor explicitly makes its initialization finish before this
    /// class's, whichever type the program touches first.
    /// </summary>
    static ComConst() {
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle); InitializeResources(); }

    public static void InitializeResources() { }
    }
}
