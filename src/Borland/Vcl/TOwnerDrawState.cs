/*
 * Owner-draw state bits in a 16-bit Flags set; states combine, so selected and focused is 1 | 0x10
 * = 0x11.
 */
namespace Borland.Vcl
{
using System;
using Borland.Delphi;

[TSetElementType(typeof(OwnerDrawState)), Serializable, Flags]
    public enum TOwnerDrawState : ushort
{
    odSelected = 1,
    odGrayed = 2,
    odDisabled = 4,
    odChecked = 8,
    odFocused = 0x10,
    odDefault = 0x20,
    odHotLight = 0x40,
    odInactive = 0x80,
    odNoAccel = 0x100,
    odNoFocusRect = 0x200,
    /// <summary>
    /// The two reserved bits keep odComboBoxEdit at 0x1000.
    /// </summary>
    odReserved1 = 0x400,
    odReserved2 = 0x800,
    odComboBoxEdit = 0x1000
}
}
