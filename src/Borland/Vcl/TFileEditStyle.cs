/*
 * Two-value byte enum choosing between a plain edit box and a combo box style.
 */
namespace Borland.Vcl
{
using Borland.Delphi;

public enum TFileEditStyle : byte
{
    fsEdit = 0,
    fsComboBox = 1
}
}
