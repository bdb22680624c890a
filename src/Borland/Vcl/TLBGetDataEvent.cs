namespace Borland.Vcl
{
using System;

/// <summary>
/// Callback supplying the string for item Index through ref Data.
/// </summary>
public delegate void TLBGetDataEvent(TWinControl Control, int Index, ref string Data);
}
