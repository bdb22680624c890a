/*
 * Message box help callback receiving a HELPINFO record by ref.
 */
namespace Borland.Vcl
{
    public delegate void TPRMsgBoxCallback( ref tagHELPINFO lpHelpInfo);
}
