// Stand-in for the Win32 API host (kernel32 part) that these machines lack: the Windows unit of the VCL
// (Borland.Vcl.Units.Windows) with only the functions and constants the library calls. It answers from the
// running process and never calls a Windows DLL. Its registry, GDI, window, dialog and shell parts are in the
// other Windows.*.cs files of this folder.
using System;
using System.Runtime.CompilerServices;
using System.Threading;
using Borland.Delphi;

namespace Borland.Vcl.Units
{
    [TUnitName("Borland.Vcl.Windows")]
    public sealed partial class Windows
    {
        static Windows()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
        }

        /// <summary>The identifier of the calling thread.</summary>
        public static uint GetCurrentThreadId()
        {
            return (uint)Thread.CurrentThread.ManagedThreadId;
        }
    }
}
