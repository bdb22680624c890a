/*
 * Callback given button, shift, position and hit test; returns its choice through ref
 * MouseActivate.
 */
namespace Borland.Vcl
{
using Borland.Delphi;

public delegate void TMouseActivateEvent(object Sender, TMouseButton Button,
TShiftState Shift, int X, int Y, int HitTest, ref TMouseActivate MouseActivate);
}
