/*
 * Callback receiving a window handle, tagged HWND, as an unsigned 32-bit value.
 */
namespace Borland.Vcl
{
using System;
using Borland.Delphi;

public delegate void TFinalizeHWNDNotify( [HWND] UInt32 Handle );
}
