/*
 * Drives the footprint editor end to end through a new main window for each test, which is
 * disposed afterwards. Mouse events are raised on the canvas picture box by reflection, so they
 * pass through the same handlers as real input. Modal dialogs are answered by a timer that is
 * started before the step that opens them. Each test checks what lands in the Cad lists, the item
 * grids, the status bar or an exported file. Most expected numbers are traced from a zoom of 1.5
 * and a pan of (30, 20). Parallel runs are turned off because Answer searches every open form by
 * its title.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using CQFootprintEditor;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// What the editor does, driven through the window as the program joins it: the canvas gets its
// mouse events raised, buttons and menu entries are clicked, and dialogs are answered from a timer.
public class EditorTests : IDisposable
{
    readonly FormMain frmMain = new FormMain();

    public EditorTests()
    {
        // The invariant culture keeps the decimal point a dot in the status bar, grid rows and
        // exported text that the asserts compare.
        Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
        // Showing the window and pumping messages once creates the docked panels before any test
        // reaches their controls.
        frmMain.Show();
        Application.DoEvents();
        // A blank 400 by 300 image gives the canvas a picture before any mouse input arrives.
        frmMain.dockCanvas.SetImage(new Bitmap(400, 300));
    }

    public void Dispose()
    {
        frmMain.Dispose();
    }

    void Mouse(string name, MouseButtons button, int x, int y, int delta = 0)
    {
        // Calls the picture box's protected On<name> method, which raises its event to the canvas
        // handlers as a real mouse would; delta matters only for the wheel.
        typeof(Control).GetMethod("On" + name, BindingFlags.NonPublic | BindingFlags.Instance)
            .Invoke(frmMain.dockCanvas.pictureBoxCanvas, new object[] { new MouseEventArgs(button, 1, x, y, delta) });
    }

    void Drag(MouseButtons button, int x1, int y1, int x2, int y2)
    {
        // A single move at the end point stands for the whole drag before the release there.
        Mouse("MouseDown", button, x1, y1);
        Mouse("MouseMove", button, x2, y2);
        Mouse("MouseUp", button, x2, y2);
    }

    // Wheel up at the screen origin, then a middle-button pan: image (x, y) is at screen (1.5x+30, 1.5y+20).
    void ZoomAndPan()
    {
        // A wheel step of 120 at (0, 0) raises the zoom from 1 to 1.5 and leaves the origin where
        // it was; the pan then shifts it by (30, 20).
        Mouse("MouseWheel", MouseButtons.None, 0, 0, 120);
        Drag(MouseButtons.Middle, 0, 0, 30, 20);
    }

    T Find<T>(Control parent, string name) where T : Control
    {
        // Searches the whole control tree and takes the first match; an unknown name throws on the
        // empty result.
        return (T)parent.Controls.Find(name, true)[0];
    }

    void Calibrate(decimal zeroX, decimal zeroY, decimal calibFactor)
    {
        // Sets the image origin in pixels and the scale in pixels per mm, which the status bar,
        // snap, dialogs and exports all use to convert.
        frmMain.dockImage.numericUpDownZeroX.Value = zeroX;
        frmMain.dockImage.numericUpDownZeroY.Value = zeroY;
        frmMain.dockImage.numericUpDownCalibFactor.Value = calibFactor;
    }

    // Answers the next modal window titled title, from inside its modal loop.
    static void Answer(string title, Action<Form> answer)
    {
        // A Windows Forms timer ticks on the UI thread, so it still runs while ShowDialog holds
        // the test inside its modal loop; Answer must therefore be called before the click or drag
        // that opens the dialog.
        System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
        timer.Interval = 100;
        timer.Tick += (s, e) =>
        {
            foreach (Form form in Application.OpenForms)
            {
                if (form.Text == title)
                {
                    // Stopping before answering means each dialog is answered only once, even if
                    // answering pumps messages that would fire the timer again.
                    timer.Stop();
                    answer(form);
                    return;
                }
            }
        };
        timer.Start();
    }

    // Types the values into the named inputs of a property dialog and presses OK.
    void AnswerProperty(string title, params object[] nameValues)
    {
        Answer(title, form =>
        {
            // Arguments arrive as name and value pairs; Convert.ToDecimal lets ints and doubles
            // both be passed for numeric inputs.
            for (int i = 0; i < nameValues.Length; i += 2)
            {
                Control input = form.Controls.Find((string)nameValues[i], true)[0];
                if (input is NumericUpDown) ((NumericUpDown)input).Value = Convert.ToDecimal(nameValues[i + 1]);
                else if (input is CheckBox) ((CheckBox)input).Checked = (bool)nameValues[i + 1];
                else input.Text = (string)nameValues[i + 1];
            }
            ((Button)form.AcceptButton).PerformClick();
        });
    }

    string[] RowTexts(string grid)
    {
        DataGridView view = Find<DataGridView>(frmMain.dockFootprint, grid);
        string[] texts = new string[view.Rows.Count];
        // The first cell of each row holds the item's summary text.
        for (int i = 0; i < texts.Length; i++) texts[i] = (string)view.Rows[i].Cells[0].Value;
        return texts;
    }

    [Fact]
    public void StartJoinsTheWindowAndItsPanels()
    {
        Assert.True(frmMain.Visible);
        Assert.NotNull(frmMain.Cad);
        // ModeControl and the dialogs reach the canvas and the calibration through frmMain, so
        // every part must point back to this window.
        Assert.Same(frmMain, frmMain.CurrentMode.frmMain);
        Assert.Same(frmMain, frmMain.dockCanvas.frmMain);
        Assert.Same(frmMain, frmMain.dockFootprint.frmMain);
        Assert.Same(frmMain, frmMain.dockImage.frmMain);
        Assert.True(frmMain.dockCanvas.Visible && frmMain.dockFootprint.Visible && frmMain.dockImage.Visible);
        Assert.NotNull(frmMain.toolStripStatusLabel_IMGCOORD.Owner);
    }

    [Fact]
    public void OpenedPictureIsShownWithPanAndZoomReset()
    {
        // Zoom and pan are set first so the reset can be seen: afterwards the zoom is 1, the red
        // picture covers screen (5, 5), and (100, 100), outside the 40 by 30 picture, shows the
        // back colour.
        ZoomAndPan();
        Bitmap picture = new Bitmap(40, 30);
        using (Graphics g = Graphics.FromImage(picture)) g.Clear(Color.Red);
        frmMain.dockCanvas.SetImage(picture);

        Bitmap shown = (Bitmap)frmMain.dockCanvas.pictureBoxCanvas.Image;
        Assert.Equal(1.0, frmMain.dockCanvas.ZoomFactor);
        Assert.Equal(Color.Red.ToArgb(), shown.GetPixel(5, 5).ToArgb());
        Assert.Equal(frmMain.dockCanvas.pictureBoxCanvas.BackColor.ToArgb(), shown.GetPixel(100, 100).ToArgb());
    }

    [Fact]
    public void PanZoomAndStatusBarCoordinates()
    {
        Calibrate(50, 20, 10);
        ZoomAndPan();
        Assert.Equal(1.5, frmMain.dockCanvas.ZoomFactor);
        Assert.Equal(30.0, frmMain.dockCanvas.OffsetX);
        Assert.Equal(20.0, frmMain.dockCanvas.OffsetY);

        // Screen (180, 170) maps to image ((180 - 30) / 1.5, (170 - 20) / 1.5) = (100, 100); with
        // origin (50, 20) at 10 px/mm that is ((100 - 50) / 10, (100 - 20) / 10) = (5, 8) mm.
        Mouse("MouseMove", MouseButtons.None, 180, 170);
        Assert.Contains("( 100.00 , 100.00 )[pix]", frmMain.toolStripStatusLabel_IMGCOORD.Text);
        Assert.Contains("( 5.00 , 8.00 )[mm]", frmMain.toolStripStatusLabel_ATCOORD.Text);

        // The wheel zooms about the cursor: the image point under it stays.
        Mouse("MouseWheel", MouseButtons.None, 180, 170, 120);
        // A second wheel step multiplies the zoom by 1.5 again, giving 2.25.
        Assert.Equal(2.25, frmMain.dockCanvas.ZoomFactor);
        Assert.Contains("( 100.00 , 100.00 )[pix]  /  Zoom = 2.25", frmMain.toolStripStatusLabel_IMGCOORD.Text);
    }

    [Fact]
    public void GridSnapFollowsOriginAndScale()
    {
        Calibrate(3, 1, 10);
        frmMain.dockImage.numericUpDownRealGridSizeX.Value = 1m;
        frmMain.dockImage.numericUpDownRealGridSizeY.Value = 0.5m;
        double x, y;
        // With the snap off, the point comes back as given.
        frmMain.dockCanvas.getNearGridPoint(27, 12.4, out x, out y);
        Assert.Equal(27.0, x);
        Assert.Equal(12.4, y);

        frmMain.dockImage.checkBoxEnableRealGrid.Checked = true;
        // Grid steps are 1 mm = 10 px and 0.5 mm = 5 px from origin (3, 1): x = 3 + 10 ×
        // round(2.4) = 23, y = 1 + 5 × round(2.28) = 11.
        frmMain.dockCanvas.getNearGridPoint(27, 12.4, out x, out y);
        Assert.Equal(23.0, x);
        Assert.Equal(11.0, y);
    }

    [Fact]
    public void RectPadByTwoCorners()
    {
        ZoomAndPan();
        Find<Button>(frmMain.dockFootprint, "buttonAddPad2PT").PerformClick();
        // Pressed at image (60, 50) and released at image (20, 20); Start keeps the press and End
        // the release, so the corners are not reordered, and the centre is (40, 35).
        Drag(MouseButtons.Left, 120, 95, 60, 50);

        PAD_RECT pad = (PAD_RECT)Assert.Single(frmMain.Cad.AL_PAD_RECT);
        Assert.Equal("1", pad.PinNumber);
        Assert.Equal(new[] { 60.0, 50.0, 20.0, 20.0 }, new[] { pad.StartX, pad.StartY, pad.EndX, pad.EndY });
        Assert.Equal(new[] { 40.0, 35.0 }, new[] { pad.X, pad.Y });
        Assert.Equal(new[] { "[1] X:40 / Y:35" }, RowTexts("dataGridViewRectPad"));
        // Placing the pad used pin 1 and advanced the counter to 2.
        Assert.Equal(2, frmMain.Cad.NextPadNumber);
    }

    [Fact]
    public void RectPadByCentreAndTypedSizeSnapsToGrid()
    {
        Calibrate(5, 5, 10);
        frmMain.dockImage.numericUpDownRealGridSizeX.Value = 1m;
        frmMain.dockImage.numericUpDownRealGridSizeY.Value = 1m;
        frmMain.dockImage.checkBoxEnableRealGrid.Checked = true;
        ZoomAndPan();
        Find<Button>(frmMain.dockFootprint, "buttonAddPadCenter").PerformClick();
        // Width 2 mm and height 1 mm become 20 and 10 pixels at 10 px/mm.
        AnswerProperty("矩形パッドのプロパティ", "numericUpDownWidth", 2, "numericUpDownHeight", 1);
        // Screen (93, 62) is image (42, 28), which snaps on the 10 px grid from origin (5, 5) to
        // (45, 25), so the corners are at 45 ± 10 and 25 ± 5.
        Drag(MouseButtons.Left, 93, 62, 93, 62);

        PAD_RECT pad = (PAD_RECT)Assert.Single(frmMain.Cad.AL_PAD_RECT);
        Assert.Equal("1", pad.PinNumber);
        Assert.Equal(new[] { 45.0, 25.0 }, new[] { pad.X, pad.Y });
        Assert.Equal(new[] { 35.0, 20.0, 55.0, 30.0 }, new[] { pad.StartX, pad.StartY, pad.EndX, pad.EndY });
    }

    [Fact]
    public void RoundPadByTwoEndsOfADiameter()
    {
        ZoomAndPan();
        Find<Button>(frmMain.dockFootprint, "buttonAddPadCircle2PT").PerformClick();
        // The ends are at image (10, 20) and (40, 60): the centre is (25, 40) and the diameter
        // √(30² + 40²) = 50.
        Drag(MouseButtons.Left, 45, 50, 90, 110);

        PAD_CIRCLE pad = (PAD_CIRCLE)Assert.Single(frmMain.Cad.AL_PAD_CIRCLE);
        Assert.Equal(new[] { 25.0, 40.0, 50.0 }, new[] { pad.X, pad.Y, pad.Dia });
        Assert.Equal(new[] { "[1] X:25 / Y:40 / Dia:50" }, RowTexts("dataGridViewCirclePad"));
    }

    [Fact]
    public void RoundPadByCentreAndTypedDiameter()
    {
        Calibrate(0, 0, 10);
        ZoomAndPan();
        Find<Button>(frmMain.dockFootprint, "buttonAddPadCircleCenter").PerformClick();
        AnswerProperty("円形パッドのプロパティ", "numericUpDownDia", 1.5, "checkBoxDrill", true, "numericUpDownDrillDia", 0.8);
        // Screen (60, 65) is image (20, 30); the 1.5 mm diameter is stored as 15 px, while the
        // drill diameter keeps the typed 0.8.
        Drag(MouseButtons.Left, 60, 65, 60, 65);

        PAD_CIRCLE pad = (PAD_CIRCLE)Assert.Single(frmMain.Cad.AL_PAD_CIRCLE);
        Assert.Equal(new[] { 20.0, 30.0, 15.0, 0.8 }, new[] { pad.X, pad.Y, pad.Dia, pad.DrillDia });
        Assert.True(pad.Drill);
        Assert.Equal("1", pad.PinNumber);
    }

    [Fact]
    public void DrillHoleByCentreAndDiameterInMm()
    {
        Calibrate(0, 0, 10);
        ZoomAndPan();
        Find<Button>(frmMain.dockFootprint, "buttonAddHole").PerformClick();
        AnswerProperty("ドリル穴のプロパティ", "numericUpDownDia", 1.2);
        // The hole stores its diameter in mm as typed, 1.2, unlike the pad sizes.
        Drag(MouseButtons.Left, 60, 65, 60, 65);

        HOLE hole = (HOLE)Assert.Single(frmMain.Cad.AL_HOLE);
        Assert.Equal(new[] { 20.0, 30.0, 1.2 }, new[] { hole.X, hole.Y, hole.Dia });
        Assert.Equal(new[] { "X:20 / Y:30 / Dia:1.2" }, RowTexts("dataGridViewDrill"));
    }

    [Fact]
    public void NothingIsPlacedOutsideAPlacementOrByAPan()
    {
        Find<Button>(frmMain.dockFootprint, "buttonAddPad2PT").PerformClick();
        // The canvas sends the release of a middle-button pan to the mode too.
        Drag(MouseButtons.Middle, 10, 10, 50, 50);
        // After Cancel the mode is MODE_NOTHING, so the next left press is not recorded.
        Find<Button>(frmMain.dockFootprint, "buttonCancel").PerformClick();
        Drag(MouseButtons.Left, 10, 10, 50, 50);

        Find<Button>(frmMain.dockFootprint, "buttonAddHole").PerformClick();
        // Escape on the canvas must also leave the drill mode; otherwise the release would open
        // the drill dialog, which no Answer here closes.
        typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance)
            .Invoke(frmMain.dockCanvas, new object[] { new KeyEventArgs(Keys.Escape) });
        Drag(MouseButtons.Left, 10, 10, 10, 10);

        Assert.Empty(frmMain.Cad.AL_PAD_RECT);
        Assert.Empty(frmMain.Cad.AL_HOLE);
    }

    [Fact]
    public void DragOutlineIsRedrawnOverThePlacedItemsWithNoTrail()
    {
        PAD_RECT placed = new PAD_RECT();
        placed.StartX = 20; placed.StartY = 20; placed.EndX = 60; placed.EndY = 50;
        frmMain.Cad.AL_PAD_RECT.Add(placed);
        ZoomAndPan();
        // The press at screen (180, 170) is image (100, 100).
        frmMain.CurrentMode.SetMode(ModeControl.MODE.MODE_PADPLACE_2POINT);
        frmMain.CurrentMode.Event_MouseDown(180, 170);
        Bitmap overlay = new Bitmap(400, 300);
        // Each call gets a new Graphics because Event_MouseMove disposes the one it is given.
        frmMain.CurrentMode.Event_MouseMove(260, 250, Graphics.FromImage(overlay));
        frmMain.CurrentMode.Event_MouseMove(240, 230, Graphics.FromImage(overlay));

        // The placed pad spans screen (60, 50) to (120, 95).
        Color pad = overlay.GetPixel(90, 72);
        // An opaque, reddish pixel inside the placed pad shows that DrawCad ran after the clear.
        Assert.True(pad.A > 0 && pad.R > 200 && pad.G < 150, pad.ToString());
        Assert.Equal(0, overlay.GetPixel(130, 72).A);
        // (210, 170) is on the top edge of the current outline, from (180, 170) to (240, 230);
        // (260, 210) was on the right edge of the first outline and must have been cleared.
        Assert.Equal(Color.Yellow.ToArgb(), overlay.GetPixel(210, 170).ToArgb());
        Assert.Equal(0, overlay.GetPixel(260, 210).A);
    }

    [Fact]
    public void EditStoresTheTypedValuesInPlace()
    {
        Calibrate(0, 0, 10);
        PAD_RECT pad = new PAD_RECT();
        pad.PinNumber = "1"; pad.StartX = 10; pad.StartY = 10; pad.EndX = 30; pad.EndY = 20;
        pad.Calculate_StartEnd_To_Center();
        frmMain.Cad.AL_PAD_RECT.Add(pad);
        frmMain.dockFootprint.RefreshItemList();
        Assert.Equal("[1] X:20 / Y:15", RowTexts("dataGridViewRectPad")[0]);

        // The dialog opens showing width |30 - 10| / 10 = 2 mm and height 1 mm; typing 3 mm keeps
        // the centre (20, 15) and gives corners at 20 ± 15 and 15 ± 5.
        AnswerProperty("矩形パッドのプロパティ", "textBoxPinNumber", "A1", "numericUpDownWidth", 3);
        // Context menu entry 0 opens the edit dialog for the current row.
        Find<DataGridView>(frmMain.dockFootprint, "dataGridViewRectPad").ContextMenuStrip.Items[0].PerformClick();

        // A single item after the edit shows that the pad was changed in place, not added again.
        PAD_RECT edited = (PAD_RECT)Assert.Single(frmMain.Cad.AL_PAD_RECT);
        Assert.Equal(new[] { 5.0, 10.0, 35.0, 20.0 }, new[] { edited.StartX, edited.StartY, edited.EndX, edited.EndY });
        Assert.Equal(new[] { "[A1] X:20 / Y:15" }, RowTexts("dataGridViewRectPad"));
    }

    [Fact]
    public void DeleteRemovesTheSelectedRowOfTheSelectedTab()
    {
        for (int i = 1; i <= 3; i++)
        {
            HOLE hole = new HOLE();
            hole.X = i;
            frmMain.Cad.AL_HOLE.Add(hole);
        }
        frmMain.Cad.AL_PAD_RECT.Add(new PAD_RECT());
        frmMain.dockFootprint.RefreshItemList();
        // Tab 2 is the drill tab; deletion acts on the selected tab's grid, so the rectangular pad
        // must survive.
        Find<TabControl>(frmMain.dockFootprint, "tabControl1").SelectedIndex = 2;
        DataGridView grid = Find<DataGridView>(frmMain.dockFootprint, "dataGridViewDrill");
        grid.CurrentCell = grid.Rows[1].Cells[0];
        // Context menu entry 1 deletes the current row, the hole with X 2.
        grid.ContextMenuStrip.Items[1].PerformClick();

        Assert.Equal(new[] { 1.0, 3.0 }, new[] { ((HOLE)frmMain.Cad.AL_HOLE[0]).X, ((HOLE)frmMain.Cad.AL_HOLE[1]).X });
        Assert.Equal(2, grid.Rows.Count);
        Assert.Single(frmMain.Cad.AL_PAD_RECT);
    }

    // Items with a non-zero origin and a scale of 20 px/mm; the rectangular pad is drawn from
    // bottom right to top left.
    string Export(int menuIndex, string extension)
    {
        Calibrate(100, 50, 20);
        // This menu entry's text is used as the part name and as the default file name that the
        // save dialog offers.
        frmMain.MainMenuStrip.Items[2].Text = "TestPart";
        PAD_RECT pad_rect = new PAD_RECT();
        // Start lies below and to the right of End; the centre (140, 60) is ((140 - 100) / 20, (60
        // - 50) / 20) = (2, 0.5) mm, and the size is 40 / 20 = 2 mm.
        pad_rect.PinNumber = "1"; pad_rect.StartX = 160; pad_rect.StartY = 80; pad_rect.EndX = 120; pad_rect.EndY = 40;
        pad_rect.Drill = true; pad_rect.DrillDia = 0.8;
        frmMain.Cad.AL_PAD_RECT.Add(pad_rect);
        PAD_CIRCLE pad_circle = new PAD_CIRCLE();
        // The circle at (100, 90) is at (0, 2) mm and 30 / 20 = 1.5 mm across; the hole at (60,
        // 50) is at (-2, 0) mm, with its diameter already in mm.
        pad_circle.PinNumber = "2"; pad_circle.X = 100; pad_circle.Y = 90; pad_circle.Dia = 30;
        frmMain.Cad.AL_PAD_CIRCLE.Add(pad_circle);
        HOLE hole = new HOLE();
        hole.X = 60; hole.Y = 50; hole.Dia = 1.1;
        frmMain.Cad.AL_HOLE.Add(hole);

        // A unique temp path keeps runs apart; the file is deleted once it has been read.
        string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + extension);
        Answer("保存先のファイルを選択してください", form =>
        {
            // The file name box is found by its default text and replaced with the full path
            // before OK is pressed.
            foreach (ComboBox box in FindAll<ComboBox>(form))
            {
                if (box.Text == "TestPart" + extension) box.Text = path;
            }
            ((Button)form.AcceptButton).PerformClick();
        });
        ((ToolStripMenuItem)frmMain.MainMenuStrip.Items[0]).DropDownItems[menuIndex].PerformClick();
        string text = File.ReadAllText(path);
        File.Delete(path);
        return text;
    }

    static System.Collections.Generic.IEnumerable<T> FindAll<T>(Control parent) where T : Control
    {
        foreach (Control child in parent.Controls)
        {
            // Walks the tree depth first, yielding each match and then the matches inside it.
            if (child is T) yield return (T)child;
            foreach (T inner in FindAll<T>(child)) yield return inner;
        }
    }

    [Fact]
    public void ExportKiCadModule()
    {
        // The text is split on CRLF; the asserted lines hold the header, the three items and the
        // closing bracket.
        string[] lines = Export(1, ".kicad_mod").Split(new[] { "\r\n" }, StringSplitOptions.None);
        Assert.Equal("(module TestPart(layer F.Cu)(tedit 58FDB72E)", lines[0]);
        // The drilled rectangular pad becomes thru_hole with (drill 0.8), the undrilled circle is
        // smd, and the hole has an empty pin name and is np_thru_hole with a drill equal to its
        // size.
        Assert.Equal("(pad 1 thru_hole rect (at 2 0.5) (size 2 2) (drill 0.8) (layers *.Cu *.Mask F.SilkS))", lines[7]);
        Assert.Equal("(pad 2 smd circle (at 0 2) (size 1.5 1.5)(layers *.Cu *.Mask F.SilkS))", lines[8]);
        Assert.Equal("(pad \"\" np_thru_hole circle (at -2 0) (size 1.1 1.1) (drill 1.1) (layers *.Cu *.Mask F.SilkS))", lines[9]);
        Assert.Equal(")", lines[11]);
    }

    [Fact]
    public void ExportTabSeparatedText()
    {
        // Rows give positions and sizes in mm; the rectangular pad row ends with its drill flag as
        // 1 and 0.8, and the circle row has those two fields as 0.
        Assert.Equal("[TestPart]\r\n"
            + "RECTPAD\t1\t2\t0.5\t2\t2\t1\t0.8\r\n"
            + "CIRCLEPAD\t2\t0\t2\t1.5\t0\t0\r\n"
            + "HOLE\t-2\t0\t1.1\r\n", Export(2, ".txt"));
    }
}
