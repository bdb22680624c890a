using System;
using System.Runtime.InteropServices;
using Borland.Delphi;

namespace Borland.Vcl
{
    /// <summary>The constructor half of EOleSysError: an OLE error with its HRESULT and help context.</summary>
    public partial class EOleSysError
    {
        public EOleSysError([In] string Message, [HRESULT] int ErrorCode, int HelpContext) : base(Message)
        {
            FErrorCode = ErrorCode;
            Data["HelpContext"] = HelpContext;
        }
    }
}
