/*
 * Byte enum choosing ADTG or XML format for persisted data.
 */
namespace Borland.Vcl
{
using Borland.Delphi;

public enum TPersistFormat : byte
{
    pfADTG = 0,
    pfXML = 1
}
}
