/*
 * Interface flag ordinals with two Flags sets holding identical bit values of 1 << ordinal.
 */
namespace Borland.Vcl
{
using System;
using Borland.Delphi;

public enum TIntfFlag : byte
{
    ifHasGuid = 0,
    ifDispInterface = 1,
    ifDispatch = 2
}
/// <summary>
/// Same members and bits as TIntfFlags, so a value converts between the two sets by a plain cast.
/// </summary>
[TSetElementType(typeof(TIntfFlag))]
[Flags]
[Serializable]
    public enum TIntfFlagsBase : byte
{
    ifHasGuid = 1,
    ifDispInterface = 2,
    ifDispatch = 4
}

[TSetElementType(typeof(TIntfFlag))]
[Flags]
[Serializable]
    public enum TIntfFlags : byte
{
    ifHasGuid = 1,
    ifDispInterface = 2,
    ifDispatch = 4
}
}
