namespace Borland.Vcl
{
/// <summary>
/// Parser error callback given a message; the handler marks Handled by ref.
/// </summary>
public delegate void TParserErrorEvent(object Sender, string Message, ref bool Handled);
}
