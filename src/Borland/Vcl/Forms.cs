using System;
using System.ComponentModel;
using Borland.Delphi;

namespace Borland.Vcl
{
    [TUnitName("Borland.Vcl.Forms")] public partial class TCustomForm : TWinControl { public TCustomForm(Component AOwner) : base(AOwner) { } }
    [TUnitName("Borland.Vcl.Forms")] public partial class TForm : TCustomForm { public TForm(Component AOwner) : base(AOwner) { } }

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

    [TUnitName("Borland.Vcl.Menus")] public partial class TMenu : DelphiComponent { public TMenu(Component AOwner) : base(AOwner) { } }
    [TUnitName("Borland.Vcl.Menus")] public partial class TPopupMenu : TMenu { public TPopupMenu(Component AOwner) : base(AOwner) { } }
    [TUnitName("Borland.Vcl.Menus")] public partial class TMenuItem : DelphiComponent { public TMenuItem(Component AOwner) : base(AOwner) { } }
    [TUnitName("Borland.Vcl.ImgList")] public partial class TCustomImageList : DelphiComponent { public TCustomImageList(Component AOwner) : base(AOwner) { } }
    [TUnitName("Borland.Vcl.ImgList")] public partial class TImageList : TCustomImageList { public TImageList(Component AOwner) : base(AOwner) { } }
}
