namespace Borland.Vcl
{
/// <summary>
/// Callback searching a control's data for a string and returning an int result.
/// </summary>
public delegate int TLBFindDataEvent(TWinControl Control, string FindString);
}
