namespace Borland.Vcl
{
using Borland.Delphi;

/// <summary>
/// Byte subrange 0 to 3, giving four overlay index values.
/// </summary>
[TSubrange, TUInt32Subrange(0, 3, typeof(byte))]
public enum TOverlay : byte
{
    MinValue = 0,
    MaxValue = 3
}
}
