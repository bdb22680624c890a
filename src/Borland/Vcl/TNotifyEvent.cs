namespace Borland.Vcl
{
public delegate void TNotifyEvent(object Sender);
}
