namespace Borland.Vcl
{
public delegate void TIncludeItemEvent([TOFNotifyEx] Borland.Vcl._OFNOTIFYEX  OFN, ref bool Include);
}
