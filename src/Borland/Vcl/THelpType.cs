/*
 * Byte enum choosing whether help is looked up by keyword or by context number.
 */
namespace Borland.Vcl
{
using Borland.Delphi;

public enum THelpType : byte
{
    htKeyword = 0,
    htContext = 1
}
}
