/*
 * Wraps COM and registry calls. It turns failing HRESULTs into exceptions, converts between
 * ProgIDs and class IDs, creates local or remote COM objects, and reads and writes registry
 * strings. Most wrappers copy strings to or from unmanaged memory, call an ActiveX or Windows
 * import, release that memory, and then pass the status to OleCheck, so failures surface as
 * EOleSysError. The static constructor runs the class constructors of every unit used here before
 * InitializeComObj.
 */
using System; using Borland.Delphi;
using Borland.Delphi.Units;
using System.Runtime.InteropServices;
namespace Borland.Vcl.Units {
public sealed class ComObj {
    static ComObj() {
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle); System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Windows).TypeHandle); System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ActiveX).TypeHandle); System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Variants).TypeHandle); System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SysUtils).TypeHandle); System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ComConst).TypeHandle); InitializeComObj(); }
    /// <summary>
    /// Counts back from the end past characters below code 33 or equal to 46, then keeps only the
    /// prefix before them, so "Failed. \r\n" becomes "Failed". Null input yields an empty string.
    /// </summary>
    internal static string TrimPunctuation([In] string S) {
        int L = S?.Length ?? 0; while ((L > 0 && (((int)S[L - 1] < 33) || ((int)S[L - 1] == 46)))) L--; if (S == null) S = string.Empty; if (L > S.Length) S = S.PadRight(L); else S = S.Substring(0, L);
        return S;
    }

    /// <summary>
    /// Always throws, with an empty message and the given code.
    /// </summary>
    public static void OleError([HRESULT] int ErrorCode) { throw new EOleSysError("", ErrorCode, 0); }

    /// <summary>
    /// Only the top bit is tested: -2147467259 has it set and throws, while 0 or 1 return normally.
    /// </summary>
    public static void OleCheck([HRESULT] int Result) { if ((Result & 2147483648L) != 0U) OleError(Result); }

    /// <summary>
    /// The Unicode copy of ProgID is freed in finally even if the call throws, and OleCheck runs
    /// only after the free, so a failure leaks nothing.
    /// </summary>
    public static Guid ProgIDToClassID([In] string ProgID) { Guid Result = default(Guid); int HResult = 0; System.IntPtr P = System.Runtime.InteropServices.Marshal.StringToCoTaskMemUni(ProgID); try { HResult = ActiveX.CLSIDFromProgID(P, out Result); } finally { System.Runtime.InteropServices.Marshal.FreeCoTaskMem(P); } OleCheck(HResult); return Result; }

    /// <summary>
    /// If ProgIDFromCLSID fails, OleCheck throws before P is read; on success the returned buffer
    /// is copied into a managed string and then freed.
    /// </summary>
    public static string ClassIDToProgID([In] Guid ClassID) { string Result = default(string); int HResult = 0; System.IntPtr P = default(System.IntPtr); HResult = ActiveX.ProgIDFromCLSID(ClassID, out P); OleCheck(HResult); Result = System.Runtime.InteropServices.Marshal.PtrToStringUni(P); System.Runtime.InteropServices.Marshal.FreeCoTaskMem(P); return Result; }

    public static void CreateRegKey([In] string Key, [In] string ValueName, [In] string Value, [DefaultParameterValue(2147483648U)] uint RootKey) {
        // A nonzero result from either the create or the set call raises EOleRegistrationError.
        // When the key was opened, it is closed before that check. The byte count passed is
        // (length + 1) * 2, so "abc" gives 8, covering the appended terminator.
        int Res = 0; uint K = 0; uint Disposition = 0; Res = Windows.RegCreateKeyEx(RootKey, Key, 0U, "", 0U, 131103U, System.IntPtr.Zero, out K, out Disposition); if (Res == 0) { Res = Windows.RegSetValueEx(K, ValueName, 0U, 1U, Borland.Delphi.Units.System.PlatformBytesOf(Value + "\0"), (uint)(((Value?.Length ?? 0) + 1) * 2)); Windows.RegCloseKey(K); } if (Res != 0) { throw new EOleRegistrationError(Borland.Delphi.Units.System.LoadResString(typeof(ComConst), ComConst.SCreateRegKeyError)); }
    }

    /// <summary>
    /// The return status is discarded, so a missing key or a failed delete raises nothing.
    /// </summary>
    public static void DeleteRegKey([In] string Key, [DefaultParameterValue(2147483648U)] uint RootKey) { Windows.RegDeleteKey(RootKey, Key); }

    public static string GetRegStringValue([In] string Key, [In] string ValueName, [DefaultParameterValue(2147483648U)] uint RootKey) {
        string Result = ""; uint K = 0; if (Windows.RegOpenKey(RootKey, Key, out K) == 0)
            try {
                // The buffer holds 256 characters. Any nonzero query result, including a value too
                // large for the buffer, gives "", just as an unopenable key does.
                int BufSize = 256; System.Text.StringBuilder Buf = new System.Text.StringBuilder(BufSize); if (Windows.RegQueryValueEx(K, ValueName, System.IntPtr.Zero, System.IntPtr.Zero, Buf, ref BufSize) == 0) Result = Buf.ToString(); else Result = ""; } finally { Windows.RegCloseKey(K); }
        return Result;
    }

    public static object CreateComObject([In] Guid ClassID) {
        // Resolves the class ID to a COM type, then instantiates it through Activator.
        object Result = default(object); Result = Activator.CreateInstance(Type.GetTypeFromCLSID(ClassID));
        return Result;
    }

    public static object CreateRemoteComObject([In] string MachineName, [In] Guid ClassID) {
        // The CoCreateInstanceEx export is looked up before any call, so a system lacking it gets
        // a plain Exception with the SDCOMNotInstalled text instead of a failed call.
        object Result = default(object); int OleLib = 0; OleLib = Windows.GetModuleHandle("ole32.dll"); if (Windows.GetProcAddress(OleLib, "CoCreateInstanceEx") == System.IntPtr.Zero) throw new Exception(Borland.Delphi.Units.System.LoadResString(typeof(ComConst), ComConst.SDCOMNotInstalled));
        Guid itf = new Guid("{00000000-0000-0000-C000-000000000046}"); System.Runtime.InteropServices.GCHandle handleitf = default(System.Runtime.InteropServices.GCHandle); try {
            tagMULTI_QI[] Qi = new tagMULTI_QI[1]; _COSERVERINFO ServerInfo = default(_COSERVERINFO); int Flags = 0; uint SecondsSize = 0; System.Text.StringBuilder Buffer = default(System.Text.StringBuilder);

            ServerInfo.pwszName = MachineName;
            // The GUID is pinned so the MULTI_QI entry can hold its address; the finally block
            // frees the handle.
            handleitf = System.Runtime.InteropServices.GCHandle.Alloc(itf, System.Runtime.InteropServices.GCHandleType.Pinned);

            Qi[0].IID = handleitf.AddrOfPinnedObject(); if ((MachineName?.Length ?? 0) > 0) {
                SecondsSize = 15;
                Buffer = new System.Text.StringBuilder((int)SecondsSize);
                // Flags are 21 when the name is empty or matches this computer's name
                // case-insensitively, and 16 otherwise, including when GetComputerName fails.
                if (Windows.GetComputerName(Buffer, ref SecondsSize) != 0) { string s1 = Buffer.ToString(); bool Local = SysUtils.WideCompareText(s1, MachineName) == 0; Flags = Local ? 21 : 16; } else Flags = 16;
            }
            else Flags = 21; OleCheck(ActiveX.CoCreateInstanceEx(ClassID, null, Flags, ref ServerInfo, 1, Qi)); OleCheck(Qi[0].hr);
            // Both the call's HRESULT and the per-interface hr have been checked by this point, so
            // Itf is read only after both succeed.
            Result = Qi[0].Itf;
        } finally {
            if (handleitf.IsAllocated) handleitf.Free();
        };
        return Result;
    }

    internal static void DispCallError(int Status, ref tagEXCEPINFO ExcepInfo, object ErrorAddr, bool FinalizeExcepInfo) {
        Exception E = default(Exception);
        // Status -2147352567 yields an EOleException carrying the description, code, source and
        // help fields from ExcepInfo; any other status yields an EOleSysError. Either way the
        // method always throws.
        if (Status == -2147352567) E = new EOleException(ExcepInfo.bstrDescription, ExcepInfo.wCode, ExcepInfo.bstrSource, ExcepInfo.bstrHelpFile, ExcepInfo.dwHelpContext); else E = new EOleSysError("", Status, 0);
        throw E;
    }

    /// <summary>
    /// ExcepInfo arrives by value, so the ref passed on refers to this local copy.
    /// </summary>
    public static void DispatchInvokeError(int Status, tagEXCEPINFO ExcepInfo) { ComObj.DispCallError(Status, ref ExcepInfo, null, false); }

    public static void InitializeComObj() { }
    
    private sealed class ErrorTypeCache {
        private EOleError EOleError;
        private EOleSysError EOleSysError;
        private EOleException EOleException;
        private EOleRegistrationError EOleRegistrationError;
    }
}
}
