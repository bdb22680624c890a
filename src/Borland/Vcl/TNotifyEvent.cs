/*
 * Basic event callback given only the sender, declared in the Borland.Delphi namespace.
 */
namespace Borland.Delphi
{
public delegate void TNotifyEvent(object Sender);
}
