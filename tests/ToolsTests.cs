/*
 * Exercises the canvas tools reached from its buttons and mouse handlers: the settings window and
 * its effect on the draggable point handle and the axes, the point template, magnifier, move
 * window, full screen and normal size, resize grip, drag, opacity, grid, snapshots and the home
 * button. Each test starts with one point clicked on the canvas, which gives the one draggable
 * handle that Handle returns. Handlers are invoked directly through Ui.Call with built mouse
 * arguments, and dialogs are answered through Ui.Answering.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ApplicationObjectWrapper;
using GarmeDor.PrimaryProjects;
using GarmeDor.xySystem;
using GarmeDor.xySystem.UserControls;
using Xunit;

namespace xySystem.Tests
{
    public class ToolsTests : ProgramTest
    {
        private readonly frmXySystem canvas;

        public ToolsTests()
        {
            canvas = Canvas;
            canvas.Refresh();
            // One click at (150, 300) creates the point whose handle the tests show, move and
            // reshape.
            ClickCanvas(canvas, 150, 300);
        }

        private ucDraggableSimple Handle
        {
            // Single throws if the canvas holds no handle or more than one.
            get { return canvas.Controls.OfType<ucDraggableSimple>().Single(); }
        }

        private frmSettings OpenSettings()
        {
            Ui.Call(canvas, "btnAllSettings_Click", null, null);
            // The settings window must be the only one of its kind open.
            return Ui.Open<frmSettings>().Single();
        }

        private static void Press(Form form, string button)
        {
            Ui.Field<Button>(form, button).PerformClick();
        }

        [Fact]
        public void WindowSettingsChangeTheHandlesAtOnce()
        {
            frmSettings settings = OpenSettings();
            // Unticking hides the handle at once, with no button pressed.
            Ui.Field<CheckBox>(settings, "chkShowDraggableControls").Checked = false;
            Assert.False(Handle.Visible);
            Ui.Field<CheckBox>(settings, "chkShowDraggableControls").Checked = true;
            Assert.True(Handle.Visible);

            int top = Handle.Top;
            Ui.Field<NumericUpDown>(settings, "txtDraggableControlDistanceFromPoint").Value = 40;
            // The distance only takes effect when its button is pressed; with 40 the handle sits
            // 30 pixels lower than before.
            Press(settings, "btnDraggableControlDistanceFromPoint");
            Assert.Equal(40, canvas.DraggableControlDistanceFromPoint);
            Assert.Equal(top + 30, Handle.Top);

            // The handler named for the rectangle is called with the ellipse control as sender,
            // and the canvas takes the ellipse shape from it.
            Ui.Call(settings, "ucDraggableRectangle_DoubleClick", Ui.Field<ucDraggableLine>(settings, "ucDraggableEllipse"), EventArgs.Empty);
            Assert.Equal(AppPrimaryDefs.CHANGE_REGION_TO.REGION_ELLIPSE, canvas.ShapeOfDraggableControl);
            // The ellipse region leaves out the corner pixel (0, 0) and keeps the centre.
            Assert.False(Handle.Region.IsVisible(0, 0));
            Assert.True(Handle.Region.IsVisible(Handle.Width / 2, Handle.Height / 2));

            // These boxes act at once; X linking is turned off while Y linking stays on.
            Ui.Field<CheckBox>(settings, "chkUnitePointsPreviousToNext").Checked = true;
            Ui.Field<CheckBox>(settings, "chkUnitePointsXAxis").Checked = false;
            Assert.True(canvas.LinkPointsPreviousNext);
            Assert.False(canvas.LinkPointsXAxis);
            Assert.True(canvas.LinkPointsYAxis);
        }

        [Fact]
        public void WindowSettingsChangeHowTheAxesAreDrawn()
        {
            frmSettings settings = OpenSettings();
            Ui.Field<NumericUpDown>(settings, "txtMinimumPixelLengthForShowingScaleValue").Value = 200;
            // Each value here takes effect only when its own button is pressed.
            Press(settings, "btnApplyMinimumPixelLength");
            Ui.Field<NumericUpDown>(settings, "txtWhenMinimumPixelHappens").Value = 3;
            Press(settings, "btnWhenMinimumPixelHappens");
            Ui.Field<NumericUpDown>(settings, "txtScaleNumberOfDecimals").Value = 1;
            Press(settings, "btnScaleNumberOfDecimals");
            // Index 2 of the log format list is the ten-to-the-power notation asserted below.
            Ui.Field<ComboBox>(settings, "cmbLogScaleValueDisplayFormat").SelectedIndex = 2;
            Press(settings, "btnLogScaleValueDisplayFormat");

            Assert.Equal(200, canvas.MinimumPixelLengthForShowingScaleValues);
            Assert.Equal(3, canvas.ShowScaleValuesEveryOtherN);
            Assert.Equal(1, canvas.ScaleValueDecimalPlaces);
            Assert.Equal(ApplicatiobObjectWrapper.AppDefs.SCALE_VALUE_DISPLAY_FORMAT_LOG_TEN_TO_POWER_OF_NOTATION, canvas.ScaleValueFormatLog);
        }

        [Fact]
        public void AFormatThatStringFormatRefusesStillDrawsTheRestOfTheAxis()
        {
            frmSettings settings = OpenSettings();
            // string.Format throws FormatException for "{0:" with its unclosed brace, yet the
            // canvas keeps the text as given.
            Ui.Field<ComboBox>(settings, "cmbScaleValueDisplayFormat").Text = "{0:";
            Press(settings, "btnScaleValueDisplayFormat");
            Assert.Equal("{0:", canvas.ScaleValueFormat);

            canvas.Refresh();
            // Both axes still hold all eleven ticks of the default 0 to 1000 scale, so the failing
            // format stops no tick from being computed.
            Assert.Equal(11, Ui.Field<Dictionary<int, double>>(canvas, "_xAxisCoordinatesValueAndPixel").Count);
            Assert.Equal(11, Ui.Field<Dictionary<int, double>>(canvas, "_yAxisCoordinatesValueAndPixel").Count);
        }

        [Fact]
        public void TheHelpPicturesOpenInTheirOwnWindowAndEscapeClosesTheSettings()
        {
            frmSettings settings = OpenSettings();
            // The click handler is called with a null sender.
            Ui.Call(settings, "pictureBox1_Click", null, EventArgs.Empty);
            frmShowBackgroundImage picture = Ui.Open<frmShowBackgroundImage>().Single();
            // The picture window is as wide as the 579 by 492 image it shows.
            Assert.Equal(new Size(579, 492), picture.BackgroundImage.Size);
            Assert.Equal(579, picture.Width);

            Message keyUp = Message.Create(settings.Handle, 0x0101, (IntPtr)Keys.Escape, IntPtr.Zero);
            // Sent through a child control's ProcessKeyMessage, the Escape key-up reaches the
            // settings window, which is disposed by it.
            Ui.Call(Ui.Field<NumericUpDown>(settings, "txtScaleNumberOfDecimals"), "ProcessKeyMessage", keyUp);
            Assert.True(settings.IsDisposed);
        }

        [Fact]
        public void ThePointTemplateIsAppliedKeptAndReadBackByTheNextCanvas()
        {
            Ui.Call(canvas, "btnPointRepresentation_Click", null, null);
            frmPointViewSettings view = Ui.Open<frmPointViewSettings>().Single();
            TextBox text = Ui.Field<TextBox>(view, "txtTemplate");
            Assert.Equal("COORD.X,COORD.Y", text.Text);
            // The blank line between the two entries tests that empty lines are dropped.
            text.Text = "x=COORD.X\r\n\r\nv=COORD.2VALX";
            Press(view, "btnApply");

            // Applying splits the text into lines without the empty one, and the file in the
            // working folder joins the two kept lines with CRLF.
            Assert.Equal(new[] { "x=COORD.X", "v=COORD.2VALX" }, canvas.PointRenderTemplate);
            Assert.Equal("x=COORD.X\r\nv=COORD.2VALX", File.ReadAllText(Path.Combine(WorkingFolder, "pointViewTemplate.txt")));

            // A second canvas started with the main form reads the same template back.
            frmXySystem next = new frmXySystem();
            Assert.True(next.InitializeForm(MainForm));
            Assert.Equal(new[] { "x=COORD.X", "v=COORD.2VALX" }, next.PointRenderTemplate);
            next.Dispose();
        }

        [Fact]
        public void TheMagnifierShowsTheScreenAroundTheMouse()
        {
            Ui.Call(canvas, "btnMagnifier_Click", null, null);
            frmMagnifierForm magnifier = Ui.Open<frmMagnifierForm>().Single();
            Assert.True(magnifier.Visible);
            Assert.True(magnifier.TopMost);

            // A mouse move to (200, 200) with the magnifier open refreshes its picture.
            Ui.Call(canvas, "frmXySystem_MouseMove", canvas, new MouseEventArgs(MouseButtons.None, 0, 200, 200, 0));
            Image image = Ui.Field<PictureBox>(magnifier, "picMagnified").Image;
            Assert.NotNull(image);
            // The image width is the client width rounded down to a multiple of 3: a client width
            // of 200 gives 198.
            Assert.Equal(magnifier.ClientSize.Width / 3 * 3, image.Width);
        }

        [Fact]
        public void TheMoveWindowMovesTheCanvas()
        {
            Ui.Call(canvas, "btnMoveForm_Click", null, null);
            frmMoveWindow move = Ui.Open<frmMoveWindow>().Single();
            Point before = canvas.Location;
            // The two arrow buttons picked by their text each move the canvas 10 pixels, one
            // across and one down.
            move.Controls.OfType<Button>().Single(b => b.Text == "\u2192").PerformClick();
            move.Controls.OfType<Button>().Single(b => b.Text == "\u2193").PerformClick();
            Assert.Equal(new Point(before.X + 10, before.Y + 10), canvas.Location);
        }

        [Fact]
        public void FullScreenFillsTheWorkingAreaAndNormalSizeRestoresIt()
        {
            // A left mouse-up at (5, 5) is sent before the normal bounds are recorded.
            Ui.Call(canvas, "frmXySystem_MouseUp", canvas, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            Rectangle normal = canvas.Bounds;
            Ui.Call(canvas, "btnFullScreen_Click", null, null);
            // Full screen takes the primary screen's working-area size at origin (0, 0).
            Assert.Equal(new Rectangle(0, 0, Screen.PrimaryScreen.WorkingArea.Width, Screen.PrimaryScreen.WorkingArea.Height), canvas.Bounds);
            Ui.Call(canvas, "btnNormalSize_Click", null, null);
            Assert.Equal(normal, canvas.Bounds);
        }

        [Fact]
        public void TheResizeGripResizesToAtLeastThirtyByThirty()
        {
            Ui.Call(canvas, "pictureBox1_MouseDown", canvas, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            // The size changes by the distance between mouse-down and mouse-up, so a mouse-up at y
            // -3000 would make the height negative and the grip holds it at 30.
            Ui.Call(canvas, "pictureBox1_MouseUp", canvas, new MouseEventArgs(MouseButtons.Left, 1, 105, -3000, 0));
            Assert.Equal(30, canvas.Height);
            Assert.True(canvas.Width > 30);

            Ui.Call(canvas, "pictureBox1_MouseDown", canvas, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            // From height 30 the height grows by 405 - 5 = 400 to 430, and the width W changes by
            // (305 - W) - 5, giving 300 whatever W was.
            Ui.Call(canvas, "pictureBox1_MouseUp", canvas, new MouseEventArgs(MouseButtons.Left, 1, 305 - canvas.Width, 405, 0));
            Assert.Equal(new Size(300, 430), canvas.Size);
        }

        [Fact]
        public void DragFormOpacityGridAndHandlesButtons()
        {
            Point before = canvas.Location;
            Ui.Call(canvas, "frmXySystem_MouseDown", canvas, new MouseEventArgs(MouseButtons.Left, 1, 10, 10, 0));
            Ui.Call(canvas, "frmXySystem_MouseMove", canvas, new MouseEventArgs(MouseButtons.Left, 0, 30, 40, 0));
            Ui.Call(canvas, "frmXySystem_MouseUp", canvas, new MouseEventArgs(MouseButtons.Left, 1, 30, 40, 0));
            // Moving from (10, 10) to (30, 40) drags the canvas by (20, 30).
            Assert.Equal(new Point(before.X + 20, before.Y + 30), canvas.Location);

            TrackBar opacity = Ui.Field<TrackBar>(canvas, "trackBarOpacity");
            opacity.Value = opacity.Minimum;
            // The scroll handler reads the track bar; its minimum gives an opacity of 0.25.
            Ui.Call(canvas, "trackBarOpacity_Scroll", null, null);
            Assert.Equal(0.25, canvas.Opacity, 2);

            // The grid flag is read before the toggle, which must flip it.
            bool grid = Ui.Field<bool>(canvas, "_gridOn");
            Ui.Call(canvas, "btnGrid_Click", null, null);
            Assert.NotEqual(grid, Ui.Field<bool>(canvas, "_gridOn"));

            // The handles button toggles the handle's visibility each time it is pressed.
            Ui.Call(canvas, "btnDraggablePointControls_Click", null, null);
            Assert.False(Handle.Visible);
            Ui.Call(canvas, "btnDraggablePointControls_Click", null, null);
            Assert.True(Handle.Visible);
        }

        [Fact]
        public void TakeSnapshotSavesTheCanvasInTheFormatOfTheFileName()
        {
            string png = Path.Combine(WorkingFolder, "snap.png");
            // ChooseFile types the path into the file dialog; the saved format follows the
            // extension, and a PNG keeps the canvas size.
            Ui.Answering(DialogResult.OK, () => Ui.Call(canvas, "btnTakeSnapshot_Click", null, null), Ui.ChooseFile(png));
            using (Image image = Image.FromFile(png))
            {
                Assert.Equal(System.Drawing.Imaging.ImageFormat.Png.Guid, image.RawFormat.Guid);
                Assert.Equal(canvas.Size, image.Size);
            }

            string jpg = Path.Combine(WorkingFolder, "snap.jpg");
            // The same snapshot handler with a .jpg name writes a JPEG.
            Ui.Answering(DialogResult.OK, () => Ui.Call(canvas, "btnTakeSnapshot_Click", null, null), Ui.ChooseFile(jpg));
            using (Image image = Image.FromFile(jpg))
            {
                Assert.Equal(System.Drawing.Imaging.ImageFormat.Jpeg.Guid, image.RawFormat.Guid);
            }
        }

        [Fact]
        public void HomeSaysSoWhenNoBrowserCanBeStarted()
        {
            string path = Environment.GetEnvironmentVariable("PATH");
            // PATH points at the empty working folder, so no browser can be started.
            Environment.SetEnvironmentVariable("PATH", WorkingFolder);
            try
            {
                List<string> shown = Ui.Answering(DialogResult.OK, () => Ui.Call(canvas, "btnHome_Click", null, null));
                // Exactly one message carries the browser error number in parentheses.
                Assert.Single(shown, text => text.Contains("(" + AppPrimaryDefs.ERROR_GUI_COULD_NOT_START_BROWSER_PROCESS + ")"));
            }
            finally
            {
                // PATH is restored even when an assertion fails, since later tests run in the same
                // process.
                Environment.SetEnvironmentVariable("PATH", path);
            }
        }
    }
}
