namespace Borland.Vcl
{
/// <summary>
/// Callback type taking one dock zone, suited to per-zone iteration.
/// </summary>
public delegate void TForEachZoneProc(TDockZone Zone);
}
