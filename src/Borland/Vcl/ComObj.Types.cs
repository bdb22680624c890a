using System;
using System.Runtime.InteropServices;
using Borland.Delphi;

namespace Borland.Vcl
{
    /// <summary>An error reported by a COM object through its exception information (source, help file and context).</summary>
    [TUnitName("Borland.Vcl.ComObj")]
    public class EOleException : EOleSysError
    {
        public EOleException([In] string Message, [HRESULT] int ErrorCode, [In] string Source, [In] string HelpFile, uint HelpContext)
            : base(Message, ErrorCode, unchecked((int)HelpContext))
        {
            this.Source = Source;
            HelpLink = HelpFile;
        }
    }

    [TUnitName("Borland.Vcl.ComObj")]
    public class EOleRegistrationError : EOleError
    {
        public EOleRegistrationError(string message) : base(message)
        {
        }
    }

    /// <summary>One interface asked for from CoCreateInstanceEx, and the answer.</summary>
    [TUnitName("Borland.Vcl.ActiveX")]
    [StructLayout(LayoutKind.Sequential)]
    public struct tagMULTI_QI
    {
        public IntPtr IID;
        [MarshalAs(UnmanagedType.IUnknown)] public object Itf;
        [HRESULT] public int hr;
    }

    /// <summary>The machine a COM object is created on.</summary>
    [TUnitName("Borland.Vcl.ActiveX")]
    [StructLayout(LayoutKind.Sequential)]
    public struct _COSERVERINFO
    {
        public uint dwReserved1;
        [MarshalAs(UnmanagedType.LPWStr)] public string pwszName;
        public IntPtr pAuthInfo;
        public uint dwReserved2;
    }
}
