/*
 * Holds this unit's resource keys as string constants, each of the form unit name, colon,
 * identifier; a key is resolved to its text by a lookup, as Forms.ValidParentForm does with
 * LoadResString and a Consts key.
 */
namespace Borland.Vcl.Units {
    using System.Runtime.CompilerServices;

    /// <summary>The resource-string keys of Borland.Vcl.RTLConsts; their texts are in ResourceStrings.txt.</summary>
    [Borland.Delphi.TUnitName("Borland.Vcl.RTLConsts")]
    public sealed class RTLConsts {
        /// <summary>
        /// Every key here is "Borland.Vcl.RTLConsts:" followed by the constant's own name; a lookup
        /// uses the string value, not the C# identifier.
        /// </summary>
        [Borland.Delphi.TResourceKeyString()]
        public const string SListIndexError = "Borland.Vcl.RTLConsts:SListIndexError";

        [Borland.Delphi.TResourceKeyString()]
        public const string SDuplicateName = "Borland.Vcl.RTLConsts:SDuplicateName";

        [Borland.Delphi.TResourceKeyString()]
        public const string SDuplicateItem = "Borland.Vcl.RTLConsts:SDuplicateItem";

        [Borland.Delphi.TResourceKeyString()]
        public const string SSortedListError = "Borland.Vcl.RTLConsts:SSortedListError";

        [Borland.Delphi.TResourceKeyString()]
        public const string SInvalidName = "Borland.Vcl.RTLConsts:SInvalidName";

        [Borland.Delphi.TResourceKeyString()]
        public const string SAssignError = "Borland.Vcl.RTLConsts:SAssignError";

        [Borland.Delphi.TResourceKeyString()]
        public const string SReadError = "Borland.Vcl.RTLConsts:SReadError";

        [Borland.Delphi.TResourceKeyString()]
        public const string SWriteError = "Borland.Vcl.RTLConsts:SWriteError";

        [Borland.Delphi.TResourceKeyString()]
        public const string SReadOnlyProperty = "Borland.Vcl.RTLConsts:SReadOnlyProperty";

        [Borland.Delphi.TResourceKeyString()]
        public const string SThreadError = "Borland.Vcl.RTLConsts:SThreadError";

        [Borland.Delphi.TResourceKeyString()]
        public const string SCheckSynchronizeError = "Borland.Vcl.RTLConsts:SCheckSynchronizeError";

        [Borland.Delphi.TResourceKeyString()]
        public const string SRegCreateFailed = "Borland.Vcl.RTLConsts:SRegCreateFailed";

        [Borland.Delphi.TResourceKeyString()]
        public const string SRegGetDataFailed = "Borland.Vcl.RTLConsts:SRegGetDataFailed";

        [Borland.Delphi.TResourceKeyString()]
        public const string SRegSetDataFailed = "Borland.Vcl.RTLConsts:SRegSetDataFailed";


        [Borland.Delphi.TResourceKeyString()]
        public const string SInvalidFormat = "Borland.Vcl.RTLConsts:SInvalidFormat";

        /// <summary>
        /// Runs the System unit's class constructor the first time this class is initialised.
        /// Reading one of the const keys does not trigger it, because the compiler copies a const
        /// value into the calling code as a literal.
        /// </summary>
        static RTLConsts() {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
        }
    }
}
