/*
 * Mouse move callback given shift state and X, Y coordinates.
 */
namespace Borland.Vcl
{
public delegate void TMouseMoveEvent(object Sender, TShiftState Shift, int X, int Y);
}
