/*
 * Byte enum for a form's role: normal, MDI child, MDI parent, or stay on top.
 */
namespace Borland.Vcl
{
using Borland.Delphi;

public enum TFormStyle : byte
{
    fsNormal = 0,
    fsMDIChild = 1,
    fsMDIForm = 2,
    fsStayOnTop = 3
}
}
