/*
 * Byte enum telling whether the page is an envelope or paper.
 */
namespace Borland.Vcl
{
using Borland.Delphi;

public enum TPageType : byte
{
    ptEnvelope = 0,
    ptPaper = 1
}
}
