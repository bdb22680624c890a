/*
 * Two-value subrange of TMenuItemAutoFlag, keeping automatic and manual but not maParent.
 */
namespace Borland.Vcl
{
using Borland.Delphi;

[TSubrange, TUInt32Subrange(0, 1, typeof(TMenuItemAutoFlag))]
public enum TMenuAutoFlag : byte
{
    maAutomatic = 0,
    maManual = 1
}
}
