using System;
using System.Runtime.InteropServices;
using Borland.Delphi;

namespace Borland.Vcl
{
    /// <summary>The constructor half of EOleSysError: an OLE error with its HRESULT and help context.</summary>
    public partial class EOleSysError
    {
        /// <summary>
        /// A null or empty Message falls back to the SOleError resource text, formatted with
        /// ErrorCode read as unsigned.
        /// </summary>
        public EOleSysError([In] string Message, [HRESULT] int ErrorCode, int HelpContext)
            : base(string.IsNullOrEmpty(Message) ? Borland.Vcl.Units.SysUtils.Format(Borland.Delphi.Units.System.LoadResString(
                typeof(Borland.Vcl.Units.ComConst), Borland.Vcl.Units.ComConst.SOleError), (uint)ErrorCode) : Message)
        {
            FErrorCode = ErrorCode;
            // The help context travels in Data under the "HelpContext" key.
            Data["HelpContext"] = HelpContext;
        }
    }
}
