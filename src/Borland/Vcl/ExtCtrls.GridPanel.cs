/*
 * Lays out a panel's child controls on a grid of rows and columns. TCustomGridPanel owns three
 * collections: two TCellCollection instances for the rows and the columns, whose items carry a
 * size style and a value, and a TControlCollection whose TControlItem entries tie each control to
 * a column and a row. AlignControls drives each layout pass. It drops the items of departed
 * controls, removes auto-added rows or columns that are now empty, and files new children through
 * AddControl. Then CellSizes turns the cell styles into pixel sizes and ArrangeControlInCell
 * places each visible control. A change to a cell or control item realigns the panel through the
 * collections' Update.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Vcl.Units;

namespace Borland.Vcl
{
    /// <summary>A panel divided into rows and columns: its child controls are placed cell by cell, in the order they
    /// come; a control beyond the last cell adds a row or a column, as ExpandStyle says.</summary>
    [TUnitName("Borland.Vcl.ExtCtrls")]
    public partial class TCustomGridPanel : TCustomControl
    {
        /// <summary>
        /// The constructor calls SetBounds before it creates these collections, so AlignControls
        /// and Notify return early while FControlCollection is null.
        /// </summary>
        internal TRowCollection FRowCollection;
        internal TColumnCollection FColumnCollection;
        internal TControlCollection FControlCollection;
        internal TExpandStyle FExpandStyle;
        internal TAlignment FAlignment = TAlignment.taCenter;
        internal TVerticalAlignment FVerticalAlignment = TVerticalAlignment.taVerticalCenter;
        internal TBorderStyle FBorderStyle;
        internal bool FFullRepaint = true, FLocked;

        /// <summary>A new grid panel has two columns and two rows of 50% each.</summary>
        public TCustomGridPanel(Component AOwner) : base(AOwner)
        {
            // Children can be parented to the panel (csAcceptsControls), and csOpaque marks it as
            // painting its whole area.
            ControlStyle |= TControlStyle.csAcceptsControls | TControlStyle.csOpaque;
            FBevelInner = TBevelCut.bvNone;
            FBevelOuter = TBevelCut.bvRaised;
            // Keeps the current position and gives the panel a default size of 185 by 41 pixels.
            SetBounds(FLeft, FTop, 185, 41);
            FColumnCollection = new TColumnCollection(this);
            FRowCollection = new TRowCollection(this);
            FControlCollection = new TControlCollection(this);
            for (int I = 0; I < 2; I++)
            {
                FColumnCollection.Add().Value = 50;
                FRowCollection.Add().Value = 50;
            }
        }

        /// <summary>
        /// Assigning a collection copies its items into the panel's own collection through Assign;
        /// the field itself is never replaced.
        /// </summary>
        public TRowCollection RowCollection { get { return FRowCollection; } set { FRowCollection.Assign(value); } }
        public TColumnCollection ColumnCollection { get { return FColumnCollection; } set { FColumnCollection.Assign(value); } }
        public TControlCollection ControlCollection { get { return FControlCollection; } set { FControlCollection.Assign(value); } }
        /// <summary>
        /// Changing ExpandStyle only affects later placements by AddControl; rows or columns
        /// already added stay.
        /// </summary>
        public TExpandStyle ExpandStyle { get { return FExpandStyle; } set { FExpandStyle = value; } }
        /// <summary>
        /// Alignment, VerticalAlignment and BorderStyle repaint the panel when set; ExpandStyle,
        /// FullRepaint and Locked only store the value.
        /// </summary>
        public TAlignment Alignment { get { return FAlignment; } set { FAlignment = value; Invalidate(); } }
        public TVerticalAlignment VerticalAlignment { get { return FVerticalAlignment; } set { FVerticalAlignment = value; Invalidate(); } }
        public TBorderStyle BorderStyle { get { return FBorderStyle; } set { FBorderStyle = value; Invalidate(); } }
        public bool FullRepaint { get { return FFullRepaint; } set { FFullRepaint = value; } }
        public bool Locked { get { return FLocked; } set { FLocked = value; } }

        /// <summary>
        /// A column counts as empty when no item with a control is in it, and items whose control
        /// is null are ignored. RemoveEmptyAutoAdded and TCellCollection.Notify rely on this and on
        /// IsRowEmpty.
        /// </summary>
        public bool IsColumnEmpty(int AColumn)
        {
            for (int I = 0; I < FControlCollection.Count; I++)
                if (FControlCollection[I].FColumn == AColumn && FControlCollection[I].FControl != null)
                    return false;
            return true;
        }

        public bool IsRowEmpty(int ARow)
        {
            for (int I = 0; I < FControlCollection.Count; I++)
                if (FControlCollection[I].FRow == ARow && FControlCollection[I].FControl != null)
                    return false;
            return true;
        }

        /// <summary>Adds a row or a column, sized to its controls, for a control that finds no free cell.</summary>
        internal TCellItem AutoAdd(TCellCollection Cells)
        {
            // The new cell is ssAuto, so CellSizes sizes it to its largest visible control.
            // AutoAdded lets RemoveEmptyAutoAdded delete the cell once no control is left in it.
            TCellItem Result = (TCellItem)Cells.Add();
            Result.SizeStyle = TSizeStyle.ssAuto;
            Result.AutoAdded = true;
            return Result;
        }

        /// <summary>Places every visible child in its cell, after taking new children into the control collection
        /// (a child that is refused leaves the panel) and dropping the items of children that left, with the rows or
        /// columns that were added for them once empty.</summary>
        protected internal override void AlignControls(TControl AControl, ref TRect Rect)
        {
            // With no control collection yet, there is nothing to lay out.
            if (FControlCollection == null)
                return;
            // The loop walks backwards, so deleting an item does not shift the items still to be
            // checked. Items whose control is gone or now has another parent are dropped first, so
            // the emptiness checks below see their rows and columns as free.
            for (int I = FControlCollection.Count - 1; I >= 0; I--)
            {
                TControl Control = FControlCollection[I].FControl;
                if (Control == null || Control.FParent != this)
                    FControlCollection.Delete(I);
            }
            // Empty auto-added rows and columns are removed before new children are placed;
            // otherwise a new child would fill an added cell that is no longer needed.
            RemoveEmptyAutoAdded(FRowCollection, IsRowEmpty);
            RemoveEmptyAutoAdded(FColumnCollection, IsColumnEmpty);
            for (int I = 0; I < ControlCount; I++)
            {
                TControl Control = get_Controls(I);
                if (FControlCollection.IndexOf(Control) < 0)
                {
                    // A child entering the grid loses its anchors, so ArrangeControlInCell centres
                    // it in its cell unless it has an Align value.
                    Control.Anchors = 0;
                    try
                    {
                        // No column or row is given, so AddControl puts the control in the first
                        // free cell or expands the grid.
                        FControlCollection.AddControl(Control);
                    }
                    catch (EGridPanelException)
                    {
                        // A child that does not fit (emFixedSize with every cell taken) is taken
                        // off the panel before the exception goes on, so the panel holds no child
                        // that lacks an item.
                        Control.Parent = null;
                        throw;
                    }
                }
            }
            // Column widths share the width of Rect and row heights share its height. Auto cells
            // use each control's width or height, and the item's column or row matches controls to
            // cells.
            int[] Widths = CellSizes(FColumnCollection, Rect.Right - Rect.Left, Item => Item.FControl.FWidth, Item => Item.FColumn);
            int[] Heights = CellSizes(FRowCollection, Rect.Bottom - Rect.Top, Item => Item.FControl.FHeight, Item => Item.FRow);
            for (int I = 0; I < FControlCollection.Count; I++)
            {
                TControlItem Item = FControlCollection[I];
                // Hidden controls keep their cell but are not placed. An item whose column or row
                // lies past the computed sizes is skipped rather than read out of range.
                if (Item.FControl == null || !Item.FControl.FVisible || Item.FColumn >= Widths.Length || Item.FRow >= Heights.Length)
                    continue;
                // The cell starts as an empty rectangle at Rect's top-left corner. The right edge
                // sums the widths up to and including the item's column, and the left edge steps
                // back by that column's width. Example: with Rect.Left 0, widths [92, 93] and
                // column 1, Right = 185 and Left = 185 - 93 = 92.
                TRect Cell = new TRect(Rect.Left, Rect.Top, Rect.Left, Rect.Top);
                for (int C = 0; C <= Item.FColumn; C++)
                    Cell.Right += Widths[C];
                Cell.Left = Cell.Right - Widths[Item.FColumn];
                for (int R = 0; R <= Item.FRow; R++)
                    Cell.Bottom += Heights[R];
                Cell.Top = Cell.Bottom - Heights[Item.FRow];
                ArrangeControlInCell(Item.FControl, Cell);
            }
        }

        internal void RemoveEmptyAutoAdded(TCellCollection Cells, Func<int, bool> IsEmpty)
        {
            // The loop goes from the last index down, so deleting a cell does not move cells not
            // yet checked; IsEmpty gets the cell's current index.
            for (int I = Cells.Count - 1; I >= 0; I--)
                if (Cells[I].AutoAdded && IsEmpty(I))
                    Cells.Delete(I);
        }

        /// <summary>The sizes of the cells along one side: absolute ones as given, automatic ones as their largest
        /// control, and percent ones share the rest by their values, rounded so that they fill it exactly.</summary>
        internal int[] CellSizes(TCellCollection Cells, int Space, Func<TControlItem, int> ControlSize, Func<TControlItem, int> CellOf)
        {
            // Entries start at zero. That is the size of an auto cell with no visible control, and
            // of every percent cell when the percent values total zero or less.
            int[] Result = new int[Cells.Count];
            double TotalPercent = 0;
            for (int I = 0; I < Cells.Count; I++)
            {
                TCellItem Cell = Cells[I];
                // The cast truncates a fractional absolute value toward zero.
                if (Cell.FSizeStyle == TSizeStyle.ssAbsolute)
                    Result[I] = (int)Cell.FValue;
                else if (Cell.FSizeStyle == TSizeStyle.ssAuto)
                {
                    for (int J = 0; J < FControlCollection.Count; J++)
                        if (CellOf(FControlCollection[J]) == I && FControlCollection[J].FControl != null && FControlCollection[J].FControl.FVisible)
                            Result[I] = System.Math.Max(Result[I], ControlSize(FControlCollection[J]));
                }
                else
                    TotalPercent += Cell.FValue;
                // Only absolute and auto cells reduce Space here, because a percent cell's Result
                // is still 0 at this point.
                Space -= Result[I];
            }
            // Each percent cell gets the rounded share of the running total, minus what earlier
            // percent cells got. Rounding errors therefore never pile up, and the sizes sum to the
            // rounded remaining space. Example: Space 185 and two cells of 50. The first End =
            // Round(92.5) = 92 (Math.Round rounds halves to even), giving size 92; the second End
            // = 185, giving size 93.
            double Percent = 0;
            int Given = 0;
            for (int I = 0; I < Cells.Count; I++)
                if (Cells[I].FSizeStyle == TSizeStyle.ssPercent && TotalPercent > 0)
                {
                    Percent += Cells[I].FValue;
                    // When absolute and auto cells overfill the side, the negative remainder is
                    // taken as 0, so percent cells get nothing.
                    int End = (int)System.Math.Round(System.Math.Max(0, Space) * Percent / TotalPercent);
                    Result[I] = End - Given;
                    Given = End;
                }
            // Each cell's FSize keeps the size just computed.
            for (int I = 0; I < Cells.Count; I++)
                Cells[I].FSize = Result[I];
            return Result;
        }

        /// <summary>Puts a control in its cell: aligned controls fill the cell along their side, the others keep
        /// their size (at most the cell's) and sit at the sides they are anchored to, stretched between two opposite
        /// anchors, centred when anchored to neither.</summary>
        internal static void ArrangeControlInCell(TControl Control, TRect Cell)
        {
            // The Align values listed replace the control's anchors for this placement; any other
            // Align value uses the control's own FAnchors.
            TAnchors Anchors = Control.FAnchors;
            switch (Control.FAlign)
            {
                case TAlign.alClient: Anchors = TAnchors.akLeft | TAnchors.akTop | TAnchors.akRight | TAnchors.akBottom; break;
                case TAlign.alTop: Anchors = TAnchors.akLeft | TAnchors.akTop | TAnchors.akRight; break;
                case TAlign.alBottom: Anchors = TAnchors.akLeft | TAnchors.akBottom | TAnchors.akRight; break;
                case TAlign.alLeft: Anchors = TAnchors.akLeft | TAnchors.akTop | TAnchors.akBottom; break;
                case TAlign.alRight: Anchors = TAnchors.akRight | TAnchors.akTop | TAnchors.akBottom; break;
            }
            int Left, Width, Top, Height;
            // Place runs once per axis, with that axis's pair of anchors.
            Place(Cell.Left, Cell.Right, Control.FWidth, (Anchors & TAnchors.akLeft) != 0, (Anchors & TAnchors.akRight) != 0, out Left, out Width);
            Place(Cell.Top, Cell.Bottom, Control.FHeight, (Anchors & TAnchors.akTop) != 0, (Anchors & TAnchors.akBottom) != 0, out Top, out Height);
            Control.SetBounds(Left, Top, Width, Height);
        }

        internal static void Place(int Start, int End, int Size, bool AtStart, bool AtEnd, out int Pos, out int NewSize)
        {
            // Anchored at both ends, the control fills the cell; otherwise it keeps its size, cut
            // down to the cell's size. It goes to the start if anchored there, to the end if
            // anchored only there, or else it is centred with integer division. Example: cell 0 to
            // 100 and size 40 with no anchors gives size 40 at Pos 30; anchored only at the end
            // gives Pos 60; size 150 is cut to 100.
            NewSize = AtStart && AtEnd ? End - Start : System.Math.Min(Size, End - Start);
            Pos = AtStart ? Start : AtEnd ? End - NewSize : Start + (End - Start - NewSize) / 2;
        }

        /// <summary>
        /// Class reference for TCustomGridPanel. The static constructor makes Instance, and
        /// FClassParent links it to the TCustomControl class reference.
        /// </summary>
        [ComVisible(false)]
        [CLSCompliant(false)]
        public class GridPanelClassBase : TCustomControl.CustomControlClass
        {
            public static TCustomGridPanel.GridPanelClassBase Instance;
            public GridPanelClassBase() { FInstanceTypeHandle = typeof(TCustomGridPanel).TypeHandle; FClassParent = TCustomControl.CustomControlClass.Instance; }
            static GridPanelClassBase() { Instance = new TCustomGridPanel.GridPanelClassBase(); }
        }
    }

    /// <summary>The rows or the columns of a grid panel; a change of one lays the panel out again.</summary>
    [TUnitName("Borland.Vcl.ExtCtrls")]
    public partial class TCellCollection : TOwnedCollection
    {
        public TCellCollection(MarshalByRefObject AOwner, TCollectionItem.CollectionItemClass ItemClass) : base(AOwner, ItemClass)
        {
        }

        public TCustomGridPanel Owner() => (TCustomGridPanel)GetOwner();
        public new TCellItem this[int Index] => (TCellItem)GetItem(Index);

        /// <summary>
        /// Returns an empty string for every index and item index; it is virtual, so subclasses can
        /// override it.
        /// </summary>
        protected internal virtual string GetItemAttr(int Index, int ItemIndex)
        {
            return "";
        }

        /// <summary>An empty row or column that goes moves the controls after it one place back.</summary>
        protected internal override void Notify(TCollectionItem Item, TCollectionNotification Action)
        {
            // Only the extraction of an item matters here, and only once the panel's control
            // collection exists.
            base.Notify(Item, Action);
            TCustomGridPanel Panel = Owner();
            if (Action != TCollectionNotification.cnExtracting || Panel.FControlCollection == null)
                return;
            // The same class serves both rows and columns; comparing with the panel's row
            // collection tells which one this is.
            bool Rows = this == Panel.FRowCollection;
            // A row or column that still holds a control leaves all indices as they are. Example:
            // with columns 0 to 2, extracting an empty column 1 moves a control in column 2 to
            // column 1, while one in column 0 stays.
            if (Rows ? !Panel.IsRowEmpty(Item.Index) : !Panel.IsColumnEmpty(Item.Index))
                return;
            for (int I = 0; I < Panel.FControlCollection.Count; I++)
            {
                TControlItem Control = Panel.FControlCollection[I];
                if (Rows && Control.FRow > Item.Index)
                    Control.FRow--;
                else if (!Rows && Control.FColumn > Item.Index)
                    Control.FColumn--;
            }
        }

        protected internal override void Update(TCollectionItem Item)
        {
            // Any change to a row or column lays the panel out again.
            Owner().Realign();
        }

        [ComVisible(false)]
        [CLSCompliant(false)]
        public class CellCollectionMeta : TOwnedCollection.OwnedCollectionMetaclass
        {
            public static TCellCollection.CellCollectionMeta Instance;
            public CellCollectionMeta() { FInstanceTypeHandle = typeof(TCellCollection).TypeHandle; FClassParent = TOwnedCollection.OwnedCollectionMetaclass.Instance; }
            static CellCollectionMeta() { Instance = new TCellCollection.CellCollectionMeta(); }
        }
    }

    /// <summary>A control of a grid panel and the cell it is in.</summary>
    [TUnitName("Borland.Vcl.ExtCtrls")]
    public partial class TControlItem : TCollectionItem
    {
        /// <summary>
        /// FControl may be null; the layout and the emptiness checks skip such items.
        /// </summary>
        internal TControl FControl;
        /// <summary>
        /// Both start at -1 until SetLocation gives a cell. The Column and Row setters pass the
        /// other coordinate unchanged, so setting one while the other is still -1 raises
        /// EGridPanelException.
        /// </summary>
        internal int FColumn = -1, FRow = -1;

        public TControlItem(TCollection Collection) : base(Collection)
        {
        }

        public TControl Control { get { return FControl; } set { FControl = value; Changed(false); } }
        public int Column { get { return FColumn; } set { SetLocation(value, FRow); } }
        public int Row { get { return FRow; } set { SetLocation(FColumn, value); } }

        public void SetLocation(int AColumn, int ARow)
        {
            // The bounds come from the owning panel's current column and row counts. When either
            // index is out of range, nothing is changed.
            TCustomGridPanel Panel = ((TControlCollection)FCollection).Owner();
            if (AColumn < 0 || AColumn >= Panel.FColumnCollection.Count)
                throw new EGridPanelException(SysUtils.Format(Borland.Delphi.Units.System.LoadResString(typeof(Consts), Consts.sInvalidColumnIndex), AColumn));
            if (ARow < 0 || ARow >= Panel.FRowCollection.Count)
                throw new EGridPanelException(SysUtils.Format(Borland.Delphi.Units.System.LoadResString(typeof(Consts), Consts.sInvalidRowIndex), ARow));
            FColumn = AColumn;
            FRow = ARow;
            // Changed(false) reports this item as changed to its collection, whose Update realigns
            // the panel.
            Changed(false);
        }

        [ComVisible(false)]
        [CLSCompliant(false)]
        public class TControlItemClass : TCollectionItem.TCollectionItemClass
        {
            /// <summary>
            /// CreateInstance is how the collection makes a TControlItem on each Add.
            /// </summary>
            public static new TControlItem.TControlItemClass Instance = new TControlItem.TControlItemClass();
            public TControlItemClass() { FInstanceTypeHandle = typeof(TControlItem).TypeHandle; FClassParent = TCollectionItem.TCollectionItemClass.Instance; }
            public override object CreateInstance(TCollection Collection) => new TControlItem(Collection);
        }
    }

    /// <summary>The controls of a grid panel with their cells.</summary>
    [TUnitName("Borland.Vcl.ExtCtrls")]
    public partial class TControlCollection : TOwnedCollection
    {
        public TControlCollection(MarshalByRefObject AOwner) : base(AOwner, TControlItem.TControlItemClass.Instance)
        {
        }

        public TCustomGridPanel Owner() => (TCustomGridPanel)GetOwner();
        public new TControlItem this[int Index] => (TControlItem)GetItem(Index);
        public new TControlItem Add() => (TControlItem)base.Add();

        /// <summary>
        /// A linear search by reference that returns -1 when the control has no item.
        /// </summary>
        public int IndexOf(TControl AControl)
        {
            for (int I = 0; I < Count; I++)
                if (this[I].FControl == AControl)
                    return I;
            return -1;
        }

        /// <summary>
        /// Returns the first item in that cell, or null when the cell is free; AddControl treats
        /// null as free.
        /// </summary>
        public TControlItem get_ControlItems(int AColumn, int ARow)
        {
            for (int I = 0; I < Count; I++)
                if (this[I].FColumn == AColumn && this[I].FRow == ARow)
                    return this[I];
            return null;
        }

        public TControl get_Controls(int AColumn, int ARow) => get_ControlItems(AColumn, ARow)?.FControl;

        /// <summary>Puts a control in the given cell if it is free, else in the first free cell, row by row; with no
        /// free cell a row or a column is added (ExpandStyle), or EGridPanelException is raised for a fixed size.</summary>
        public void AddControl(TControl AControl, int AColumn = -1, int ARow = -1)
        {
            TCustomGridPanel Panel = Owner();
            // A cell outside the grid, a negative index (the default -1) or an occupied cell falls
            // back to the search.
            if (AColumn < 0 || ARow < 0 || AColumn >= Panel.FColumnCollection.Count || ARow >= Panel.FRowCollection.Count || get_ControlItems(AColumn, ARow) != null)
            {
                // AColumn doubles as the found flag: it stays -1 until a free cell is found, which
                // also ends both loops. Example: in a 2 by 2 grid with (0,0) and (1,0) taken, the
                // search gives column 0, row 1.
                AColumn = -1;
                for (int R = 0; R < Panel.FRowCollection.Count && AColumn < 0; R++)
                    for (int C = 0; C < Panel.FColumnCollection.Count && AColumn < 0; C++)
                        if (get_ControlItems(C, R) == null)
                        {
                            AColumn = C;
                            ARow = R;
                        }
            }
            if (AColumn < 0)
            {
                if (Panel.FExpandStyle == TExpandStyle.emFixedSize)
                    throw new EGridPanelException(Borland.Delphi.Units.System.LoadResString(typeof(Consts), Consts.sCannotAddFixedSize));
                // emAddRows adds an auto row and uses its column 0; the other expanding style adds
                // an auto column and uses its row 0.
                bool Rows = Panel.FExpandStyle == TExpandStyle.emAddRows;
                AColumn = Rows ? 0 : Panel.AutoAdd(Panel.FColumnCollection).Index;
                ARow = Rows ? Panel.AutoAdd(Panel.FRowCollection).Index : 0;
            }
            // Alignment is held off while the item is half set up, and the finally block
            // re-enables it even when SetLocation throws.
            Panel.DisableAlign();
            try
            {
                TControlItem Item = Add();
                Item.FControl = AControl;
                Item.SetLocation(AColumn, ARow);
                // Parent is set only when needed, since AlignControls calls this for controls
                // already parented to the panel.
                if (AControl.FParent != Panel)
                    AControl.Parent = Panel;
            }
            finally
            {
                Panel.EnableAlign();
            }
        }

        protected internal override void Update(TCollectionItem Item)
        {
            Owner().Realign();
        }
    }
}
