/*
 * Exercises colour boxes and colour list boxes, the grid panel's cell layout and row rules, the
 * control bar's band placement and dragging, and the tray icon's record in the shell's
 * notification list. Each test sets properties or sends messages through Perform, then checks
 * items, bounds or shell records. Pos packs mouse coordinates, Shown looks up the tray's record by
 * window handle, and PickFromList replays a combo box's close-up and selection-change commands.
 * Tests that set Windows.UserCancelsDialogs reset it in a finally block, because one switch serves
 * the whole run.
 */
using System;
using System.IO;
using System.Linq;
using Borland.Delphi;
using Borland.Vcl;
using Borland.Vcl.Units;
using Xunit;

// The wrapped controls (colour boxes, grid panel, control bar, tray icon) on the window, GDI and shell stand-ins.
[Collection("Common dialogs")] // Windows.UserCancelsDialogs is one switch for the whole run
public class WrappedControlsTests
{
    /// <summary>
    /// Packs X into the low 16 bits and Y into the high 16 bits, as a mouse message's lParam
    /// expects; Pos(192, 40) is 192 | (40 &lt;&lt; 16) = 2621632.
    /// </summary>
    static int Pos(int X, int Y) => (X & 0xFFFF) | (Y << 16);

    /// <summary>
    /// Casting to the nullable type lets SingleOrDefault return null when no record matches the
    /// tray's window instead of a zeroed struct; a second match would throw.
    /// </summary>
    static _NOTIFYICONDATA? Shown(TTrayIcon Tray) =>
        ShellAPI.NotifyIcons().Where(Icon => Icon.Wnd == Tray.Data.Wnd).Cast<_NOTIFYICONDATA?>().SingleOrDefault();

    [Fact]
    public void ColourBoxesListColoursByStyleAndSelectThemByColour()
    {
        TForm Form = new TForm(null);
        TColorBox Box = new TColorBox(Form) { Style = TColorBoxStyle.cbStandardColors | TColorBoxStyle.cbPrettyNames, Parent = Form };
        Assert.Equal(16, Box.Items.Count);
        string Name = null;
        // ColorToPrettyName fills Name by ref, so maroon's pretty name must be the box's second
        // item.
        Assert.True(ExtCtrls.ColorToPrettyName(Graphics.clMaroon, ref Name));
        Assert.Equal(Name, Box.Items[1]);
        // Setting Selected finds the item by colour, and Text then shows its pretty name.
        Box.Selected = Graphics.clRed;
        Assert.Equal("Red", Box.Text);
        Assert.Equal(Graphics.clRed, Box.Selected);

        TColorListBox List = new TColorListBox(Form) { Parent = Form };
        Assert.Equal(new[] { Graphics.clWindow, Graphics.clWindow }, new[] { Box.Color, List.Color });
        // With cbCustomColors the list takes its items only from OnGetColors, so the handler must
        // be attached before the style is set.
        List.OnGetColors += (Sender, Items) => Items.AddObject("Brand blue", (TColor)0x804000);
        List.Style = TColorBoxStyle.cbCustomColors;
        Assert.Equal(new[] { "Brand blue" }, Enumerable.Range(0, List.Items.Count).Select(I => List.Items[I]));
        List.Selected = (TColor)0x804000;
        Assert.Equal(0, List.ItemIndex);
    }

    [Fact]
    public void ColourNotListedGoesIntoTheCustomEntryWhileTheStyleHasOne()
    {
        // cbCustomColor puts the custom entry at index 0, which moves clBlack to index 1, and
        // clBlack is what is selected by default.
        TColorBox Box = new TColorBox(null) { Style = TColorBoxStyle.cbStandardColors | TColorBoxStyle.cbCustomColor };
        Assert.Equal("Custom...", Box.Items[0]);
        Assert.Equal("clBlack", Box.Items[1]);
        Assert.Equal(1, Box.ItemIndex);
        // A colour with no listed item lands in the custom entry.
        Box.Selected = (TColor)0x123456;
        Assert.Equal(0, Box.ItemIndex);
        // Rebuilding the items for the new style keeps the custom colour.
        Box.Style |= TColorBoxStyle.cbPrettyNames;
        Assert.Equal((TColor)0x123456, Box.Selected);

        int Selects = 0;
        Box.OnSelect += Sender => Selects++;
        // Setting Selected in code raises no OnSelect, so Selects stays 0 through both
        // assignments.
        Box.Selected = Graphics.clBtnFace;
        Box.Selected = Graphics.clRed;
        Windows.UserCancelsDialogs = true;
        // Picking the custom entry with the dialog cancelled restores clRed and raises no
        // OnSelect.
        try { PickFromList(Box, 0); } finally { Windows.UserCancelsDialogs = false; }
        Assert.Equal((Graphics.clRed, 0), (Box.Selected, Selects));
        // With the dialog accepted, the colour it returns becomes Selected, the custom entry stays
        // selected and OnSelect fires once.
        PickFromList(Box, 0);
        Assert.Equal(((TColor)0xC8D0D4, 0, 1), (Box.Selected, Box.ItemIndex, Selects));
        TColorListBox List = new TColorListBox(null) { Style = Box.Style, Selected = Graphics.clRed };
        List.OnClick += Sender => Selects++;
        List.ItemIndex = 0;
        Windows.UserCancelsDialogs = true;
        // In the list box a cancelled custom pick likewise keeps red and adds no OnClick, so
        // Selects stays at 1.
        try { List.Perform(Messages.CN_COMMAND, Windows.LBN_SELCHANGE << 16, 0); } finally { Windows.UserCancelsDialogs = false; }
        Assert.Equal((Graphics.clRed, 1), (List.Selected, Selects));

        // Dropping cbCustomColor removes the custom entry, so the custom colour has no item:
        // ItemIndex is -1 and Selected reports NoColorSelected.
        Box.Style = TColorBoxStyle.cbStandardColors;
        Assert.Equal(-1, Box.ItemIndex);
        Assert.Equal(ExtCtrls.NoColorSelected, Box.Selected);
    }

    static void PickFromList(TColorBox Box, int Index)
    {
        // CN_COMMAND carries the notification code in the high word of wParam; closing the list
        // first, then changing the index, then signalling the change matches what a user's pick
        // sends.
        Box.Perform(Messages.CN_COMMAND, Windows.CBN_CLOSEUP << 16, 0);
        Box.ItemIndex = Index;
        Box.Perform(Messages.CN_COMMAND, Windows.CBN_SELCHANGE << 16, 0);
    }

    [Fact]
    public void GridPanelPlacesControlsCellByCellAndAddsARowForMore()
    {
        TForm Form = new TForm(null);
        TGridPanel Grid = new TGridPanel(Form) { Parent = Form };
        Grid.SetBounds(0, 0, 300, 200);
        Grid.RowCollection[0].SizeStyle = TSizeStyle.ssAbsolute;
        // An absolute row size of 49.6 is rounded to 50 pixels.
        Grid.RowCollection[0].Value = 49.6;
        Assert.Equal(50, Grid.RowCollection[0].Value);
        Grid.RowCollection[1].Value = 100;
        TEdit[] Edits = Enumerable.Range(0, 5).Select(I => new TEdit(Form) { Align = TAlign.alClient }).ToArray();
        for (int I = 0; I < 4; I++)
            Edits[I].Parent = Grid;
        // Controls fill cells row by row: the fixed row takes 50 pixels and the percent row the
        // other 150, in two 150-pixel columns.
        Assert.Equal(new TRect(0, 0, 150, 50), Edits[0].BoundsRect);
        Assert.Equal(new TRect(150, 50, 300, 200), Edits[3].BoundsRect);

        // A fifth control adds a third row of 21 pixels (179 to 200), and the percent row shrinks
        // from 150 to 129 pixels.
        Edits[4].Parent = Grid;
        Assert.Equal(3, Grid.RowCollection.Count);
        Assert.Equal(new TRect(0, 179, 150, 200), Edits[4].BoundsRect);
        Assert.Equal(new TRect(150, 50, 300, 179), Edits[3].BoundsRect);
        EGridPanelException E = Assert.Throws<EGridPanelException>(() => Grid.RowCollection.Delete(0));
        Assert.Equal("A row that holds controls cannot be deleted", E.Message);

        // With emFixedSize no row is added; the sixth control takes the last free cell, and the
        // seventh finds none, so the assignment throws and Parent stays null.
        Grid.ExpandStyle = TExpandStyle.emFixedSize;
        TEdit Sixth = new TEdit(Form) { Parent = Grid }, Seventh = new TEdit(Form);
        Assert.Throws<EGridPanelException>(() => Seventh.Parent = Grid);
        Assert.Null(Seventh.Parent);

        Grid = new TGridPanel(Form) { Parent = Form };
        Grid.RowCollection.Add();
        Grid.ControlCollection.AddControl(Seventh, 1, 2);
        TControlItem Item = Grid.ControlCollection[0];
        Assert.Equal((1, 2), (Item.Column, Item.Row));
        // A column that does not exist is refused and the old value kept; row 3 fails the same
        // way, since rows run 0 to 2.
        E = Assert.Throws<EGridPanelException>(() => Item.Column = 7);
        Assert.Equal(("There is no column 7 in the grid panel", 1), (E.Message, Item.Column));
        Assert.Throws<EGridPanelException>(() => Item.Row = 3);
        // Deleting the empty row 1 shifts the item from row 2 up to row 1, which now holds a
        // control and cannot be deleted until the control leaves.
        Grid.RowCollection.Delete(1);
        Assert.Equal((2, 1), (Grid.RowCollection.Count, Item.Row));
        Assert.Throws<EGridPanelException>(() => Grid.RowCollection.Delete(1));
        Seventh.Parent = null;
        Grid.RowCollection.Delete(1);
        Assert.Equal(1, Grid.RowCollection.Count);
    }

    [Fact]
    public void PercentCellsShareWhatIsLeftToThePixel()
    {
        TGridPanel Grid = new TGridPanel(null);
        Grid.SetBounds(0, 0, 110, 40);
        Grid.ColumnCollection.Add().Value = 50;
        Grid.ColumnCollection.Insert(0);
        Grid.ColumnCollection[0].SizeStyle = TSizeStyle.ssAbsolute;
        Grid.ColumnCollection[0].Value = 10;
        // The absolute column takes 10 of the 110 pixels; the other 100 go to three percent
        // columns of equal share, and 100/3 is not whole, so the middle one gets the spare pixel:
        // 33 + 34 + 33 = 100.
        Assert.Equal(new[] { 10, 33, 34, 33 }, Enumerable.Range(0, 4).Select(I => Grid.ColumnCollection[I].Size));
    }

    [Fact]
    public void ControlBarPutsControlsInBandsInRowsAndMovesThem()
    {
        TForm Form = new TForm(null);
        TControlBar Bar = new TControlBar(Form) { Parent = Form, AutoSize = true };
        Bar.SetBounds(0, 0, 400, 60);
        TEdit[] Edits = Enumerable.Range(0, 3).Select(I => new TEdit(Form) { Left = I * 100, Width = 80, Height = 22, Parent = Bar }).ToArray();
        // Each edit sits in a band with a grip at its left, so the placed lefts differ from the
        // requested 0, 100 and 200; all edits share one row at top 2.
        Assert.Equal(new[] { 11, 104, 200 }, Edits.Select(Edit => Edit.Left));
        Assert.All(Edits, Edit => Assert.Equal(2, Edit.Top));
        Assert.Equal(26, Bar.Height);

        string Log = "";
        Bar.OnBeginBandMove += (object Sender, TControl Control, ref bool AllowMove) => Log += "begin ";
        Bar.OnBandMove += (object Sender, TControl Control, ref TRect ARect) => Log += "move ";
        Bar.OnEndBandMove += (Sender, Control) => Log += "end " + (Control == Edits[2]);
        // Pressing at x 192, just left of the third edit, grabs its band; dragging 30 pixels down
        // moves it into a second row at top 28, and AutoSize doubles the bar from 26 to 52.
        Bar.Perform(Messages.WM_LBUTTONDOWN, Windows.MK_LBUTTON, Pos(192, 10));
        Bar.Perform(Messages.WM_MOUSEMOVE, Windows.MK_LBUTTON, Pos(192, 40));
        Bar.Perform(Messages.WM_LBUTTONUP, 0, Pos(192, 40));
        Assert.Equal("begin move end True", Log);
        Assert.Equal(28, Edits[2].Top);
        Assert.Equal(52, Bar.Height);

        Edits[0].SetBounds(150, 30, 80, 22);
        // Moving the first edit into the second row puts it at 150, which pushes the third edit to
        // 150 + 80 + 13 = 243.
        Assert.Equal(new[] { 150, 104, 243 }, Edits.Select(Edit => Edit.Left));
        Assert.Equal(new[] { 28, 2, 28 }, Edits.Select(Edit => Edit.Top));

        int Bands = 0;
        Bar.OnBandPaint += (object Sender, TControl Control, TCanvas Canvas, ref TRect ARect, ref TBandPaintOptions Options) => Bands++;
        // The window is made before painting so that Repaint draws each of the three bands once.
        Bar.HandleNeeded();
        Bar.Repaint();
        Assert.Equal(3, Bands);
        Bar.Invalidate();
        Bar.Perform(Messages.WM_PAINT, 0, 0);
        Bar.Update();
        // The WM_PAINT sent through Perform paints the three bands again, and Update adds no third
        // pass, so the count is 6, not 9.
        Assert.Equal(6, Bands);
    }

    [Fact]
    public void TrayIconShowsInTheNotificationAreaAndHearsClicks()
    {
        string IconFile = Path.Combine(Path.GetTempPath(), "TrayIcon.ico");
        // A real .ico file is written so that Icon.LoadFromFile has something to load.
        using (FileStream File = System.IO.File.Create(IconFile))
            System.Drawing.SystemIcons.Application.Save(File);
        TTrayIcon Tray = new TTrayIcon(null) { Hint = "Fax service" };
        Tray.Icon.LoadFromFile(IconFile);
        // Making the icon visible adds its record, carrying the hint, the loaded icon's handle and
        // the callback message.
        Tray.Visible = true;
        Assert.Equal("Fax service", Shown(Tray).Value.szTip);
        Assert.NotEqual(0u, Shown(Tray).Value.hIcon);
        Assert.Equal(1025u, Shown(Tray).Value.uCallbackMessage);
        // Changing Hint while visible updates the record already shown.
        Tray.Hint = "Fax service: 2 jobs";
        Assert.Equal("Fax service: 2 jobs", Shown(Tray).Value.szTip);
        Tray.BalloonTitle = "Fax";
        Tray.BalloonHint = "Job 12 sent";
        Tray.ShowBalloonHint();
        Assert.Equal("Fax: Job 12 sent", Shown(Tray).Value.szInfoTitle + ": " + Shown(Tray).Value.szInfo);

        int Clicks = 0;
        Tray.OnClick += Sender => Clicks++;
        uint Wnd = Tray.Data.Wnd;
        // A press and release on the icon reach the tray's window and count as one click.
        ShellAPI.MouseOnIcon(Wnd, Tray.Data.uID, Messages.WM_LBUTTONDOWN, 900, 740);
        ShellAPI.MouseOnIcon(Wnd, Tray.Data.uID, Messages.WM_LBUTTONUP, 900, 740);
        Assert.Equal(1, Clicks);
        Tray.Visible = false;
        Assert.Null(Shown(Tray));
    }

    [Fact]
    public void HiddenIconStaysOutOfTheNotificationAreaUntilShown()
    {
        TTrayIcon Tray = new TTrayIcon(null) { Hint = "Idle", BalloonHint = "Not shown" };
        // While hidden, a balloon adds no record, and a mouse message reports no icon to deliver
        // to.
        Tray.ShowBalloonHint();
        Assert.Null(Shown(Tray));
        Assert.False(ShellAPI.MouseOnIcon(Tray.Data.Wnd, Tray.Data.uID, Messages.WM_LBUTTONUP, 0, 0));
        Tray.Visible = true;
        Assert.Equal("Idle", Shown(Tray).Value.szTip);
        // The record made on showing carries no balloon text from earlier.
        Assert.Null(Shown(Tray).Value.szInfo);
        // Freeing the tray removes its record as well.
        Tray.Free();
        Assert.Null(Shown(Tray));
    }
}
