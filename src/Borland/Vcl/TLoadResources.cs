/*
 * Resource loading option ordinals and a byte Flags set whose members are 1 << ordinal.
 */
namespace Borland.Vcl
{
using System;
using Borland.Delphi;

public enum TLoadResource : byte
{
    lrDefaultColor = 0,
    lrDefaultSize = 1,
    lrFromFile = 2,
    lrMap3DColors = 3,
    lrTransparent = 4,
    lrMonoChrome = 5
}

/// <summary>
/// Loading from file with transparency is 4 | 0x10 = 0x14; the six bits fit easily in one byte.
/// </summary>
[TSetElementType(typeof(TLoadResource))]
[Flags]
[Serializable]
    public enum TLoadResources : byte
{
    lrDefaultColor = 1,
    lrDefaultSize = 2,
    lrFromFile = 4,
    lrMap3DColors = 8,
    lrTransparent = 0x10,
    lrMonoChrome = 0x20
}
}
