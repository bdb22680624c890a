// Stand-in for the Win32 API host (kernel32 system information and module lookup) that these machines lack: the
// functions of the Windows unit that the library calls. The version is the running system's, reported as Windows NT;
// the only module it knows is ole32.dll, whose functions are those of the ActiveX stand-in (stubs/ActiveX.cs), so a
// lookup of any other function (the COM+ object context, for instance) finds nothing, as on a machine without it.
// It never calls a Windows DLL.
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using Borland.Delphi;

namespace Borland.Vcl
{
    [TUnitName("Borland.Vcl.Windows")]
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
    public struct _OSVERSIONINFO
    {
        public uint dwOSVersionInfoSize;
        public uint dwMajorVersion;
        public uint dwMinorVersion;
        public uint dwBuildNumber;
        public uint dwPlatformId;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 128)] public string szCSDVersion;
    }
}

namespace Borland.Vcl.Units
{
    public sealed partial class Windows
    {
        public const int VER_PLATFORM_WIN32_NT = 2;

        /// <summary>The module handle the stand-in gives ole32.dll.</summary>
        private const int Ole32Module = 0x76A00000;

        public static bool GetVersionEx(ref _OSVERSIONINFO lpVersionInformation)
        {
            Version Version = Environment.OSVersion.Version;
            lpVersionInformation.dwMajorVersion = (uint)Version.Major;
            lpVersionInformation.dwMinorVersion = (uint)Version.Minor;
            lpVersionInformation.dwBuildNumber = (uint)global::System.Math.Max(Version.Build, 0);
            lpVersionInformation.dwPlatformId = VER_PLATFORM_WIN32_NT;
            lpVersionInformation.szCSDVersion = "";
            return true;
        }

        /// <summary>The machine's name into lpBuffer (room nSize characters with the terminating null); 0 when it does not fit.</summary>
        public static int GetComputerName(System.Text.StringBuilder lpBuffer, ref uint nSize)
        {
            string Name = Environment.MachineName;
            if (Name.Length >= nSize)
            {
                nSize = (uint)Name.Length + 1;
                return 0;
            }
            lpBuffer.Length = 0;
            lpBuffer.Append(Name);
            nSize = (uint)Name.Length;
            return 1;
        }

        public static int GetModuleHandle(string lpModuleName)
        {
            string Name = (lpModuleName ?? "").ToLowerInvariant();
            return Name == "ole32.dll" || Name == "ole32" ? Ole32Module : 0;
        }

        /// <summary>The address of a function of a module the stand-in knows; IntPtr.Zero when it has no such function.</summary>
        public static IntPtr GetProcAddress(int hModule, string lpProcName)
        {
            MethodInfo Proc = hModule != Ole32Module ? null
                : typeof(ActiveX).GetMethods(BindingFlags.Public | BindingFlags.Static).FirstOrDefault(M => M.Name == lpProcName);
            return Proc == null ? IntPtr.Zero : Proc.MethodHandle.GetFunctionPointer();
        }
    }
}
