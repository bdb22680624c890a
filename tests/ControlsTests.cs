/*
 * Drives the VCL controls, graphics and component list through their public properties and the
 * same window messages the host delivers, then checks layout and state after each step. Small
 * helpers build a radio group or a form with a splitter layout, and another replays a mouse drag.
 * Each test works on objects it creates itself. Files written by the picture tests go to the temp
 * folder and are deleted by the test that writes them.
 */
using System;
using System.IO;
using Borland.Delphi;
using Borland.Vcl;
using Borland.Vcl.Units;
using Xunit;

// The controls run on the Windows host stand-in: windows are entries in a table, messages go to the controls'
// window procedures, and device contexts draw on System.Drawing bitmaps.
public class ControlsTests
{
    /// <summary>
    /// Packs a point into a mouse message's lParam, with X in the low 16 bits and Y in the high 16.
    /// For example, Pos(141, 10) is 141 + (10 &lt;&lt; 16) = 655501. X is masked so a negative
    /// value stays inside its word.
    /// </summary>
    static int Pos(int X, int Y) => (X & 0xFFFF) | (Y << 16);

    /// <summary>
    /// Builds a radio group parented to a new form, since the tests send messages to its Handle. It
    /// adds one item per argument, and each item gets its own radio button, reached through the
    /// group's indexer.
    /// </summary>
    static TRadioGroup Group(params string[] Items)
    {
        TForm Form = new TForm(null);
        TRadioGroup Result = new TRadioGroup(Form);
        Result.Parent = Form;
        foreach (string Item in Items)
            Result.Items.Add(Item);
        return Result;
    }

    /// <summary>A form 400 wide with a left panel 100 wide, a splitter beside it and a client control.</summary>
    static TSplitter Splitter(out TCustomControl Panel, out TCustomControl Client)
    {
        TForm Form = new TForm(null);
        Form.SetBounds(0, 0, 400, 200);
        Panel = new TCustomControl(Form) { Parent = Form, Width = 100, Align = TAlign.alLeft };
        // The drag test's numbers show the splitter is 3 wide, so the client starts at 103 with a
        // width of 297.
        TSplitter Result = new TSplitter(Form) { Parent = Form, Left = 100 };
        Client = new TCustomControl(Form) { Parent = Form, Align = TAlign.alClient };
        return Result;
    }

    /// <summary>
    /// Replays a drag in the splitter's own coordinates. It presses at x=1, moves by DX, runs the
    /// optional callback while the button is still down, then releases at the new point. A DX of 40
    /// therefore asks the neighbour to grow by 40.
    /// </summary>
    static void Drag(TSplitter Splitter, int DX, Action WhileDragging = null)
    {
        Splitter.Perform(Messages.WM_LBUTTONDOWN, Windows.MK_LBUTTON, Pos(1, 10));
        Splitter.Perform(Messages.WM_MOUSEMOVE, Windows.MK_LBUTTON, Pos(1 + DX, 10));
        WhileDragging?.Invoke();
        Splitter.Perform(Messages.WM_LBUTTONUP, 0, Pos(1 + DX, 10));
    }

    [Fact]
    public void RadioGroupMakesButtonsInColumnsAndKeepsItemIndexInStep()
    {
        TRadioGroup Group = ControlsTests.Group("Red", "Green", "Blue", "Cyan");
        int Clicks = 0;
        Group.set_OnClick(Sender => Clicks++);
        // With two columns the four buttons fill column by column: items 0 and 1 share the left
        // column and items 2 and 3 the right one. The Left and Top comparisons below check this.
        Group.Columns = 2;
        Assert.Equal(4, Group.ControlCount);
        Assert.Equal("Cyan", Group[3].Caption);
        Assert.True(Group[0].Left == Group[1].Left && Group[1].Left < Group[2].Left && Group[2].Left == Group[3].Left);
        Assert.True(Group[0].Top == Group[2].Top && Group[0].Top < Group[1].Top && Group[1].Top == Group[3].Top);

        Group.ItemIndex = 2;
        Assert.True(Group[2].Checked);
        // Reset so only the click raised by the WM_COMMAND message below is counted.
        Clicks = 0;
        // BN_CLICKED goes in the high word of wParam and the button's handle in lParam. The group
        // maps the handle back to button 0, checks it, unchecks the old one and fires OnClick
        // once.
        Windows.SendMessage(Group.Handle, Messages.WM_COMMAND, Windows.BN_CLICKED << 16, (int)Group[0].Handle);
        Assert.Equal(0, Group.ItemIndex);
        Assert.True(Group[0].Checked && !Group[2].Checked);
        Assert.Equal(1, Clicks);

        // Deleting an item also removes its button, so ControlCount follows the item list.
        Group.Items.Delete(3);
        Assert.Equal(3, Group.ControlCount);
    }

    [Fact]
    public void RadioGroupKeepsColumnsAndItemIndexInRange()
    {
        TRadioGroup Group = ControlsTests.Group("A", "B", "C");
        // Columns is clamped to 1..16, so 40 becomes 16 and 0 becomes 1.
        Group.Columns = 40;
        Assert.Equal(16, Group.Columns);
        Group.Columns = 0;
        Assert.Equal(1, Group.Columns);
        // An index past the end is pulled back to the last item, which is 2 in 0..2.
        Group.ItemIndex = 9;
        Assert.Equal(2, Group.ItemIndex);
        // Deleting the selected last item moves the selection to the new last item and checks its
        // button.
        Group.Items.Delete(2);
        Assert.Equal(1, Group.ItemIndex);
        Assert.True(Group[1].Checked);
        // Any negative index collapses to -1, meaning no selection.
        Group.ItemIndex = -5;
        Assert.Equal(-1, Group.ItemIndex);
    }

    [Fact]
    public void SplitterDragWidensTheNeighbourAndTheClientGivesWay()
    {
        TSplitter Splitter = ControlsTests.Splitter(out TCustomControl Panel, out TCustomControl Client);
        int Moved = 0;
        Splitter.set_OnMoved(Sender => Moved++);
        // Dragging by 40 grows the panel from 100 to 140. The splitter follows to 140, and the
        // client gives way from the left: 140 + 3 = 143 and 400 - 143 = 257.
        Drag(Splitter, 40);
        Assert.Equal(140, Panel.Width);
        Assert.Equal(140, Splitter.Left);
        Assert.Equal(143, Client.Left);
        Assert.Equal(257, Client.Width);
        Assert.True(Moved > 0);

        // Repeats the drag through the form's window. Since x=141 falls on the splitter, now
        // spanning 140 to 143, the press lands on it, and the 30-pixel move widens the panel to
        // 170.
        uint Window = Forms.GetParentForm(Splitter).Handle;
        Windows.SendMessage(Window, Messages.WM_LBUTTONDOWN, Windows.MK_LBUTTON, Pos(141, 10));
        Windows.SendMessage(Window, Messages.WM_MOUSEMOVE, Windows.MK_LBUTTON, Pos(171, 10));
        Windows.SendMessage(Window, Messages.WM_LBUTTONUP, 0, Pos(171, 10));
        Assert.Equal(170, Panel.Width);
    }

    [Fact]
    public void SplitterStopsAtItsMinSizeAndAtTheClientsMinimum()
    {
        TSplitter Splitter = ControlsTests.Splitter(out TCustomControl Panel, out TCustomControl Client);
        // With AutoSnap off, drags are clamped: -1000 stops the panel at 30, and +1000 stops where
        // the client is 30 wide.
        Splitter.AutoSnap = false;
        Drag(Splitter, -1000);
        Assert.Equal(30, Panel.Width);
        Drag(Splitter, 1000);
        Assert.Equal(30, Client.Width);

        // With AutoSnap on, a drag of -80 would leave the panel 20 wide, below the 30 limit seen
        // above, so the panel collapses to 0.
        Splitter.AutoSnap = true;
        Panel.Width = 100;
        Drag(Splitter, -80);
        Assert.Equal(0, Panel.Width);
    }

    [Fact]
    public void SplitterDragIsUndoneByEscapeOrRefusedByOnCanResize()
    {
        TSplitter Splitter = ControlsTests.Splitter(out TCustomControl Panel, out TCustomControl Client);
        // Gives the form a focused edit so the Escape key pressed mid-drag reaches a control. The
        // panel ending at 100 shows the drag was undone.
        TEdit Edit = new TEdit(Client) { Parent = Client };
        Forms.GetParentForm(Splitter).ActiveControl = Edit;
        Drag(Splitter, 40, () => Edit.Perform(Messages.WM_KEYDOWN, Windows.VK_ESCAPE, 0));
        Assert.Equal(100, Panel.Width);

        // The handler accepts only sizes under 120. A drag of 40 asks for 140 and is refused,
        // leaving 100, while a drag of 10 asks for 110 and is accepted.
        Splitter.set_OnCanResize((object Sender, ref int NewSize, ref bool Accept) => Accept = NewSize < 120);
        Drag(Splitter, 40);
        Assert.Equal(100, Panel.Width);
        Drag(Splitter, 10);
        Assert.Equal(110, Panel.Width);
    }

    [Fact]
    public void NotebookShowsOneNamedPageAtATime()
    {
        TNotebook Notebook = new TNotebook(null);
        TStringList Names = new TStringList();
        Names.Add("One");
        Names.Add("Two");
        Names.Add("Three");
        // Assigning a list of names creates one TPage child per name, and Pages keeps each page as
        // the object of its name.
        Notebook.Pages = Names;
        Assert.Equal(3, Notebook.ControlCount);
        Assert.All(new[] { 0, 1, 2 }, I => Assert.IsType<TPage>(Notebook.get_Controls(I)));
        int Changes = 0;
        Notebook.set_OnPageChanged(Sender => Changes++);

        // Selecting by name sets PageIndex to that name's position and raises OnPageChanged once.
        // It also shows only that page and sizes it to the notebook's client width.
        Notebook.ActivePage = "Two";
        Assert.Equal(1, Notebook.PageIndex);
        Assert.Equal(1, Changes);
        for (int I = 0; I < 3; I++)
        {
            TPage Page = (TPage)Notebook.Pages.get_Objects(I);
            Assert.Equal(I == 1, Page.Visible);
        }
        Assert.Equal(Notebook.ClientWidth, ((TPage)Notebook.Pages.get_Objects(1)).Width);
    }

    [Fact]
    public void NotebookIgnoresUnknownPageNamesAndIndexes()
    {
        TNotebook Notebook = new TNotebook(null);
        Notebook.Pages.Add("Second");
        // Neither an unknown name nor an out-of-range index changes the active page.
        Notebook.ActivePage = "Missing";
        Notebook.PageIndex = 5;
        Assert.Equal("Second", Notebook.ActivePage);
        Notebook.ActivePage = "default";
        Assert.Equal(0, Notebook.PageIndex);
    }

    [Fact]
    public void PictureLoadsSavesAndStreamsABitmap()
    {
        // Writes a 20 by 10 bitmap with one red pixel to a temp file, so loading, saving and the
        // pixel's survival can be checked.
        string Path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "ControlsTests.bmp");
        using (System.Drawing.Bitmap Image = new System.Drawing.Bitmap(20, 10))
        {
            Image.SetPixel(3, 4, System.Drawing.Color.Red);
            Image.Save(Path, System.Drawing.Imaging.ImageFormat.Bmp);
        }
        TPicture Picture = new TPicture();
        // The file's extension picks the graphic class, here TBitmap.
        Picture.LoadFromFile(Path);
        Assert.IsType<TBitmap>(Picture.Graphic);
        Assert.Equal(20, Picture.Width);
        Assert.Equal(10, Picture.Height);
        Picture.SaveToFile(Path);
        using (System.Drawing.Bitmap Image = new System.Drawing.Bitmap(Path))
            Assert.Equal(System.Drawing.Color.Red.ToArgb(), Image.GetPixel(3, 4).ToArgb());

        // DefineProperties writes the graphic into the stream with its class name, TBitmap,
        // directly followed by BM, the signature that starts a BMP file. Reading the same stream
        // back into a new picture rebuilds a TBitmap of the same width.
        TMemoryStream Stream = new TMemoryStream();
        ((IPersistentOwner)Picture).DefineProperties(new TWriter(Stream));
        Assert.Contains("\u0007TBitmapBM", System.Text.Encoding.ASCII.GetString(Stream.Memory));
        Stream.Position = 0;
        TPicture Copy = new TPicture();
        ((IPersistentOwner)Copy).DefineProperties(new TReader(Stream));
        Assert.IsType<TBitmap>(Copy.Graphic);
        Assert.Equal(20, Copy.Width);
        File.Delete(Path);

        // Saves a 16 by 16 icon under the same name with an .ico extension. Loading it into Copy
        // replaces the graphic and raises OnChange exactly once.
        using (System.Drawing.Bitmap Image = new System.Drawing.Bitmap(16, 16))
        using (FileStream Icon = File.Create(Path = System.IO.Path.ChangeExtension(Path, "ico")))
            System.Drawing.Icon.FromHandle(Image.GetHicon()).Save(Icon);
        int Changes = 0;
        Copy.set_OnChange(Sender => Changes++);
        Copy.LoadFromFile(Path);
        Assert.Equal(1, Changes);
        File.Delete(Path);

        // An unknown extension raises EInvalidGraphic, whose message is the SUnknownExtension
        // resource formatted with the extension minus its dot.
        string Expected = SysUtils.Format(Borland.Delphi.Units.System.LoadResString(typeof(Consts), "Borland.Vcl.Consts:SUnknownExtension"), "xyz");
        Assert.Equal(Expected, Assert.Throws<EInvalidGraphic>(() => Picture.LoadFromFile("picture.xyz")).Message);
    }

    [Fact]
    public void MetafileCanvasRecordsIntoAMetafileOfTheGivenSize()
    {
        // The canvas records at the metafile's 200 by 100 size. Disposing it ends the recording,
        // gives the metafile a handle and keeps the creator and description passed to the
        // constructor.
        TMetafile Metafile = new TMetafile { Width = 200, Height = 100 };
        TMetafileCanvas Canvas = new TMetafileCanvas(Metafile, 0, "Tests", "Frame", TMetafileCanvas.MetafileCanvasOption.Default);
        Canvas.Rectangle(10, 10, 60, 60);
        Canvas.Dispose();
        Assert.NotEqual(0, Metafile.Handle);
        Assert.Equal(200, Metafile.Width);
        Assert.Equal(100, Metafile.Height);
        Assert.Equal("Tests", Metafile.CreatedBy);
        Assert.Equal("Frame", Metafile.Description);

        string Path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "ControlsTests.emf");
        // Saving, loading and saving again through TPicture must produce the same bytes. A second
        // load into Copy again raises OnChange only once.
        TPicture Picture = new TPicture { Graphic = Metafile };
        Picture.SaveToFile(Path);
        byte[] Saved = File.ReadAllBytes(Path);
        TPicture Copy = new TPicture();
        Copy.LoadFromFile(Path);
        Assert.Equal(200, Assert.IsType<TMetafile>(Copy.Graphic).Width);
        Assert.Equal(100, Copy.Height);
        int Changes = 0;
        Copy.set_OnChange(Sender => Changes++);
        Copy.LoadFromFile(Path);
        Assert.Equal(1, Changes);
        Copy.SaveToFile(Path);
        Assert.Equal(Saved, File.ReadAllBytes(Path));
        File.Delete(Path);
    }

    [Fact]
    public void ComponentListDropsAComponentWhenItIsFreed()
    {
        // Freeing a component that was added to the list removes it, so Second moves to index 0
        // and Count drops to 1.
        TComponentList List = new TComponentList(false);
        TEdit First = new TEdit(null), Second = new TEdit(null);
        List.Add(First);
        List.Add(Second);
        First.Free();
        Assert.Equal(1, List.Count);
        Assert.Same(Second, List[0]);
    }

    [Fact]
    public void ColorToPrettyNameNamesTheStandardAndSystemColours()
    {
        string Name = "";
        // Standard and system colours return true and get readable names. For a colour with no
        // name the call returns false and leaves Name as it was.
        Assert.True(ExtCtrls.ColorToPrettyName(Graphics.clRed, ref Name));
        Assert.Equal("Red", Name);
        Assert.True(ExtCtrls.ColorToPrettyName(Graphics.clBtnFace, ref Name));
        Assert.Equal("Button Face", Name);
        Name = "unchanged";
        Assert.False(ExtCtrls.ColorToPrettyName((TColor)0x123456, ref Name));
        Assert.Equal("unchanged", Name);
    }
}
