/*
 * Directional wheel callback without a delta; sets Handled by ref.
 */
namespace Borland.Vcl
{
public delegate void TMouseWheelUpDownEvent(object Sender, TShiftState Shift, TPoint MousePos, 
    ref bool Handled);
}
