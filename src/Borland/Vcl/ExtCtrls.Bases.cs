using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Borland.Delphi;

namespace Borland.Vcl
{
    [TUnitName("Borland.Vcl.ExtCtrls")]
    public enum TSizeStyle : byte { ssAbsolute, ssPercent, ssAuto }

    [TUnitName("Borland.Vcl.ExtCtrls")]
    public enum TResizeStyle : byte { rsNone, rsLine, rsUpdate, rsPattern }

    [TUnitName("Borland.Vcl.ExtCtrls")]
    public enum TExpandStyle : byte { emAddRows, emAddColumns, emFixedSize }

    [Flags]
    [TUnitName("Borland.Vcl.ExtCtrls")]
    public enum TColorBoxStyle : byte
    {
        cbStandardColors = 0x1,
        cbExtendedColors = 0x2,
        cbSystemColors = 0x4,
        cbIncludeNone = 0x8,
        cbIncludeDefault = 0x10,
        cbCustomColor = 0x20,
        cbPrettyNames = 0x40,
        cbCustomColors = 0x80
    }

    [TUnitName("Borland.Vcl.ExtCtrls")]
    public enum TCornerEdge : byte { ceNone, ceSmall, ceMedium, ceLarge }

    [TSubrange, TInt32Subrange(1, 0x7FFFFFFF, typeof(int))]
    [TUnitName("Borland.Vcl.ExtCtrls")]
    public enum TRowSize : int
    {
        MinValue = 1,
        MaxValue = 0x7FFFFFFF
    }

    public delegate void TSplitterCanResizeEvent(object Sender, ref int NewSize, ref bool Accept);
    public delegate void TEndBandMoveEvent(object Sender, TControl Control);

    /// <summary>A section of a status text: its title, width and object.</summary>
    [TUnitName("Borland.Vcl.ExtCtrls")]
    internal class StatusSection
    {
        public string Title;
        public int Width;
        public object FObject;

        public void Free()
        {
            TObjectHelper.Free(this);
        }
    }

    /// <summary>What a bevel is drawn with: a canvas and its top and bottom colours.</summary>
    [TUnitName("Borland.Vcl.ExtCtrls")]
    internal struct GradientPaintInfo
    {
        public TCanvas Canvas;
        public TColor TopColor;
        public TColor BottomColor;
    }

    [TUnitName("Borland.Vcl.ExtCtrls")]
    public partial class TCustomColorBox : TCustomComboBox
    {
        public TCustomColorBox(Component AOwner) : base(AOwner)
        {
        }

        [ComVisible(false)]
        [CLSCompliant(false)]
        public class CustomColorBoxFactory : ClassReference
        {
            public static TCustomColorBox.CustomColorBoxFactory SharedInstance;
            public CustomColorBoxFactory() { FInstanceTypeHandle = typeof(TCustomColorBox).TypeHandle; }
            static CustomColorBoxFactory() { SharedInstance = new TCustomColorBox.CustomColorBoxFactory(); }
        }
    }

    [TUnitName("Borland.Vcl.ExtCtrls")]
    public partial class TCustomColorListBox : TCustomListBox
    {
        public TCustomColorListBox(Component AOwner) : base(AOwner)
        {
        }

        [ComVisible(false)]
        [CLSCompliant(false)]
        public class ami : ClassReference
        {
            public static TCustomColorListBox.ami clo;
            public ami() { FInstanceTypeHandle = typeof(TCustomColorListBox).TypeHandle; }
            static ami() { clo = new TCustomColorListBox.ami(); }
        }
    }

    [TUnitName("Borland.Vcl.ExtCtrls")]
    public partial class TCustomGridPanel : TCustomControl
    {
        public TCustomGridPanel(Component AOwner) : base(AOwner)
        {
        }

        [ComVisible(false)]
        [CLSCompliant(false)]
        public class GridPanelClassBase : TCustomControl.qa
        {
            public static TCustomGridPanel.GridPanelClassBase ckp;
            public GridPanelClassBase() { FInstanceTypeHandle = typeof(TCustomGridPanel).TypeHandle; FClassParent = TCustomControl.qa.bpj; }
            static GridPanelClassBase() { ckp = new TCustomGridPanel.GridPanelClassBase(); }
        }
    }

    [TUnitName("Borland.Vcl.ExtCtrls")]
    public partial class TCustomControlBar : TCustomControl
    {
        public TCustomControlBar(Component AOwner) : base(AOwner)
        {
        }

    }

    /// <summary>The metaclass of TCustomControlBar.</summary>
    [ComVisible(false)]
    [CLSCompliant(false)]
    public class ComponentClassBase : TCustomControl.qa
    {
        public static ComponentClassBase clh;
        public ComponentClassBase() { FInstanceTypeHandle = typeof(TCustomControlBar).TypeHandle; FClassParent = TCustomControl.qa.bpj; }
        static ComponentClassBase() { clh = new ComponentClassBase(); }
    }

    [TUnitName("Borland.Vcl.ExtCtrls")]
    public partial class TCustomTrayIcon : DelphiComponent
    {
        /// <summary>The message the shell broadcasts when the taskbar is made again (registered as the ExtCtrls unit loads).</summary>
        public static uint RM_TaskbarCreated;

        public TCustomTrayIcon(Component AOwner) : base(AOwner)
        {
        }

        [ComVisible(false)]
        [CLSCompliant(false)]
        public class wr : ClassReference
        {
            public static TCustomTrayIcon.wr bvt;
            public wr() { FInstanceTypeHandle = typeof(TCustomTrayIcon).TypeHandle; }
            static wr() { bvt = new TCustomTrayIcon.wr(); }
        }
    }

    [TUnitName("Borland.Vcl.ExtCtrls")]
    public partial class TCellCollection : TOwnedCollection
    {
        public TCellCollection(MarshalByRefObject AOwner, TCollectionItem.nb ItemClass) : base(AOwner, ItemClass)
        {
        }

        protected internal virtual string GetItemAttr(int Index, int ItemIndex)
        {
            return "";
        }

        [ComVisible(false)]
        [CLSCompliant(false)]
        public class CellCollectionMeta : TOwnedCollection.OwnedCollectionMetaclass
        {
            public static TCellCollection.CellCollectionMeta cko;
            public CellCollectionMeta() { FInstanceTypeHandle = typeof(TCellCollection).TypeHandle; FClassParent = TOwnedCollection.OwnedCollectionMetaclass.Instance; }
            static CellCollectionMeta() { cko = new TCellCollection.CellCollectionMeta(); }
        }
    }

    [TUnitName("Borland.Vcl.ExtCtrls")] public partial class TControlItem : TCollectionItem { public TControlItem(TCollection Collection) : base(Collection) { } }
    [TUnitName("Borland.Vcl.ExtCtrls")] public partial class TControlCollection : TOwnedCollection { public TControlCollection(MarshalByRefObject AOwner, TCollectionItem.nb ItemClass) : base(AOwner, ItemClass) { } }
}
