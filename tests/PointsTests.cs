/*
 * Tests for the canvas where points are clicked. They cover how a click becomes a point with a
 * draggable handle, the pixel-to-scale conversion, the trial-mode limit, moving by drag and by
 * keys, recalculation, and the ways to remove points. They also cover point export and import,
 * settings that survive from one canvas to the next, and the help messages. The plot's origin sits
 * 50 pixels from the left and 15 from the bottom. Its far ends are the two private pixel fields
 * read by PlotRight and PlotTop. The default simple scale maps each axis onto 0 to 1000.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ApplicationObjectWrapper;
using GarmeDor.PrimaryProjects;
using GarmeDor.xySystem;
using Xunit;

namespace xySystem.Tests
{
    public class PointsTests : ProgramTest
    {
        private readonly frmXySystem canvas;

        public PointsTests()
        {
            canvas = Canvas;
            canvas.Refresh();
        }

        private void Click(int x, int y)
        {
            ClickCanvas(canvas, x, y);
        }

        private int PlotRight
        {
            get { return Ui.Field<int>(canvas, "_pixelCoordinateForUpperLimitX"); }
        }

        private int PlotTop
        {
            get { return Ui.Field<int>(canvas, "_pixelCoordinateForUpperLimitY"); }
        }

        /// <summary>
        /// Single works here because trial mode allows only one point, and so only one handle.
        /// </summary>
        private ucDraggableSimple Handle
        {
            get { return canvas.Controls.OfType<ucDraggableSimple>().Single(); }
        }

        [Fact]
        public void AClickAddsAPointWithAHandleAndItsSimpleScaleValues()
        {
            // This clicks a quarter of the way along the X axis and halfway up the Y axis. For
            // example, with PlotRight 450, x is 150, XAxisClickedAt is 100, and the scale value is
            // 100 × 1000 / 400 = 250.
            int x = 50 + (PlotRight - 50) / 4;
            int y = canvas.Height - 15 - (canvas.Height - 15 - PlotTop) / 2;
            Click(x, y);

            AppClickedPoint point = canvas.ClickedPoints.Single();
            Assert.Equal(x - 50, point.XAxisClickedAt);
            Assert.Equal(canvas.Height - 15 - y, point.YAxisClickedAt);
            Assert.Equal((x - 50) * 1000.0 / (PlotRight - 50), point.XAxisClickedAtBasedOnScale, 9);
            Assert.Equal((canvas.Height - 15 - y) * 1000.0 / (canvas.Height - 15 - PlotTop), point.YAxisClickedAtBasedOnScale, 9);
            // The handle keeps a reference to its point in Tag1, not a copy.
            Assert.Same(point, Handle.Tag1);

            // Moving the mouse over the canvas shows the pixel coordinates relative to the origin
            // in the two labels.
            Ui.Call(canvas, "frmXySystem_MouseMove", canvas, new MouseEventArgs(MouseButtons.None, 0, x, y, 0));
            Assert.Equal("X: " + (x - 50), Ui.Field<Label>(canvas, "lblCurrentXValue").Text);
            Assert.Equal("Y: " + (canvas.Height - 15 - y), Ui.Field<Label>(canvas, "lblCurrentYValue").Text);
        }

        [Fact]
        public void TrialModeAllowsOnePointAndAClickOutsideThePlotAddsNothing()
        {
            // x = 40 lies left of the 50-pixel origin, so the click adds nothing.
            Click(40, 300);
            Assert.Empty(canvas.ClickedPoints);

            Click(200, 300);
            // The second click inside the plot is refused and queues the trial-mode message.
            Click(300, 300);

            Assert.Single(canvas.ClickedPoints);
            Assert.Contains("Trial Mode: only 1 point is allowed", Ui.Field<System.Collections.Generic.List<string>>(canvas, "messagesForUser"));
        }

        [Fact]
        public void DraggingAHandleMovesItsPointAndLettingGoOutsideBringsItBackToTheEdge()
        {
            Click(200, 300);
            AppClickedPoint point = canvas.ClickedPoints.Single();
            double value = point.XAxisClickedAtBasedOnScale;

            // Moving the handle updates its point at once: 200 − 50 = 150, plus 100 gives 250, and
            // the scale value grows with it.
            Handle.Left += 100;
            Assert.Equal(250, point.XAxisClickedAt);
            Assert.True(point.XAxisClickedAtBasedOnScale > value);

            Handle.Left = PlotRight + 200;
            // A mouse-up with the handle beyond the right end pulls the point back to the last
            // pixel of the axis, PlotRight − 50.
            canvas.DraggableControl_MouseUp(Handle, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
            Assert.Equal(PlotRight - 50, point.XAxisClickedAt);
        }

        [Fact]
        public void DAndWOnTheFocusedHandleMoveItsPointOnePixelRightAndUp()
        {
            Click(200, 300);
            AppClickedPoint point = canvas.ClickedPoints.Single();
            double x = point.XAxisClickedAt, y = point.YAxisClickedAt;
            double xValue = point.XAxisClickedAtBasedOnScale, yValue = point.YAxisClickedAtBasedOnScale;
            Handle.Focus();

            // D moves the point one pixel right and W one pixel up. Each scale value grows by one
            // pixel's share of 1000 on its axis.
            Ui.Call(Handle, "OnKeyDown", new KeyEventArgs(Keys.D));
            Ui.Call(Handle, "OnKeyDown", new KeyEventArgs(Keys.W));

            Assert.Equal(x + 1, point.XAxisClickedAt);
            Assert.Equal(y + 1, point.YAxisClickedAt);
            Assert.Equal(xValue + 1000.0 / (PlotRight - 50), point.XAxisClickedAtBasedOnScale, 9);
            Assert.Equal(yValue + 1000.0 / (canvas.Height - 15 - PlotTop), point.YAxisClickedAtBasedOnScale, 9);
        }

        [Fact]
        public void RecalculateAllPointsBringsPointsIntoViewAndRecomputesThem()
        {
            Click(200, 300);
            AppClickedPoint point = canvas.ClickedPoints.Single();
            // This sets a pixel value far beyond the plot directly on the point, without moving
            // its handle.
            point.XAxisClickedAt = 5000;

            Ui.Call(canvas, "recalculateAllPointsToolStripMenuItem_Click", null, null);

            // Recalculation pulls the point back to the right end, where the scale value equals
            // the upper limit, 1000.
            Assert.Equal(PlotRight - 50, point.XAxisClickedAt);
            Assert.Equal(1000, point.XAxisClickedAtBasedOnScale, 9);

            // Less than the 50-pixel origin offset beyond the right end is beyond it all the same.
            point.XAxisClickedAt = PlotRight - 20;
            Ui.Call(canvas, "recalculateAllPointsToolStripMenuItem_Click", null, null);
            Assert.Equal(PlotRight - 50, point.XAxisClickedAt);
        }

        [Fact]
        public void TheHandlesRemovePointRemovesItsPoint()
        {
            Click(200, 300);
            ContextMenuStrip menu = Ui.Field<ContextMenuStrip>(canvas, "ctxDraggableControl");
            // The handle-removal handler acts on whichever control the menu was opened on.
            Ui.Call(menu, "SetSourceControl", Handle);   // what a right-click on the handle does
            Ui.Call(canvas, "removePointToolStripMenuItem_Click", null, null);

            // The point and its handle both go.
            Assert.Empty(canvas.ClickedPoints);
            Assert.Empty(canvas.Controls.OfType<ucDraggableSimple>());
        }

        [Fact]
        public void CtrlZRemovesTheLastPointAndItsHandle()
        {
            Click(200, 300);
            // Ctrl+Z is handled on key-up and removes the most recent point together with its
            // handle.
            Ui.Call(canvas, "frmXySystem_KeyUp", canvas, new KeyEventArgs(Keys.Control | Keys.Z));

            Assert.Empty(canvas.ClickedPoints);
            Assert.Empty(canvas.Controls.OfType<ucDraggableSimple>());
        }

        [Fact]
        public void ClearAllPointsAsksFirstAndClearsOnlyOnYes()
        {
            Click(200, 300);
            // A No answer leaves the points as they are.
            Ui.Answering(DialogResult.No, () => Ui.Call(canvas, "clearAllPointsToolStripMenuItem_Click", null, null));
            Assert.Single(canvas.ClickedPoints);

            var asked = Ui.Answering(DialogResult.Yes, () => Ui.Call(canvas, "clearAllPointsToolStripMenuItem_Click", null, null));
            // Clearing asks exactly one question before it removes all points and handles.
            Assert.Single(asked);
            Assert.Empty(canvas.ClickedPoints);
            Assert.Empty(canvas.Controls.OfType<ucDraggableSimple>());
        }

        [Fact]
        public void ExportedPointsImportBackToTheSamePlace()
        {
            Click(200, 300);
            string file = Path.Combine(WorkingFolder, "points.txt");
            Ui.Answering(DialogResult.OK, () => Ui.Call(canvas, "exportPointsToolStripMenuItem_Click", null, null), Ui.ChooseFile(file));
            // The file stores the click's position on the form (200, 300), not the point's axis
            // values, one "x,y" line per point.
            Assert.Equal("200,300" + AppPrimaryDefs.NEWLINE, File.ReadAllText(file));

            Ui.Call(canvas, "frmXySystem_KeyUp", canvas, new KeyEventArgs(Keys.Control | Keys.Z));
            // After the undo, importing clicks the stored positions again, so X comes back as 200
            // − 50 and Y as Height − 15 − 300.
            Ui.Answering(DialogResult.OK, () => Ui.Call(canvas, "importPointsToolStripMenuItem_Click", null, null), Ui.ChooseFile(file));

            AppClickedPoint point = canvas.ClickedPoints.Single();
            Assert.Equal(150, point.XAxisClickedAt);
            Assert.Equal(canvas.Height - 15 - 300, point.YAxisClickedAt);
        }

        [Fact]
        public void ImportReportsABadLineAndStillAddsTheGoodOne()
        {
            string file = Path.Combine(WorkingFolder, "points.txt");
            // The first line cannot be read as two numbers; the second line is a valid click.
            File.WriteAllLines(file, new[] { "x,y", "200,300" });

            var shown = Ui.Answering(DialogResult.OK, () => Ui.Call(canvas, "importPointsToolStripMenuItem_Click", null, null), Ui.ChooseFile(file));

            Assert.Single(shown);
            // Lines are counted from 1. The bad line is reported in a single message, and the
            // import goes on with the following lines.
            Assert.Contains("Could not import line 1", canvas.error.Details);
            Assert.Equal(150, canvas.ClickedPoints.Single().XAxisClickedAt);
        }

        [Fact]
        public void ClosingACanvasSavesItsSettingsAndTheNextCanvasReadsThemBack()
        {
            canvas.SimpleValue_Scale_Lower_LimitX = -2.5;
            canvas.SimpleValue_Scale_Upper_LimitX = 12.75;
            canvas.SimpleValue_Scale_Lower_LimitY = -0.5;
            canvas.Scale_Long_Name_X = "Length";
            canvas.Close();

            string settings = File.ReadAllText(Path.Combine(WorkingFolder, ApplicatiobObjectWrapper.AppDefs.FILES_LAYOUT_XYSYSTEM_FILE));
            // The limit is stored with three decimals and "/" in place of the decimal point, so
            // −2.5 becomes "-2/500".
            Assert.Contains("SIMPLE_SCALE_LOWER_LIMIT_X=-2/500", settings);

            frmXySystem next = new frmXySystem();
            // A new canvas initialised with the main form reads the saved limits and the scale
            // name back.
            Assert.True(next.InitializeForm(MainForm));
            Assert.Equal(-2.5, next.CurrentScaleX.LowerLimit);
            Assert.Equal(12.75, next.CurrentScaleX.UpperLimit);
            Assert.Equal(-0.5, next.CurrentScaleY.LowerLimit);
            Assert.Equal("Length", next.CurrentScaleX.ScaleName);
            next.Dispose();
        }

        [Fact]
        public void WhatDoIDoShowsItsHelpLinesAndCloseClosesTheCanvas()
        {
            Ui.Call(canvas, "whatDoIDoToolStripMenuItem_Click", null, null);
            // The help command adds its hint to the messages shown to the user.
            Assert.Contains("Start clicking inside the white area to add a new point!", Ui.Field<System.Collections.Generic.List<string>>(canvas, "messagesForUser"));

            Ui.Call(canvas, "closeToolStripMenuItem1_Click", null, null);
            Assert.True(canvas.IsDisposed);
        }
    }
}
