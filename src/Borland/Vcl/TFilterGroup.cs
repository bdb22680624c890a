/*
 * Byte enum of record groups a filter can select, with unassigned at zero.
 */
namespace Borland.Vcl
{
using Borland.Delphi;

public enum TFilterGroup : byte
{
    fgUnassigned = 0,
    fgNone = 1,
    fgPendingRecords = 2,
    fgAffectedRecords = 3,
    fgFetchedRecords = 4,
    fgPredicate = 5,
    fgConflictingRecords = 6
}
}
