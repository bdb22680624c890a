/*
 * Byte enum of method kinds; safe procedure and function come after the class and operator kinds,
 * and Fields takes the value 10.
 */
namespace Borland.Vcl
{
using Borland.Delphi;

public enum TMethodKind : byte
{
    mkProcedure = 0,
    mkFunction = 1,
    mkConstructor = 2,
    mkDestructor = 3,
    mkClassProcedure = 4,
    mkClassFunction = 5,
    mkClassConstructor = 6,
    mkOperatorOverload = 7,
    mkSafeProcedure = 8,
    mkSafeFunction = 9,
    Fields = 10
}
}
