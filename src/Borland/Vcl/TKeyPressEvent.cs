namespace Borland.Vcl
{
/// <summary>
/// Character key callback; the handler may replace Key through the ref parameter.
/// </summary>
public delegate void TKeyPressEvent(object Sender, ref char Key);
}
