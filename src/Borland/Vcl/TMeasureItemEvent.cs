namespace Borland.Vcl
{
using System;

/// <summary>
/// Callback letting a handler set the height of item Index through ref Height.
/// </summary>
public delegate void TMeasureItemEvent(TWinControl Control, int Index, ref int Height);
}
