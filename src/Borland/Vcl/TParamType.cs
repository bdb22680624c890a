/*
 * Parameter direction ordinals and a Flags set; the input and output bits are 2 and 4.
 */
namespace Borland.Vcl
{
using System;
using Borland.Delphi;

public enum TParamType : byte
{
    ptUnknown = 0,
    ptInput = 1,
    ptOutput = 2,
    ptInputOutput = 3,
    ptResult = 4
}

[Serializable, Flags]
[TSetElementType(typeof(TParamType))]
    public enum TParamTypes : byte
{
    /// <summary>
    /// ptUnknown is bit 1, so it differs from an empty set.
    /// </summary>
    ptUnknown = 1,
    ptInput = 2,
    ptOutput = 4,
    ptInputOutput = 8,
    ptResult = 16
}
}
