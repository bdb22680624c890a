namespace Borland.Vcl
{
using System;

/// <summary>
/// Callback supplying the object for item Index through ref DataObject.
/// </summary>
public delegate void TLBGetDataObjectEvent(TWinControl Control, int Index, ref Object DataObject);
}
