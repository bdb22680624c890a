/*
 * Byte enum telling list observers an item was added, extracted or deleted.
 */
namespace Borland.Vcl
{
using Borland.Delphi;

public enum TListNotification : byte
{
    lnAdded = 0,
    lnExtracted = 1,
    lnDeleted = 2
}
}
