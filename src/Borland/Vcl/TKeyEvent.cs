namespace Borland.Vcl
{
using System;

/// <summary>
/// Key callback given shift state; the handler may change Key through the ref parameter.
/// </summary>
public delegate void TKeyEvent(object Sender, ref UInt16 Key, TShiftState Shift);
}
