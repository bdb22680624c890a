namespace Borland.Vcl
{
    /// <summary>
    /// ADO connection callback carrying an error object and an event status passed by ref.
    /// </summary>
    public delegate void TInfoMessageEvent( TADOConnection Connection, Error Error, ref TEventStatus EventStatus);
}
