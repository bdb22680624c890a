/*
 * Shared data-access support code. Db holds field-type and dataset-state flag sets, hook delegates
 * and screen/application references that other code assigns, a lazily created native buffer list,
 * and helpers for copying a graphic header to and from bytes, comparing unmanaged buffers,
 * splitting semicolon-separated field lists and mapping variant type codes to field types. Its
 * error helpers always throw EDatabaseError and put the component name in front of the message
 * when there is one. ADOConst holds resource keys in the same "Unit:Name" form that Db passes to
 * LoadResString. Mtx checks once which object-context entry points are exported by already-loaded
 * modules, and GetObjectContext uses the COM+ entry point first and the transaction-server one
 * second.
 */
using Borland.Delphi;
using Borland.Delphi.Units;
using Borland.Vcl;
using Borland.Vcl.Units;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using FieldTypeAll = Borland.Vcl.FieldTypeSet;
using FieldTypeSubset = Borland.Vcl.FieldTypeSet;
using DataSetStateFlagsExt = Borland.Vcl.DataSetStateFlags;

namespace Borland.Vcl.Units
{
    sealed public partial class Db
    {
        internal static void ReservedNoOp()
        {
        }

        /// <summary>
        /// A bitwise union of FieldTypeSet members, so it is tested by AND-ing a type's flag
        /// against it rather than by equality.
        /// </summary>
        public const FieldTypeSet ftNonTextTypes = FieldTypeSet.ftBytes | FieldTypeSet.ftVarBytes | FieldTypeSet.ftBlob | FieldTypeSet.ftMemo | FieldTypeSet.ftGraphic | FieldTypeSet.ftFmtMemo | FieldTypeSet.ftParadoxOle | FieldTypeSet.ftDBaseOle | FieldTypeSet.ftTypedBinary | FieldTypeSet.ftCursor | FieldTypeSet.ftADT | FieldTypeSet.ftArray | FieldTypeSet.ftReference | FieldTypeSet.ftDataSet;

        /// <summary>
        /// FieldTypeAll is only a using-alias for FieldTypeSet, so this constant has the same type
        /// as ftNonTextTypes and the two can be combined or compared directly.
        /// </summary>
        public const FieldTypeAll ftFixedSizeTypes = FieldTypeAll.ftSmallint | FieldTypeAll.ftInteger | FieldTypeAll.ftWord | FieldTypeAll.ftBoolean | FieldTypeAll.ftFloat | FieldTypeAll.ftCurrency | FieldTypeAll.ftDate | FieldTypeAll.ftTime | FieldTypeAll.ftDateTime | FieldTypeAll.ftAutoInc | FieldTypeAll.ftLargeint | FieldTypeAll.ftTimeStamp;

        /// <summary>
        /// The dsEditModes property defines the dataset states that put a dataset into an edit mode.
        /// </summary>
        public const DataSetStateFlags dsEditModes = DataSetStateFlags.dsEdit | DataSetStateFlags.dsInsert | DataSetStateFlags.dsSetKey;

        /// <summary>
        /// The dsWriteModes property defines the dataset states that allow a dataset to be written.
        /// </summary>
        public const DataSetStateFlagsExt dsWriteModes = DataSetStateFlagsExt.dsEdit | DataSetStateFlagsExt.dsInsert | DataSetStateFlagsExt.dsSetKey | DataSetStateFlagsExt.dsCalcFields | DataSetStateFlagsExt.dsFilter | DataSetStateFlagsExt.dsNewValue | DataSetStateFlagsExt.dsInternalCalc;

        /// <summary>
        /// Not readonly, unlike the arrays below it, so code elsewhere can replace the whole array
        /// at run time.
        /// </summary>
        public static TField.FieldClass[] DefaultFieldClasses;

        /// <summary>
        /// Readonly only fixes the array reference, which only a static initializer or constructor
        /// of Db can set; the elements themselves can still be written.
        /// </summary>
        public static readonly string[] FieldTypeNames;

        public static readonly int[] FieldTypeVarMap;

        /// <summary>Field types of compound object fields.
        /// </summary>
        public const FieldTypeSubset ObjectFieldTypes = FieldTypeSubset.ftADT | FieldTypeSubset.ftArray | FieldTypeSubset.ftReference | FieldTypeSubset.ftDataSet;

        public const ushort dsMaxStringSize = 8192;

        /// <summary>
        /// RegisterFieldsProc is called by RegisterFields.
        /// </summary>
        public static FieldClassesProc RegisterFieldsProc;

        public static DatabaseLoginProc LoginDialogProc;

        public static DatabaseLoginExProc LoginDialogExProc;

        public static LoginCredentialsProc RemoteLoginDialogProc;

        public static CurrentIndexProc ScreenCursorProc;

        public static SessionFilterProc PasswordDialog;

        /// <summary>
        /// InitializeScreen stores the same object here and in DBApplication, so the two references
        /// always point at one instance after that call.
        /// </summary>
        public static IDBScreen DBScreen;

        public static IDBApplication DBApplication;

        /// <summary>
        /// Starts as null; NativeBuffers creates it on first use and Finalization frees it.
        /// </summary>
        internal static TDBBufferList NativeDBBuffers;

        internal static readonly byte[] TypeSizes;

        internal static readonly TDataEvent[] DataEvents;

        internal static readonly byte[][] BoolValues;

        internal static byte[] Literals;

        readonly internal static ushort[] VarTypeMap;

        readonly internal static TFieldType[] BaseFieldTypes;

        /// <summary>
        /// Lazy accessor: the first call creates the list and every later call returns that same
        /// instance.
        /// </summary>
        internal static TDBBufferList NativeBuffers()
        {
            if (NativeDBBuffers == null)
            {
                NativeDBBuffers = new TDBBufferList();
            }

            return NativeDBBuffers;
        }

        internal static void StrDelete(ref string Dest, int Index1, int Count)
        {
            // Index1 follows the Delphi System.Delete convention, where the first character is at
            // position 1.
            Borland.Delphi.Units.System.Delete(ref Dest, Index1, Count);
        }

        internal static void StrInsert([In()] string Src, ref string Dest, int Index)
        {
            // Index is also a 1-based position, as in Delphi System.Insert.
            Borland.Delphi.Units.System.Insert(Src, ref Dest, Index);
        }

        /// <summary>GraphicHeaderToBytes serializes a BufferHeader to an array of byte</summary> 
        /// <param name="Value">The BufferHeader structure</param>
        /// <returns>Returns a byte[] that represents the BufferHeader structure.</returns>
        unsafe internal static byte[] GraphicHeaderToBytes([In()] BufferHeader Value)
        {
            byte[] result = default(byte[]);

            unchecked
            {
                // The buffer size comes from the marshalled size of BufferHeader, so any bytes
                // past the eight written below stay zero.
                result = new byte[global::System.Math.Max(Marshal.SizeOf(typeof(BufferHeader)), 0)];
            }

            // Layout: Count in bytes 0–1, HType in bytes 2–3 and Size in bytes 4–7, in the
            // machine's byte order from BitConverter. For example, on a little-endian machine
            // Count 1, HType 2 and Size 100 give 01 00 02 00 64 00 00 00.
            System.Buffer.BlockCopy(BitConverter.GetBytes(Value.Count), 0, result, 0, 2);
            System.Buffer.BlockCopy(BitConverter.GetBytes(Value.HType), 0, result, 2, 2);
            System.Buffer.BlockCopy(BitConverter.GetBytes(Value.Size), 0, result, 4, 4);
            return result;
        }

        /// <summary>BytesToGraphicHeader converts a byte array to the BufferHeader structure</summary> 
        /// <param name="ABytes">a byte [] that represents the BufferHeader structure</param>
        /// <returns>Returns a BufferHeader.</returns>
        internal static BufferHeader BytesToGraphicHeader([In()] byte[] ABytes)
        {
            BufferHeader Result;
            // Reads back the layout that GraphicHeaderToBytes writes, so ABytes must hold at least
            // eight bytes in the same byte order.
            Result.Count = BitConverter.ToUInt16(ABytes, 0);
            Result.HType = BitConverter.ToUInt16(ABytes, 2);
            // Size is read as unsigned and then cast to int, which matches the four bytes
            // GraphicHeaderToBytes copies from the int field.
            Result.Size = (int)BitConverter.ToUInt32(ABytes, 4);
            return Result;
        }

        /// <summary>
        /// DatabaseError raises an EDatabaseError with the given message, prefixed by
        /// the name of the component when it has one.
        /// </summary>
        public static void DatabaseError([In()] string AMessage, [DefaultParameterValue(null)] System.ComponentModel.Component Component)
        {
            // A component whose name compares equal to an empty string is treated like a null
            // component, so no prefix is added. For example, a component named Table1 with message
            // "X" gives "Table1: X".
            if (Component != null && Borland.Delphi.Units.System.StrComp(TComponentHelper.get_Name(Component), "") != 0)
            {
                throw new EDatabaseError(SysUtils.Format("%s: %s", new object[] { TComponentHelper.get_Name(Component), AMessage }));
            }
            else
            {
                // Both branches throw, so DatabaseError never returns normally, and callers can
                // rely on the code after a call not running.
                throw new EDatabaseError(AMessage);
            }
        }

        /// <summary>
        /// DatabaseErrorFmt generates an exception to signal that a database error occurred.
        /// DatabaseErrorFmt composes its arguments using Format before passing the combined
        /// strings to DatabaseError.
        /// </summary>
        public static void DatabaseErrorFmt([In()] string AMessage, [In()] object[] Args, [DefaultParameterValue(null)] System.ComponentModel.Component Component)
        {
            // The arguments are formatted into AMessage first, and the component-name prefix is
            // then added by DatabaseError as plain text.
            DatabaseError(SysUtils.Format(AMessage, Args), Component);
        }

        /// <summary>
        /// GetFieldProperty finds the field specified in DataSet and returns it;
        /// a database error is raised when the field is missing.
        /// </summary>
        public static TField GetFieldProperty(TDataSet DataSet, System.ComponentModel.Component Control, [In()] string FieldName)
        {
            TField Result;
            Result = DataSet.FindField(FieldName);

            if (Result == null)
            {
                // DatabaseErrorFmt always throws, so this method never returns null; Control only
                // supplies the name that goes in front of the message.
                DatabaseErrorFmt(Borland.Delphi.Units.System.LoadResString(typeof(DBConsts), "Borland.Vcl.DBConsts:SFieldNotFound"), new object[] { FieldName }, Control);
            }

            return Result;
        }

        /// <summary>
        /// BuffersEqual compares two memory buffers to determine if every byte in
        /// the buffers are equal.
        /// </summary>
        public static bool BuffersEqual(nint Buf1, nint Buf2, int Size)
        {
            bool Result;
            Result = true;

            // When Size is zero or negative the loop never runs and the result stays true.
            // Otherwise it reads one byte at a time and stops at the first difference, so both
            // pointers must be readable for Size bytes.
            for (int stop = Size - 1, I = 0; I <= stop; I++)
            {
                if (System.Runtime.InteropServices.Marshal.ReadByte(Buf1, I) != System.Runtime.InteropServices.Marshal.ReadByte(Buf2, I))
                {
                    Result = false;
                    break;
                }
            }

            return Result;
        }

        /// <summary>
        /// ExtractFieldName returns the trimmed field name that starts at Pos in a
        /// semicolon-separated list and moves Pos past it.
        /// </summary>
        public static string ExtractFieldName([In()] string Fields, ref int Pos)
        {
            int i;
            // Pos is a 1-based character position. For example, with Fields "A; B" and Pos 1, the
            // scan stops at the ';' at position 2, returns "A" and leaves Pos at 3. A second call
            // starts at 3, runs past the end to 5, returns the trimmed "B" and sets Pos to 5.
            i = Pos;

            while (i <= (Fields == null ? 0 : Fields.Length) && Fields[i - 1] != ';')
            {
                i++;
            }

            var result = SysUtils.Trim(Borland.Delphi.Units.System.Copy(Fields, Pos, i - Pos));

            // Steps over the separator so that the next call starts on the following name; at the
            // end of the string there is no separator and i stays just past the last character.
            if (i <= (Fields == null ? 0 : Fields.Length) && Fields[i - 1] == ';')
            {
                i++;
            }

            Pos = i;
            return result;
        }

        /// <summary>RegisterFields registers a field class or classes through RegisterFieldsProc.</summary> 
        /// <param name="FieldClasses">Array of field classes to register.</param>
        /// <remarks>A database error is raised when RegisterFieldsProc is not assigned.</remarks>
        public static void RegisterFields([In()] params TField.FieldClass[] FieldClasses)
        {
            if (RegisterFieldsProc != null)
            {
                // The whole array is passed to the hook as it is; nothing here checks it for null,
                // empty or duplicate classes.
                RegisterFieldsProc(FieldClasses);
            }
            else
            {
                DatabaseError(Borland.Delphi.Units.System.LoadResString(typeof(DBConsts), "Borland.Vcl.DBConsts:SInvalidFieldRegistration"), null);
            }
        }

        /// <summary>VarTypeToDataType returns the TFieldType for a given VarType.</summary> 
        /// <param name="VarType">VarType is the variant type code to translate.</param>
        /// <returns>Returns a TFieldType that maps to the given VarType, or ftUnknown.</returns>
        public static TFieldType VarTypeToDataType(int VarType)
        {
            TFieldType Result;

            // Only the fixed codes listed are recognised. For example, code 3 gives ftInteger and
            // code 11 gives ftBoolean; any other code falls through to the run-time checks below.
            var stop_2 = VarType;
            if ((stop_2 == 2) || (stop_2 == 16) || (stop_2 == 17))
            {
                Result = TFieldType.ftSmallint;
            }
            else if ((stop_2 == 3) || (stop_2 == 18))
            {
                Result = TFieldType.ftInteger;
            }
            else if ((stop_2 == 6) || (stop_2 == 14))
            {
                Result = TFieldType.ftBCD;
            }
            else if ((stop_2 == 4) || (stop_2 == 5) || (stop_2 == 19))
            {
                Result = TFieldType.ftFloat;
            }
            else if ((stop_2 == 7) || (stop_2 == 23))
            {
                Result = TFieldType.ftDateTime;
            }
            else if (stop_2 == 11)
            {
                Result = TFieldType.ftBoolean;
            }
            else if (stop_2 == 8)
            {
                Result = TFieldType.ftString;
            }
            else if (stop_2 == 20)
            {
                Result = TFieldType.ftLargeint;
            }
            else
            {
                // These variant type codes come from function calls at run time, so they cannot be
                // written as fixed cases and are checked only after every fixed code has failed to
                // match.
                if (VarType == SqlTimSt.VarSQLTimeStamp())
                {
                    Result = TFieldType.ftTimeStamp;
                }
                else if (VarType == FMTBcd.VarFMTBcd())
                {
                    Result = TFieldType.ftFMTBcd;
                }
                else
                {
                    // Any code not matched above, including unregistered custom variant types,
                    // gives ftUnknown; the method never throws.
                    Result = TFieldType.ftUnknown;
                }
            }

            return Result;
        }

        internal static void TFieldsGetFieldError(int Index, TDataSet Dataset)
        {
            // Formats the list-index error with the index that failed and uses the dataset's name
            // as the message prefix; like DatabaseError, it always throws.
            DatabaseError(SysUtils.Format(Borland.Delphi.Units.System.LoadResString(typeof(RTLConsts), "Borland.Vcl.RTLConsts:SListIndexError"), new object[] { Index }), Dataset);
        }

        internal static bool NameDelimiter(char CurChar)
        {
            // A name ends at a space, comma, semicolon, closing parenthesis, carriage return or
            // line feed; other characters, including tab, do not end it.
            switch (CurChar)
            {
                case ' ':
                case ',':
                case ';':
                case ')':
                case '\r':
                case '\n':

                    return true;

                default:

                    return false;
            }
        }

        internal static bool IsLiteral(char CurChar)
        {
            // Double quote, single quote and backtick each count as a literal delimiter; every
            // other character returns false.
            switch (CurChar)
            {
                case '"':
                case '\'':
                case '`':

                    return true;

                default:

                    return false;
            }
        }

        /// <summary>Finalization frees the native buffer list if it was created</summary> 
        public static void Finalization()
        {
            // Frees the list only if NativeBuffers ever created it, so calling this when no
            // buffers were used does nothing.
            if (NativeDBBuffers != null)
            {
                NativeDBBuffers.Free();
            }
        }

        /// <summary>Creates the screen object and uses it as the application reference as well</summary> 
        public static void InitializeScreen()
        {
            // Both interface references are set from the one new object; the cast through Object
            // is checked at run time and throws InvalidCastException if the object does not
            // implement IDBApplication.
            DBScreen = new DbApplicationScreen();
            DBApplication = (IDBApplication)(Object)DBScreen;
        }
    }

    /// <summary>
    /// Each constant is a resource key in "Unit:Name" form rather than message text; it has to go
    /// through a resource lookup such as LoadResString to get the text.
    /// </summary>
    sealed public class ADOConst
    {
        [TResourceKeyString()]
        public const string SInvalidEnumValue = "Borland.Vcl.ADOConst:SInvalidEnumValue";

        [TResourceKeyString()]
        public const string SMissingConnection = "Borland.Vcl.ADOConst:SMissingConnection";

        [TResourceKeyString()]
        public const string SNoDetailFilter = "Borland.Vcl.ADOConst:SNoDetailFilter";

        [TResourceKeyString()]
        public const string SBookmarksRequired = "Borland.Vcl.ADOConst:SBookmarksRequired";

        [TResourceKeyString()]
        public const string SMissingCommandText = "Borland.Vcl.ADOConst:SMissingCommandText";

        [TResourceKeyString()]
        public const string SNoResultSet = "Borland.Vcl.ADOConst:SNoResultSet";

        [TResourceKeyString()]
        public const string SADOCreateError = "Borland.Vcl.ADOConst:SADOCreateError";

        [TResourceKeyString()]
        public const string SEventsNotSupported = "Borland.Vcl.ADOConst:SEventsNotSupported";

        [TResourceKeyString()]
        public const string SUsupportedFieldType = "Borland.Vcl.ADOConst:SUsupportedFieldType";

        [TResourceKeyString()]
        public const string SNoMatchingADOType = "Borland.Vcl.ADOConst:SNoMatchingADOType";

        [TResourceKeyString()]
        public const string SConnectionRequired = "Borland.Vcl.ADOConst:SConnectionRequired";

        [TResourceKeyString()]
        public const string SCantRequery = "Borland.Vcl.ADOConst:SCantRequery";

        [TResourceKeyString()]
        public const string SNoFilterOptions = "Borland.Vcl.ADOConst:SNoFilterOptions";

        [TResourceKeyString()]
        public const string SRecordsetNotOpen = "Borland.Vcl.ADOConst:SRecordsetNotOpen";

        [TResourceKeyString()]
        public const string sNameAttr = "Borland.Vcl.ADOConst:sNameAttr";

        [TResourceKeyString()]
        public const string sValueAttr = "Borland.Vcl.ADOConst:sValueAttr";

        static ADOConst() //initialization code
        {
            // Forces the Delphi System unit's class constructor to run before this class's own
            // initialization step.
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
            RunStaticInit();
        }

        public static void RunStaticInit()
        {
        }
    }

    /// <summary>
    /// The static flags below are all false until LoadMtsProcs sets them, so they should be read
    /// only after that method or GetObjectContext has run.
    /// </summary>
    sealed internal class Mtx
    {
        /// <summary>GetObjectContextAvailable flags GetObjectContextProc availability</summary> 
        internal static bool GetObjectContextAvailable;

        /// <summary>CoGetObjectContextAvailable flags CoGetObjectContext availability</summary> 
        internal static bool CoGetObjectContextAvailable;

        /// <summary>SafeRefAvailable flags SafeRef availability</summary> 
        internal static bool SafeRefAvailable;

        /// <summary>Flags set to True to indicate LoadMtsProcs has been called</summary> 
        internal static bool MtsProcsLoaded;

        /// <summary>GetObjectContextProc returns the current IObjectContext from the transaction server library</summary> 
        [DllImport("mtxex.dll", EntryPoint = "GetObjectContext", CharSet = CharSet.Ansi, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
        [SuppressUnmanagedCodeSecurity()]
        [return: HRESULT]
        internal static extern int GetObjectContextProc(ref IObjectContext ObjectContext);

        /// <summary>CoGetObjectContext returns the current IObjectContext on COM+ platforms</summary> 
        [DllImport("ole32.dll", EntryPoint = "CoGetObjectContext", CharSet = CharSet.Ansi, SetLastError = true)]
        [SuppressUnmanagedCodeSecurity()]
        [return: HRESULT]
        internal static extern int CoGetObjectContext([MarshalAs(UnmanagedType.LPStruct)] Guid riid, ref IObjectContext ObjectContext);

        static Mtx() //initialization code
        {
            // The class constructors run in this order (System, Windows, Variants, ComObj) before
            // RunMtsInit, so those units are ready before any Mtx code uses Windows or ComObj.
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Windows).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Variants).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ComObj).TypeHandle);
            RunMtsInit();
        }

        /// <summary>IsComPlusPlatform identifies whether the current platform is a COM+ based operating system (Windows 2000 or greater)</summary> 
        internal static bool IsComPlusPlatform()
        {
            bool Result;
            _OSVERSIONINFO vi = default(_OSVERSIONINFO);
            // GetVersionEx reads the structure size from this field, so the size has to be set
            // before the call.
            vi.dwOSVersionInfoSize = (uint)Marshal.SizeOf((object)vi);
            Windows.GetVersionEx(ref vi);
            // True only for the NT platform id with major version 5 or higher; any other platform
            // takes the transaction-server branch in LoadMtsProcs.
            Result = (vi.dwPlatformId == Windows.VER_PLATFORM_WIN32_NT) && (vi.dwMajorVersion >= 5);
            return Result;
        }

        /// <summary>LoadMtsProcs determines once which object context procedures are available</summary> 
        internal static void LoadMtsProcs()
        {
            int LibHandle;

            // Later calls return at once and keep the flags from the first check.
            if (!MtsProcsLoaded)
            {
                MtsProcsLoaded = true;

                if (IsComPlusPlatform())
                {
                    // GetModuleHandle only finds a module that is already loaded in the process
                    // and does not load it, so an unloaded ole32.dll leaves the COM+ flag false.
                    LibHandle = Windows.GetModuleHandle("ole32.dll");

                    if (LibHandle != 0)
                    {
                        // A non-zero address from GetProcAddress means the module exports that
                        // name. Only this flag is set on COM+ platforms; the two flags in the
                        // other branch stay false.
                        CoGetObjectContextAvailable = Windows.GetProcAddress(LibHandle, "CoGetObjectContext") != (nint)System.IntPtr.Zero;
                    }
                }
                else
                {
                    // Same lookup for the transaction-server module; if it is not already loaded,
                    // both flags in this branch stay false.
                    LibHandle = Windows.GetModuleHandle("mtxex.dll");

                    if (LibHandle != 0)
                    {
                        GetObjectContextAvailable = Windows.GetProcAddress(LibHandle, "GetObjectContext") != (nint)System.IntPtr.Zero;
                        SafeRefAvailable = Windows.GetProcAddress(LibHandle, "SafeRef") != (nint)System.IntPtr.Zero;
                    }
                }
            }
        }

        /// <summary>GetObjectContext returns the context object related to the calling component</summary> 
        internal static IObjectContext GetObjectContext()
        {
            IObjectContext Result = default(IObjectContext);

            // Makes sure the availability flags are filled in before they are read, so callers do
            // not need to call LoadMtsProcs first.
            LoadMtsProcs();

            // The COM+ entry point is preferred. Only the transaction-server call below passes its
            // return code through OleCheck, which raises on a failure code.
            if (CoGetObjectContextAvailable)
            {
                CoGetObjectContext(new Guid("{51372AE0-CAE7-11CF-BE81-00AA00A2FA25}"), ref Result);
            }
            else if (GetObjectContextAvailable)
            {
                ComObj.OleCheck(GetObjectContextProc(ref Result));
            }
            else
            {
                // If neither entry point is available, the result is null, so callers must handle
                // a missing context.
                Result = null;
            }

            return Result;
        }

        internal static void RunMtsInit()
        {
        }
    }
}
