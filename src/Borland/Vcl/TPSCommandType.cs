/*
 * Byte enum of command kinds, unknown at zero, then query and table up to DDL.
 */
namespace Borland.Vcl
{
using Borland.Delphi;

public enum TPSCommandType : byte
{
    ctUnknown = 0,
    ctQuery = 1,
    ctTable = 2,
    ctStoredProc = 3,
    ctSelect = 4,
    ctInsert = 5,
    ctUpdate = 6,
    ctDelete = 7,
    ctDDL = 8
}
}
