/*
 * Function type taking a FINDREPLACE record by ref and returning a window handle.
 */
namespace Borland.Vcl
{
using System;
using Borland.Delphi;
using Borland.Vcl.Units;

[return: HWND]
public delegate UInt32 TFindReplaceFunc( ref tagFINDREPLACE FindReplace );
}
