/*
 * Callback returning a window handle through a ref unsigned 32-bit parameter.
 */
namespace Borland.Vcl
{
using System;
using Borland.Delphi;

public delegate void TGetHandleEvent([HWND] ref UInt32 Handle);
}
