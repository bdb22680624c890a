namespace Borland.Vcl
{
/// <summary>
/// File dialog callback given a notify record; ref Include decides whether an item is listed.
/// </summary>
public delegate void TIncludeItemEvent([TOFNotifyEx] Borland.Vcl.Units._OFNOTIFYEX  OFN, ref bool Include);
}
