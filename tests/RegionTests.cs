/*
 * Tests for selecting a region on a canvas that holds one point, clicked at (150, 300), which
 * gives pixel X 100. Each selection is a drag from mouse-down to mouse-up. Mouse-up then opens an
 * action dialog whose buttons export, remove or edit the selected points, or it marks them
 * directly when the controller started the selection. The controller moves every marked point by a
 * direction and a step; unmarked points stay where they are.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ApplicationObjectWrapper;
using GarmeDor.PrimaryProjects;
using GarmeDor.xySystem;
using Xunit;
using static ApplicatiobObjectWrapper.AppDefs;

namespace xySystem.Tests
{
    public class RegionTests : ProgramTest
    {
        private readonly frmXySystem canvas;
        private readonly AppClickedPoint point;

        public RegionTests()
        {
            canvas = Canvas;
            canvas.Refresh();
            ClickCanvas(canvas, 150, 300);
            point = canvas.ClickedPoints.Single();
        }

        private void Mouse(string handler, int x, int y)
        {
            Ui.Call(canvas, handler, canvas, new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
        }

        /// <summary>
        /// Drags a region from (x1, y1) to (x2, y2), choosing the action named by the button text
        /// if the action dialog opens; returns whether it opened.
        /// </summary>
        private bool SelectRegion(int x1, int y1, int x2, int y2, string choice, bool pressSelectRegion = true)
        {
            if (pressSelectRegion)
            {
                // The toolbar button puts the canvas into selection mode before the drag. The
                // controller's select command can do this instead.
                Ui.Call(canvas, "btnSelectRegion_Click", null, null);
            }
            bool asked = false;
            Mouse("frmXySystem_MouseDown", x1, y1);
            Mouse("frmXySystem_MouseMove", x2, y2);
            // The outline is placed in screen coordinates: the canvas position plus the mouse-down
            // point. Its size is the drag extent.
            Assert.Equal(new Point(canvas.Left + x1, canvas.Top + y1), Outline.GetLocation());
            Assert.Equal(new Size(x2 - x1, y2 - y1), Outline.GetSize());
            // The callback runs for each form that opens on mouse-up and presses the button whose
            // text is the choice. asked records whether any form opened at all.
            Ui.Answering(DialogResult.None, () => Mouse("frmXySystem_MouseUp", x2, y2), delegate (Form form)
            {
                asked = true;
                form.Controls.OfType<Button>().Single(b => b.Text == choice).PerformClick();
            });
            return asked;
        }

        [Fact]
        public void ExportingASelectionOpensCustomExportWithTheSelectedPointsOnly()
        {
            // The box from (100, 250) to (200, 350) contains the click at (150, 300).
            Assert.True(SelectRegion(100, 250, 200, 350, "Export selected points"));

            frmClickedPoints export = Ui.Open<frmClickedPoints>().Single();
            AppClickedPoint row = (AppClickedPoint)Ui.Field<ListBox>(export, "lstClickedPoints").Items.Cast<object>().Single();
            Assert.Equal(point.XAxisClickedAt, row.XAxisClickedAt);
        }

        [Fact]
        public void RemovingASelectionDeletesItsPointsAndHandles()
        {
            Assert.True(SelectRegion(100, 250, 200, 350, "Remove selected points"));

            Assert.Empty(canvas.ClickedPoints);
            Assert.Empty(canvas.Controls.OfType<ucDraggableSimple>());
        }

        [Fact]
        public void ASelectionWithNoPointInItDoesNothing()
        {
            // This box lies to the right of the point, so no dialog opens and the point stays.
            Assert.False(SelectRegion(300, 250, 400, 350, "Remove selected points"));
            Assert.Single(canvas.ClickedPoints);
        }

        [Fact]
        public void EditingASelectionMarksItsPointsAndTheControllerMovesThem()
        {
            Assert.True(SelectRegion(100, 250, 200, 350, "Edit (move) selected points"));
            Assert.True(point.MarkedForController);
            frmPointController controller = Ui.Open<frmPointController>().Single();
            Assert.True(controller.Visible);

            // A button of the controller goes through the controller thread to the canvas.
            double x = point.XAxisClickedAt;
            controller.Controls.OfType<Button>().Single(b => b.Name == "btn" + POINT_MOVEMENT_MODE.EAST).PerformClick();
            Stopwatch watch = Stopwatch.StartNew();
            // The move arrives on the canvas from the controller's thread, so the test pumps
            // messages until X changes, giving up after five seconds.
            while (point.XAxisClickedAt == x && watch.ElapsedMilliseconds < 5000)
            {
                Application.DoEvents();
            }
            Assert.Equal(x + 1, point.XAxisClickedAt);
            // The moved point's scale value is recomputed from its new pixel X.
            Assert.Equal(point.XAxisClickedAt * 1000.0 / (Ui.Field<int>(canvas, "_pixelCoordinateForUpperLimitX") - 50), point.XAxisClickedAtBasedOnScale, 6);
        }

        [Fact]
        public void EachDirectionMovesTheMarkedPointsByTheStepWithItsOwnSigns()
        {
            point.MarkedForController = true;
            // North raises Y because the Y axis points up; the diagonals combine the signs of
            // their two parts.
            var expected = new Dictionary<POINT_MOVEMENT_MODE, Point>
            {
                { POINT_MOVEMENT_MODE.NORTH, new Point(0, 5) }, { POINT_MOVEMENT_MODE.SOUTH, new Point(0, -5) },
                { POINT_MOVEMENT_MODE.EAST, new Point(5, 0) }, { POINT_MOVEMENT_MODE.WEST, new Point(-5, 0) },
                { POINT_MOVEMENT_MODE.NORTH_EAST, new Point(5, 5) }, { POINT_MOVEMENT_MODE.NORTH_WEST, new Point(-5, 5) },
                { POINT_MOVEMENT_MODE.SOUTH_EAST, new Point(5, -5) }, { POINT_MOVEMENT_MODE.SOUTH_WEST, new Point(-5, -5) },
            };
            foreach (var move in expected)
            {
                double x = point.XAxisClickedAt, y = point.YAxisClickedAt;
                canvas.PointControllerThreadResponseReceiver(move.Key, 5);
                Assert.Equal(x + move.Value.X, point.XAxisClickedAt);
                Assert.Equal(y + move.Value.Y, point.YAxisClickedAt);
            }

            point.MarkedForController = false;
            canvas.PointControllerThreadResponseReceiver(POINT_MOVEMENT_MODE.EAST, 5);
            // An unmarked point ignores the command and stays at pixel X 100.
            Assert.Equal(100, point.XAxisClickedAt);
        }

        [Fact]
        public void MarkRegionStartsASelectionWhosePointsAreMarkedWithoutAsking()
        {
            // A select command from the controller starts a selection without the toolbar button.
            canvas.PointControllerThreadResponseReceiver(POINT_MOVEMENT_MODE.SELECT_POINTS, 1);
            // Mouse-up then marks the points and shows the controller without opening the action
            // dialog, so SelectRegion returns false.
            Assert.False(SelectRegion(100, 250, 200, 350, "Close", pressSelectRegion: false));

            Assert.True(point.MarkedForController);
            Assert.True(Ui.Open<frmPointController>().Single().Visible);
        }

        [Fact]
        public void TheToolbarButtonTogglesTheControllerAndTheEditChoiceAlwaysShowsIt()
        {
            // Called from the toolbar button, the controller shows and hides in turn.
            canvas.StartPointController(POINTS_CONTROLLER_START_CALL_LOCATION.CONTROLLER_BUTTON_ON_XYSYSTEMFORM);
            frmPointController controller = Ui.Open<frmPointController>().Single();
            Assert.True(controller.Visible);

            canvas.StartPointController(POINTS_CONTROLLER_START_CALL_LOCATION.CONTROLLER_BUTTON_ON_XYSYSTEMFORM);
            Assert.False(controller.Visible);

            // Called from a mouse-up that needs the controller, it is shown every time, even when
            // it is already visible.
            canvas.StartPointController(POINTS_CONTROLLER_START_CALL_LOCATION.MOUSEUP_METHOD_CONTROLLER_NEEDS_TO_BE_SEEN);
            Assert.True(controller.Visible);
            canvas.StartPointController(POINTS_CONTROLLER_START_CALL_LOCATION.MOUSEUP_METHOD_CONTROLLER_NEEDS_TO_BE_SEEN);
            Assert.True(controller.Visible);
        }
    }
}
