/*
 * Tests for the custom-export window that a canvas opens. They cover the parameter tile panel, the
 * template buttons, how a template renders into export text, the clicked-points list, saved
 * export-format files, and closing by Escape. The constructor gives each test a canvas with one
 * clicked point and one open export window. The tests reach private controls and handlers by name
 * through Ui. Ui.Answering takes the dialog result to give and, optionally, a callback that
 * receives each form that opens.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ApplicatiobObjectWrapper;
using ApplicationGeneral;
using ApplicationObjectWrapper;
using GarmeDor.PrimaryProjects;
using GarmeDor.xySystem;
using GarmeDor.xySystem.UserControls;
using Xunit;

namespace xySystem.Tests
{
    public class ExportTests : ProgramTest
    {
        /// <summary>
        /// The canvas holds the one clicked point that the export window lists and renders.
        /// </summary>
        private readonly frmXySystem canvas;
        private readonly frmClickedPoints export;
        /// <summary>
        /// This is the editable template box; the rendered output lives in a separate box that
        /// Rendered reads.
        /// </summary>
        private readonly TextBoxBase template;

        /// <summary>
        /// Clicking at pixel (150, 300) gives a point with XAxisClickedAt 100, because the canvas
        /// subtracts its 50-pixel origin offset. Pressing the export-settings button must leave
        /// exactly one export window open, or Single throws.
        /// </summary>
        public ExportTests()
        {
            canvas = Canvas;
            canvas.Refresh();
            ClickCanvas(canvas, 150, 300);
            Ui.Call(canvas, "btnExportSettings_Click", null, null);
            export = Ui.Open<frmClickedPoints>().Single();
            template = Ui.Field<TextBoxBase>(export, "txtCreateFormat");
        }

        /// <summary>
        /// The Y scale value keeps its default, so any template token that reads it renders that
        /// default.
        /// </summary>
        private static AppClickedPoint Point(double x, double y, double valueX)
        {
            AppClickedPoint point = new AppClickedPoint();
            point.XAxisClickedAt = x;
            point.YAxisClickedAt = y;
            point.XAxisClickedAtBasedOnScale = valueX;
            return point;
        }

        private void Press(string button)
        {
            Ui.Field<Button>(export, button).PerformClick();
        }

        private string Rendered
        {
            get { return Ui.Field<TextBoxBase>(export, "txtRenderFormat").Text; }
        }

        private List<ucEditFormatDraggable> Tiles
        {
            get { return Ui.Field<Panel>(export, "pnlAvailableParameters").Controls.OfType<ucEditFormatDraggable>().ToList(); }
        }

        private ListView Formats
        {
            get { return Ui.Field<ListView>(export, "listViewExportFormats"); }
        }

        /// <summary>
        /// Builds the callback for the new-format name dialog. It types the name, then presses OK,
        /// or presses Cancel when the name is empty or starts with "taken".
        /// </summary>
        private static Action<Form> NameTheFormat(string name)
        {
            return delegate (Form form)
            {
                Ui.Field<TextBox>(form, "txtExportFileName").Text = name;
                Ui.Field<Button>(form, name.Length > 0 && !name.StartsWith("taken") ? "btnOk" : "btnCancel").PerformClick();
            };
        }

        [Fact]
        public void TheParameterPanelShowsATileAParameterAndTheAddCommandsInsertTheirTokens()
        {
            List<ucEditFormatDraggable> tiles = Tiles;
            Assert.Equal(84, tiles.Count);
            // Every tile carries its own render-mode token, so 84 distinct tokens mean no two
            // tiles insert the same text.
            Assert.Equal(84, tiles.Select(t => t.RenderMode).Distinct().Count());
            Assert.Contains(tiles, t => t.ParameterName == AppDefs.PARAMETER_SIZE_EWIDTH);

            ucEditFormatDraggable customX = tiles.Single(t => t.ParameterName == AppDefs.PARAMETER_CUSTOM_COORD_X);
            template.Text = string.Empty;
            // This sets which tile the context menu was opened on. The "add this" handler inserts
            // that tile's token followed by NEWLINE.
            Ui.Call(Ui.Field<ContextMenuStrip>(export, "ctxAddParameter"), "SetSourceControl", customX);
            Ui.Call(export, "addThisToEditSectionToolStripMenuItem_Click", null, null);
            Assert.Equal(AppDefs.PARAMETER_CUSTOM_COORD_X_RENDER_MODE + AppDefs.NEWLINE, template.Text);

            // A click checks a tile; "Add All Checked" adds the checked ones.
            ucEditFormatDraggable valX = tiles.Single(t => t.ParameterName == AppDefs.PARAMETER_COORD_VALX);
            // A mouse-down and mouse-up at the same spot, with no move between them, counts as a
            // click and checks the tile. ButtonSelected becomes visible.
            Ui.Call(valX, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            Ui.Call(valX, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            Assert.True(valX.ButtonSelected.Visible);
            template.Text = string.Empty;
            // Only valX was checked by a click. Setting customX as the menu source did not check
            // it, so the output is a single token line.
            Ui.Call(export, "addAllCheckedToEditSectionToolStripMenuItem_Click", null, null);
            Assert.Equal(AppDefs.PARAMETER_COORD_VALX_RENDER_MODE + AppDefs.NEWLINE, template.Text);

            template.Text = string.Empty;
            // The handler name is used as it stands. It adds every tile, so there is one non-empty
            // line for each of the 84 tiles.
            Ui.Call(export, "allAllToEditSectionToolStripMenuItem_Click", null, null);
            Assert.Equal(84, template.Lines.Count(l => l.Length > 0));
        }

        [Fact]
        public void ATileIsDraggedInsideThePanelAndArrangeParametersLaysTheTilesOutAgain()
        {
            ucEditFormatDraggable first = Tiles.First();
            System.Drawing.Point home = first.Location;
            Ui.Call(first, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            // Moving from (5, 5) to (45, 35) while the button is held shifts the tile by (40, 30).
            Ui.Call(first, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, 45, 35, 0));
            Ui.Call(first, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 45, 35, 0));
            Assert.Equal(new System.Drawing.Point(home.X + 40, home.Y + 30), first.Location);
            // A mouse-up that ends a drag does not check the tile.
            Assert.False(first.ButtonSelected.Visible);

            // Arranging lays the same 84 tiles out again, which puts the first one back at its
            // starting location.
            Ui.Call(export, "arrangeParametersToolStripMenuItem_Click", null, null);
            Assert.Equal(84, Tiles.Count);
            Assert.Equal(home, Tiles.First().Location);
        }

        [Fact]
        public void DefaultTextAsksBeforeReplacingAndTheClearButtonsClear()
        {
            template.Text = "mine";
            // The default button asks first. A No answer leaves the user's text in place, and a
            // Yes answer replaces it.
            Ui.Answering(DialogResult.No, () => Press("btnSetDefaultCreateExportFormat"));
            Assert.Equal("mine", template.Text);
            Ui.Answering(DialogResult.Yes, () => Press("btnSetDefaultCreateExportFormat"));
            Assert.Equal(AppDefs.DEFAULT_CREATE_EXPORT_TEXT, template.Text);

            // Rendering the default template gives some text, so the clear buttons below have
            // something to empty.
            Press("btnRenderCreateExport");
            Assert.NotEqual(string.Empty, Rendered);
            Press("btnClearCreateExport");
            Press("btnClearRenderedExport");
            Assert.Equal(string.Empty, template.Text);
            Assert.Equal(string.Empty, Rendered);
        }

        [Fact]
        public void RenderRepeatsTheSectionForEachPointAndFillsEachTokenFamily()
        {
            // This replaces the window's point list with two points for the render test.
            export.ExportOnlyTheseClickedPoints(new List<AppClickedPoint> { Point(10, 20, 1.23456), Point(1000, 40, 2.5) });
            // The template holds a header line, a repeater section with one bracketed line, and a
            // footer line. The marker lines themselves do not appear in the output.
            template.Text = "Points for SIZE.WIDTH\r\nSTART REPEATER SECTION\r\n" +
                            "[COORD.X;COORD.EY;COORD.2VALX;FUNC.LOGX;CUSTOMCOORD.X{0:F1}]\r\nEND REPEATER SECTION\r\n" +
                            "min y CUSTOM.MINVALUEY{0:F0} max y CUSTOM.MAXVALUEY{0:F0} x MINVALUEX e SIZE.EWIDTH";
            Press("btnRenderCreateExport");

            // The section is output once per point, each time preceded by a newline. COORD.X gives
            // the pixel X (10, then 1000). COORD.EY gives Y in E format. COORD.2VALX rounds the
            // scale value to two decimals (1.23456 to 1.23, 2.5 stays 2.5). FUNC.LOGX gives 1 and
            // 3 for 10 and 1000. CUSTOMCOORD.X{0:F1} gives 10.0 and 1000.0. SIZE.WIDTH gives the
            // canvas width, and SIZE.EWIDTH gives the same width in E format.
            Assert.Equal("Points for " + canvas.Width + "\r\n" +
                         "\r\n[10;" + string.Format("{0:E}", 20.0) + ";1.23;1;10.0]\r\n" +
                         "\r\n[1000;" + string.Format("{0:E}", 40.0) + ";2.5;3;1000.0]\r\n" +
                         "\r\nmin y 0 max y 1000 x 0 e " + string.Format("{0:E}", canvas.Width), Rendered);

            // Each occurrence of a token uses its own format, so the same value renders as 1000
            // and as 1000.0.
            template.Text = "CUSTOM.MAXVALUEY{0:F0} and again CUSTOM.MAXVALUEY{0:F1}";
            Press("btnRenderCreateExport");
            Assert.Equal("1000 and again 1000.0", Rendered);
        }

        [Fact]
        public void ATemplateWithoutAnEndMarkerReportsItsError()
        {
            // The start marker has no matching end marker.
            template.Text = "START REPEATER SECTION\r\nCOORD.X";
            List<string> shown = Ui.Answering(DialogResult.OK, () => Press("btnRenderCreateExport"));

            // Exactly one message is shown, and it contains the error number in parentheses.
            // Nothing is rendered.
            Assert.Single(shown, text => text.Contains("(" + AppDefs.ERROR_GUI_INVALID_EXPORT_FORMAT_END_REPEATER_SECTION_MISSING + ")"));
            Assert.Equal(string.Empty, Rendered);
        }

        [Fact]
        public void ReloadCopiesTheCanvasPointsAndDeleteSelectedRemovesRowsOnly()
        {
            // The list starts with the single point from the constructor's click.
            ListBox rows = Ui.Field<ListBox>(export, "lstClickedPoints");
            Assert.Single(rows.Items);
            rows.SelectedIndex = 0;
            Press("btnDeleteSelected");
            Assert.Empty(rows.Items);
            // Deleting a row changes only the window's list; the canvas keeps its point.
            Assert.Single(canvas.ClickedPoints);

            // Reloading fills the list with copies of the canvas points, not the same objects. The
            // X value is 100, from 150 minus the origin offset.
            Press("btnReloadPoints");
            AppClickedPoint row = (AppClickedPoint)rows.Items[0];
            Assert.Equal(100, row.XAxisClickedAt);
            Assert.NotSame(canvas.ClickedPoints.Single(), row);
        }

        [Fact]
        public void ExportFormatsAreAddedUpdatedUsedRemovedAndTheRenderedTextSaved()
        {
            string folder = AppCurrentContext.GetInstance().Folder_Path_For_Export_File_Formats;
            template.Text = "x=COORD.X";
            // The name dialog's callback types "mine.txt" and presses OK. The current template
            // text is then written to that file in the export-formats folder.
            Ui.Answering(DialogResult.OK, () => Press("btnCreateNewExportFormat"), NameTheFormat("mine.txt"));
            string file = Path.Combine(folder, "mine.txt");
            Assert.Equal("x=COORD.X", File.ReadAllText(file));
            Assert.Single(Formats.Items);

            Formats.Items[0].Selected = true;
            template.Text = "y=COORD.Y";
            // Updating overwrites the file of the selected format with the current template.
            Press("btnUpdateExportFormat");
            Assert.Equal("y=COORD.Y", File.ReadAllText(file));

            template.Text = string.Empty;
            Press("btnUseExportFormat");
            Assert.Equal("y=COORD.Y", template.Text);

            // A file written outside the window shows up only after the list is refreshed.
            File.WriteAllText(Path.Combine(folder, "other.txt"), "other");
            Press("btnRefreshFormats");
            Assert.Equal(2, Formats.Items.Count);

            Press("btnRenderCreateExport");
            string saved = Path.Combine(WorkingFolder, "rendered.txt");
            // The save dialog is answered with the chosen path. The file then receives exactly the
            // rendered text of the template that Use loaded.
            Ui.Answering(DialogResult.OK, () => Press("btnSaveRenderedExport"), Ui.ChooseFile(saved));
            Assert.Equal(Rendered, File.ReadAllText(saved));
            Assert.Equal("y=0", Rendered);

            // This selects the item by its file-name column rather than by position, so the order
            // of the two items does not matter.
            Formats.Items.Cast<ListViewItem>().Single(i => i.SubItems[1].Text == "mine.txt").Selected = true;
            Press("btnDeleteExportFormatFile");
            Assert.False(File.Exists(file));
            Assert.Single(Formats.Items);
        }

        [Fact]
        public void ANewExportFormatNeedsANameThatDoesNotExistYet()
        {
            string folder = AppCurrentContext.GetInstance().Folder_Path_For_Export_File_Formats;
            // This file already exists, so that name is taken when the dialog checks it.
            File.WriteAllText(Path.Combine(folder, "taken.txt"), "old");
            frmAddNewExportFormat form = new frmAddNewExportFormat();
            Assert.True(form.InitializeForm());
            form.Show();
            TextBox name = Ui.Field<TextBox>(form, "txtExportFileName");

            // A name made only of spaces counts as no name at all.
            name.Text = "  ";
            Assert.Single(Ui.Answering(DialogResult.OK, () => Ui.Field<Button>(form, "btnOk").PerformClick()));
            Assert.Equal(AppDefs.ERROR_PLEASE_ENTER_A_VALID_FILE_NAME_FOR_THE_NEW_EXPORT_FORMAT, form.error.ErrorNumber);

            name.Text = "taken.txt";
            Assert.Single(Ui.Answering(DialogResult.OK, () => Ui.Field<Button>(form, "btnOk").PerformClick()));
            Assert.Equal(AppDefs.ERROR_FILE_NAME_ALREADY_EXISTS_PLEASE_SELECT_ANOTHER_ONE, form.error.ErrorNumber);
            // A refused name leaves QuitState at 0 and does not touch the existing file.
            Assert.Equal(0, form.QuitState);
            Assert.Equal("old", File.ReadAllText(Path.Combine(folder, "taken.txt")));

            // A free name closes the dialog with QuitState 1 and hands the name back in
            // ExportFileName.
            name.Text = "new.txt";
            Ui.Field<Button>(form, "btnOk").PerformClick();
            Assert.Equal(1, form.QuitState);
            Assert.Equal("new.txt", form.ExportFileName);
        }

        [Fact]
        public void EscapeClosesTheWindowWhileAChildHasTheFocus()
        {
            // 0x0101 is the Windows key-up message. Sending Escape to the focused template box
            // closes and disposes the whole export window.
            Message keyUp = Message.Create(template.Handle, 0x0101, (IntPtr)Keys.Escape, IntPtr.Zero);
            Ui.Call(template, "ProcessKeyMessage", keyUp);
            Assert.True(export.IsDisposed);
        }

        [Fact]
        public void OpenUsingNotepadStartsItsStandIn()
        {
            string folder = AppCurrentContext.GetInstance().Folder_Path_For_Export_File_Formats;
            File.WriteAllText(Path.Combine(folder, "mine.txt"), "x");
            Press("btnRefreshFormats");
            Formats.Items[0].Selected = true;
            string path = Environment.GetEnvironmentVariable("PATH");
            // The stubs folder is put first on PATH, so the program started for notepad is looked
            // up there. No message shown means the open reported no error.
            Environment.SetEnvironmentVariable("PATH", Path.GetFullPath("../../../../stubs") + ":" + path);
            try
            {
                List<string> shown = Ui.Answering(DialogResult.OK, () => export.OpenExportFileFormat(AppDefs.OPEN_EXPORT_FILE_FORMAT_USING.NOTEPAD));
                Assert.Empty(shown);
            }
            finally
            {
                // PATH is restored even if the call throws, so later tests see the original value.
                Environment.SetEnvironmentVariable("PATH", path);
            }
        }
    }
}
