/*
 * Monitor enumeration callback given a monitor, a device context, a rectangle and an int; returns
 * a Boolean.
 */
namespace Borland.Vcl
{
using System;
using Borland.Delphi;

public delegate Boolean TMonitorEnumProc( [HMONITOR] Int32 hm, [HDC] UInt32 dc, ref Borland.Vcl.TRect r, Int32 l);
}
