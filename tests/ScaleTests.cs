/*
 * Drives the X and Y scale windows of the one open canvas through their private controls and
 * handlers, then checks what the canvas ends up with: the stored scale, the tick map from pixel to
 * value that a refresh rebuilds, the value computed for a clicked point, and the pixels it draws.
 * Changes go in through the Apply button while Ui.Answering confirms any message box. Each test
 * starts from the default simple scales, 0 to 1000 on both axes. Other tests call the log-range
 * and scale-copy helpers directly, drive the unit calibration window and the units file it writes,
 * and reopen a canvas to read back saved scales.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ApplicatiobObjectWrapper;
using ApplicationObjectWrapper;
using GarmeDor.PrimaryProjects;
using GarmeDor.xySystem;
using GarmeDor.xySystem.UserControls;
using Xunit;

namespace xySystem.Tests
{
    public class ScaleTests : ProgramTest
    {
        /// <summary>
        /// The single canvas open when the test starts; every helper below works on it.
        /// </summary>
        private readonly frmXySystem canvas;

        public ScaleTests()
        {
            canvas = Canvas;
            canvas.Refresh();
        }

        private frmChooseScale OpenScaleX()
        {
            // Invokes the X settings button's private click handler as a press would; the
            // assertion makes sure the scale window is shown before its controls are set.
            Ui.Call(canvas, "btnSettingsX_Click", null, null);
            Assert.True(canvas.ChooseScaleFormX.Visible);
            return canvas.ChooseScaleFormX;
        }

        private static T Control<T>(frmChooseScale form, string name)
        {
            return Ui.Field<T>(form, name);
        }

        private static List<string> Apply(frmChooseScale form)
        {
            // Presses Apply while every modal dialog is answered with OK; the returned list holds
            // the text of each message box shown, so an empty list means the change went through
            // without a warning.
            return Ui.Answering(DialogResult.OK, () => Control<Button>(form, "btnApplyChanges").PerformClick());
        }

        private SortedDictionary<int, double> TicksX()
        {
            canvas.Refresh();
            // The refresh repaints and so rebuilds the map from tick pixel to tick value; the
            // SortedDictionary orders ticks by pixel, so Keys.Last() is the rightmost tick.
            return new SortedDictionary<int, double>(Ui.Field<Dictionary<int, double>>(canvas, "_xAxisCoordinatesValueAndPixel"));
        }

        private AppClickedPoint ClickAt(int x)
        {
            ClickCanvas(canvas, x, 300);
            // Single fails if the canvas holds no point or more than one, so this helper fits only
            // a test that clicks once.
            return canvas.ClickedPoints.Single();
        }

        /// <summary>
        /// The one pixel strictly between from and to, along the line that pixel gives, that the
        /// canvas draws in the marker's blue.
        /// </summary>
        private int MarkerBetween(int from, int to, Func<int, System.Drawing.Point> pixel)
        {
            using (System.Drawing.Bitmap shot = new System.Drawing.Bitmap(canvas.Width, canvas.Height))
            {
                canvas.DrawToBitmap(shot, new System.Drawing.Rectangle(0, 0, canvas.Width, canvas.Height));
                // Single throws unless exactly one scanned pixel is pure blue, so a missing or
                // doubled marker fails the test; from must be below to, and for from 10 and to 15
                // the pixels 11 to 14 are checked.
                return Enumerable.Range(from + 1, to - from - 1).Single(i => shot.GetPixel(pixel(i).X, pixel(i).Y).ToArgb() == System.Drawing.Color.Blue.ToArgb());
            }
        }

        [Fact]
        public void TheScaleWindowKeepsTheTrialLimits()
        {
            // In trial mode every listed input for step, log bounds and unit scale stays disabled,
            // and the trial label is shown.
            frmChooseScale form = OpenScaleX();
            foreach (string name in new[] { "txtSimpleValueSteps", "txtLogScaleMinNumber", "txtLogScaleMaxNumber", "txtLogScaleMinExponent",
                                            "txtLogScaleMaxExponent", "txtMeasurementUnitScaleMinValue", "txtMeasurementUnitScalePixelStep",
                                            "btnDefineNewMeasurementUnit" })
            {
                Assert.False(Control<Control>(form, name).Enabled, name);
            }
            Assert.True(Control<Label>(form, "lblTrial").Visible);
        }

        [Fact]
        public void ASimpleScaleRedrawsTheAxisAndRecomputesThePoints()
        {
            // The point is clicked before the scale changes, so the assertions below can see it
            // recomputed under the new scale.
            AppClickedPoint point = ClickAt(300);
            frmChooseScale form = OpenScaleX();
            Control<TextBox>(form, "txtScaleName").Text = "Time";
            Control<NumericUpDown>(form, "txtSimpleValueScaleMinValue").Value = 100;
            Control<NumericUpDown>(form, "txtSimpleValueScaleMaxValue").Value = 600;
            Assert.Empty(Apply(form));

            Assert.Equal("Time", canvas.CurrentScaleX.ScaleName);
            // 100 to 600 gives eleven ticks 50 apart; rounding to 6 places absorbs the floating
            // error of stepping.
            Assert.Equal(new double[] { 100, 150, 200, 250, 300, 350, 400, 450, 500, 550, 600 }, TicksX().Values.Select(v => Math.Round(v, 6)));
            int right = TicksX().Keys.Last();
            // The formula takes the first tick at pixel 50, so the click lies 250 pixels along an
            // axis spanning 500 units over right minus 50 pixels; if right were 550 the value
            // would be 100 + 250 × 500 / 500 = 350.
            Assert.Equal(100 + 250.0 * 500 / (right - 50), point.XAxisClickedAtBasedOnScale, 6);

            // A step of 0.1 ends on the upper limit on both axes, with no tick beyond it.
            Control<NumericUpDown>(form, "txtSimpleValueScaleMinValue").Value = 0;
            // Adding 0.1 repeatedly does not land exactly on tenths, hence the rounding to 9
            // places below; a tick at 1.1 would make the sequence longer than the expected eleven
            // values.
            Control<NumericUpDown>(form, "txtSimpleValueScaleMaxValue").Value = 1;
            Assert.Empty(Apply(form));
            Assert.Equal(Enumerable.Range(0, 11).Select(i => i / 10.0), TicksX().Values.Select(v => Math.Round(v, 9)));
            Ui.Call(canvas, "btnSettingsY_Click", null, null);
            // Only the Y maximum changes; its minimum stays at the default 0, so the Y axis also
            // runs from 0 to 1.
            Control<NumericUpDown>(canvas.ChooseScaleFormY, "txtSimpleValueScaleMaxValue").Value = 1;
            Assert.Empty(Apply(canvas.ChooseScaleFormY));
            canvas.Refresh();
            // The Y map is read unsorted, keyed by pixel row, so only its count and its largest
            // value are checked.
            Dictionary<int, double> ticksY = Ui.Field<Dictionary<int, double>>(canvas, "_yAxisCoordinatesValueAndPixel");
            Assert.Equal(11, ticksY.Count);
            Assert.Equal(1, ticksY.Values.Max());
        }

        [Fact]
        public void AMinimumNotBelowTheMaximumIsRefusedWithAWarning()
        {
            frmChooseScale form = OpenScaleX();
            Control<NumericUpDown>(form, "txtSimpleValueScaleMinValue").Value = 600;
            Control<NumericUpDown>(form, "txtSimpleValueScaleMaxValue").Value = 600;

            // Equal limits count as a minimum not below the maximum: exactly one warning appears
            // and its number is kept on the scale window's error.
            Assert.Single(Apply(form));
            Assert.Equal(AppDefs.ERROR_GUI_MIN_VALUE_MUST_BE_LOWER_THAN_MAX_VALUE, form.error.ErrorNumber);
            // The refused change leaves the X upper limit at its default of 1000.
            Assert.Equal(1000, canvas.CurrentScaleX.UpperLimit);
        }

        [Fact]
        public void ALogScaleDrawsDecadesAndInterpolatesAClickBetweenTwoTicks()
        {
            frmChooseScale form = OpenScaleX();
            Control<RadioButton>(form, "rdoScaleLog10").Checked = true;
            Assert.Empty(Apply(form));

            // The defaults 1 x 10^1 .. 4 x 10^4 widen to the decades 10^1 .. 10^5.
            Assert.Equal(AppDefs.SCALE.LOG_SCALE_10, canvas.CurrentScaleX.Scale);
            // For a log scale the tick values are exponents, so 1 to 5 stand for 10 up to 100000.
            SortedDictionary<int, double> ticks = TicksX();
            Assert.Equal(new double[] { 1, 2, 3, 4, 5 }, ticks.Values);

            // The 4 x 10^4 marker sits at its logarithmic place between the ticks of 10^4 and 10^5,
            // on both axes.
            int tick4 = ticks.Keys.ElementAt(3), tick5 = ticks.Keys.ElementAt(4);
            // 40000 lies log10(4), about 0.602, of the way from the 10^4 tick to the 10^5 tick:
            // with ticks 100 pixels apart the marker is 60 pixels past tick4, the cast truncating.
            // Row canvas.Height - 20 is scanned.
            Assert.Equal((int)(tick4 + Math.Log10(4) * (tick5 - tick4)), MarkerBetween(tick4, tick5, i => new System.Drawing.Point(i, canvas.Height - 20)));
            Ui.Call(canvas, "btnSettingsY_Click", null, null);
            Control<RadioButton>(canvas.ChooseScaleFormY, "rdoScaleLog10").Checked = true;
            Assert.Empty(Apply(canvas.ChooseScaleFormY));
            canvas.Refresh();
            // Higher values sit at smaller rows, so sorting rows descending puts exponent 1 first
            // and makes rows[3] and rows[4] the rows of 10^4 and 10^5.
            List<int> rows = Ui.Field<Dictionary<int, double>>(canvas, "_yAxisCoordinatesValueAndPixel").Keys.OrderByDescending(row => row).ToList();
            // rows[4] is the smaller row and so is passed as from; the expected row moves up from
            // rows[3] by log10(4) of the gap, scanning column 55.
            Assert.Equal((int)(rows[3] + Math.Log10(4) * (rows[4] - rows[3])), MarkerBetween(rows[4], rows[3], i => new System.Drawing.Point(55, i)));

            int tick100 = ticks.Keys.ElementAt(1), tick1000 = ticks.Keys.ElementAt(2);
            // Integer division places x a quarter of the way from the 10^2 tick to the 10^3 tick,
            // rounded down.
            int x = tick100 + (tick1000 - tick100) / 4;
            AppClickedPoint point = ClickAt(x);
            // Between two ticks the value is interpolated linearly in value, not in exponent: with
            // ticks 200 pixels apart x is 50 past tick100, giving 100 + 900 × 50 / 200 = 325.
            Assert.Equal(100 + 900.0 * (x - tick100) / (tick1000 - tick100), point.XAxisClickedAtBasedOnScale, 6);
        }

        [Fact]
        public void TheDecadeRangeOfAValueIsTheFloorAndCeilingOfItsExponent()
        {
            // log10(2500) is about 3.398, so the range is the exponents 3 to 4.
            AppRange range = AppMathOperations.GetLogarithmicExponentsAsRangeForValue(2500);
            Assert.Equal(3, range.LowerValue);
            Assert.Equal(4, range.UpperValue);

            // An exact power of ten has equal floor and ceiling, so 1000 gives 3 to 3.
            range = AppMathOperations.GetLogarithmicExponentsAsRangeForValue(1000);
            Assert.Equal(3, range.LowerValue);
            Assert.Equal(3, range.UpperValue);
        }

        [Fact]
        public void ACopiedScaleKeepsItsLogPlotBoundsTagAndPixelStep()
        {
            AppScale source = new AppScale();
            source.Scale = AppDefs.SCALE.LOG_SCALE_10;
            source.Tag = "decades";
            source.Pixel_Step_Measurement_Unit = 35;
            source.LowerValueToPlotForLogScale = 25;
            source.UpperValueToPlotForLogScale = 4000;

            // Only the tag, pixel step and log plot bounds are checked on the copy; Scale is set
            // on the source but not asserted.
            AppScale copy = AppScale.CopyScale(source);

            Assert.Equal("decades", copy.Tag);
            Assert.Equal(35, copy.Pixel_Step_Measurement_Unit);
            Assert.Equal(25, copy.LowerValueToPlotForLogScale);
            Assert.Equal(4000, copy.UpperValueToPlotForLogScale);
        }

        [Fact]
        public void AMeasurementUnitScaleStepsItsTicksByThePixelStep()
        {
            frmChooseScale form = OpenScaleX();
            ComboBox units = Control<ComboBox>(form, "cmbMeasurementUnits");
            // The scale window lists these four units in this order, so index 0 selects pixels.
            Assert.Equal(new[] { "pixels", "millimeters", "centimeters", "inches" }, units.Items.Cast<AppUnit>().Select(u => u.UnitName));
            units.SelectedIndex = 0;
            Control<RadioButton>(form, "rdoScaleMeasurementUnit").Checked = true;
            Assert.Empty(Apply(form));

            Assert.Equal(AppDefs.SCALE.MEASUREMENT_UNIT, canvas.CurrentScaleX.Scale);
            SortedDictionary<int, double> ticks = TicksX();
            // With the pixel unit the ticks start at pixel 50 with value 0 and advance 70 pixels
            // per 70 units, so a value equals pixels past 50 and a click at 300 reads 250.
            Assert.Equal(new[] { 0.0, 70, 140 }, ticks.Values.Take(3));
            Assert.Equal(new[] { 50, 120, 190 }, ticks.Keys.Take(3));
            Assert.Equal(250, ClickAt(300).XAxisClickedAtBasedOnScale, 6);
        }

        [Fact]
        public void ANewUnitIsWrittenToTheUnitsFileAndListedInTheScaleWindow()
        {
            frmCalibrateUnits calibrate = new frmCalibrateUnits();
            // The calibration window initialises with a null argument and reports success.
            Assert.True(calibrate.InitializeForm(null));
            calibrate.Show();
            ucCalibratedUnit unit = Ui.Field<ucCalibratedUnit>(calibrate, "ucUnit");
            unit.UnitName = "feet";
            unit.ShortUnitName = "ft";
            // 1152 pixels are calibrated as 12 units of the new unit.
            unit.NumberOfPixels = 1152;
            unit.LenghtInUnits = 12;
            Ui.Field<Button>(calibrate, "btnSave").PerformClick();

            // Single requires the units file in the working folder to hold this unit alone.
            ucCalibratedUnit read = AppGuiFunction.ReadUnitsIntoList(Path.Combine(WorkingFolder, "units.xml")).Single();
            Assert.Equal("feet", read.UnitName);
            Assert.Equal("ft", read.ShortUnitName);
            Assert.Equal(1152, read.NumberOfPixels);
            Assert.Equal(12, read.LenghtInUnits);
            // The saved unit is tagged with a GUID, which is how the scale window's list is
            // matched to it below.
            Assert.True(Guid.TryParse(read.TagForUnit, out Guid unused));

            ComboBox units = Control<ComboBox>(OpenScaleX(), "cmbMeasurementUnits");
            // The new unit is the last entry in the scale window's unit list.
            Assert.Equal(read.TagForUnit, units.Items.Cast<AppUnit>().Last().Tag);
        }

        [Fact]
        public void ANewUnitWithoutAShortNameIsRefused()
        {
            frmCalibrateUnits calibrate = new frmCalibrateUnits();
            calibrate.InitializeForm(null);
            calibrate.Show();
            ucCalibratedUnit unit = Ui.Field<ucCalibratedUnit>(calibrate, "ucUnit");
            unit.UnitName = "feet";
            unit.NumberOfPixels = 1;
            unit.LenghtInUnits = 1;

            // Saving a unit with no short name shows exactly one message box.
            Assert.Single(Ui.Answering(DialogResult.OK, () => Ui.Field<Button>(calibrate, "btnSave").PerformClick()));
            Assert.Equal(AppDefs.ERROR_GUI_AT_LEAST_ONE_UNIT_HAS_AN_EMPTY_SHORT_NAME, calibrate.error.ErrorNumber);
            // The refused save writes no units file.
            Assert.False(File.Exists(Path.Combine(WorkingFolder, "units.xml")));
            calibrate.Dispose();
        }

        [Fact]
        public void TheChosenScalesSurviveClosingAndReopeningACanvas()
        {
            frmChooseScale form = OpenScaleX();
            Control<RadioButton>(form, "rdoScaleLog10").Checked = true;
            // The Apply results are not checked here; the reopened canvas below is what counts.
            Apply(form);
            Ui.Call(canvas, "btnSettingsY_Click", null, null);
            form = canvas.ChooseScaleFormY;
            // Index 2 selects centimeters in the unit list.
            Control<ComboBox>(form, "cmbMeasurementUnits").SelectedIndex = 2;
            Control<RadioButton>(form, "rdoScaleMeasurementUnit").Checked = true;
            Apply(form);
            // The canvas is closed before a second one is created, which must read the chosen
            // scales back.
            canvas.Close();

            frmXySystem next = new frmXySystem();
            Assert.True(next.InitializeForm(MainForm));
            Assert.Equal(AppDefs.SCALE.LOG_SCALE_10, next.CurrentScaleX.Scale);
            // The log scale is read back with its limits as the exponents 1 and 5 of the default
            // decades.
            Assert.Equal(1, next.CurrentScaleX.LowerLimit);
            Assert.Equal(5, next.CurrentScaleX.UpperLimit);
            Assert.Equal(AppDefs.SCALE.MEASUREMENT_UNIT, next.CurrentScaleY.Scale);
            Assert.Equal("centimeters", next.CurrentScaleY.UnitOfMeasurement.UnitName);
            next.Dispose();
        }
    }
}
