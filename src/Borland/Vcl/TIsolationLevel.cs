/*
 * Byte enum of transaction isolation levels, with unspecified at zero and isolated at eight.
 */
namespace Borland.Vcl
{
using Borland.Delphi;

public enum TIsolationLevel : byte
{
    ilUnspecified = 0,
    ilChaos = 1,
    ilReadUncommitted = 2,
    ilBrowse = 3,
    ilCursorStability = 4,
    ilReadCommitted = 5,
    ilRepeatableRead = 6,
    ilSerializable = 7,
    ilIsolated = 8
}
}
