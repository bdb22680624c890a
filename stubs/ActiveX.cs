// Stand-in for the COM host (ole32 class registration lookup and activation) that these machines lack: the unit
// class of the ActiveX unit with the functions the library calls. ProgIDs and class IDs are looked up under
// HKEY_CLASSES_ROOT through the registry stand-in (stubs/Windows.Registry.cs). It runs no COM server: creating an
// object fails with REGDB_E_CLASSNOTREG for a class that is not registered, as Windows reports it, and with
// CO_E_SERVER_EXEC_FAILURE for one that is. It never calls a Windows DLL.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;
using Borland.Delphi;

namespace Borland.Vcl.Units
{
    public sealed partial class Windows
    {
        public const int REGDB_E_CLASSNOTREG = unchecked((int)0x80040154);
        public const int CO_E_CLASSSTRING = unchecked((int)0x800401F3);
        public const int CO_E_SERVER_EXEC_FAILURE = unchecked((int)0x80080005);
    }

    [TUnitName("Borland.Vcl.ActiveX")]
    public sealed class ActiveX
    {
        static ActiveX()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Windows).TypeHandle);
        }

        /// <summary>The default value of HKEY_CLASSES_ROOT\Key; null when the key does not exist.</summary>
        private static string ClassesValue(string Key)
        {
            if (Windows.RegOpenKeyEx(Windows.HKEY_CLASSES_ROOT, Key, 0, Windows.KEY_READ, out uint K) != Windows.ERROR_SUCCESS)
                return null;
            int Size = 512;
            StringBuilder Value = new StringBuilder(Size / 2);
            int Error = Windows.RegQueryValueEx(K, "", IntPtr.Zero, IntPtr.Zero, Value, ref Size);
            Windows.RegCloseKey(K);
            return Error == Windows.ERROR_SUCCESS ? Value.ToString() : "";
        }

        [return: HRESULT]
        public static int CLSIDFromProgID(IntPtr lpszProgID, out Guid pclsid)
        {
            pclsid = Guid.Empty;
            string ClassID = ClassesValue(Marshal.PtrToStringUni(lpszProgID) + @"\CLSID");
            return ClassID != null && Guid.TryParse(ClassID, out pclsid) ? 0 : Windows.CO_E_CLASSSTRING;
        }

        /// <summary>The ProgID of a class, in memory the caller frees with Marshal.FreeCoTaskMem.</summary>
        [return: HRESULT]
        public static int ProgIDFromCLSID(Guid clsid, out IntPtr lplpszProgID)
        {
            string ProgID = ClassesValue(@"CLSID\" + clsid.ToString("B") + @"\ProgID");
            lplpszProgID = ProgID == null ? IntPtr.Zero : Marshal.StringToCoTaskMemUni(ProgID);
            return ProgID == null ? Windows.REGDB_E_CLASSNOTREG : 0;
        }

        [return: HRESULT]
        public static int CoCreateInstanceEx(Guid clsid, object punkOuter, int dwClsCtx, ref _COSERVERINFO pServerInfo,
            int dwCount, tagMULTI_QI[] pResults)
        {
            int Result = ClassesValue(@"CLSID\" + clsid.ToString("B")) == null
                ? Windows.REGDB_E_CLASSNOTREG
                : Windows.CO_E_SERVER_EXEC_FAILURE;
            for (int I = 0; I < dwCount; I++)
                pResults[I].hr = Result;
            return Result;
        }
    }
}
