/*
 * Wheel callback given the wheel delta and mouse position; sets Handled by ref.
 */
namespace Borland.Vcl
{
public delegate void TMouseWheelEvent(object Sender, TShiftState Shift, int WheelDelta, TPoint MousePos, 
    ref bool Handled);
}
