/*
 * Mouse button callback given the button, shift state and X, Y coordinates.
 */
namespace Borland.Vcl
{
public delegate void TMouseEvent(object Sender, TMouseButton Button, TShiftState Shift, 
    int X, int Y);
}
