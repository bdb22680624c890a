using System;
using Borland.Delphi;

namespace Borland.Vcl
{
    [TUnitName("Borland.Vcl.Forms")] public partial class TCustomForm : TWinControl { }
    [TUnitName("Borland.Vcl.Forms")] public partial class TForm : TCustomForm { }

    [TSubrange, TInt32Subrange(0, 0xFFFF, typeof(ushort))]
    [TUnitName("Borland.Vcl.Menus")]
    public enum TShortCut : ushort
    {
        MinValue = 0,
        MaxValue = 0xFFFF
    }

    /// <summary>A key-name entry of the Menus unit's shortcut texts.</summary>
    [TUnitName("Borland.Vcl.Menus")]
    internal enum du : byte
    {
    }

    [TUnitName("Borland.Vcl.Menus")] public partial class TMenu : System.ComponentModel.Component { }
    [TUnitName("Borland.Vcl.Menus")] public partial class TPopupMenu : TMenu { }
    [TUnitName("Borland.Vcl.Menus")] public partial class TMenuItem : System.ComponentModel.Component { }
    [TUnitName("Borland.Vcl.ImgList")] public partial class TCustomImageList : System.ComponentModel.Component { }
    [TUnitName("Borland.Vcl.ImgList")] public partial class TImageList : TCustomImageList { }
}
