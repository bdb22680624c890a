namespace Borland.Vcl
{
using System;
using Borland.Delphi;

[return: HWND]
public delegate UInt32 TFindReplaceFunc( ref tagFINDREPLACE FindReplace );
}
