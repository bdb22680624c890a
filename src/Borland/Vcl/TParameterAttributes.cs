/*
 * Parameter attribute ordinals and a byte Flags set; signed and nullable together is 1 | 2 = 3.
 */
namespace Borland.Vcl
{
using System;
using Borland.Delphi;

public enum TParameterAttribute : byte
{
    paSigned = 0,
    paNullable = 1,
    paLong = 2
}

[TSetElementType(typeof(TParameterAttribute)), Serializable, Flags]
    public enum TParameterAttributes : byte
{
    paSigned = 1,
    paNullable = 2,
    paLong = 4
}
}
