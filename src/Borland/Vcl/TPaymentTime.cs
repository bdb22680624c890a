/*
 * Byte enum saying payment falls at the end or the start of each period.
 */
namespace Borland.Vcl
{
using Borland.Delphi;

public enum TPaymentTime : byte
{
    ptEndOfPeriod = 0,
    ptStartOfPeriod = 1
}
}
