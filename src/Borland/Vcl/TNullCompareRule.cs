/*
 * Byte enum choosing how null comparisons behave: error, strict or loose.
 */
namespace Borland.Vcl
{
using Borland.Delphi;

public enum TNullCompareRule : byte
{
    ncrError = 0,
    ncrStrict = 1,
    ncrLoose = 2
}
}
