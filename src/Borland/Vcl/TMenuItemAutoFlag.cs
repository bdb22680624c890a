namespace Borland.Vcl
{
using Borland.Delphi;

/// <summary>
/// Byte enum: automatic, manual, or following the parent setting.
/// </summary>
public enum TMenuItemAutoFlag : byte
{
    maAutomatic = 0,
    maManual = 1,
    maParent = 2
}
}
