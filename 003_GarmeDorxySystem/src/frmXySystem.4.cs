using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime;
using GarmeDor.PrimaryProjects;

namespace GarmeDor.xySystem
{
    public partial class frmXySystem : GarmeDor.PrimaryProjects.AppGeneralForm    
    {
        /// <summary>
        /// Draws the vertical axis for the current Y scale, either linear (NORMAL) or LOGARITHMIC,
        /// and rebuilds the list of tick pixel rows and the map from pixel row to axis value. The
        /// baseline sits 15 pixels above the bottom edge and ticks are spread up to about 25 pixels
        /// from the top. Any exception is shown in a message box rather than thrown out of the
        /// paint handler.
        /// </summary>
        public void RenderYAxisBasedOnCurrentYUnit(object sender, PaintEventArgs e)
        {
            try
            {
                // Both collections are cleared first so that each paint starts from an empty set;
                // a tick left over from a previous size or scale would otherwise stay in the
                // pixel-to-value map.
                _yAxisCoordinates.Clear();
                // The default tick count is the scale's split value. On a logarithmic scale it is
                // replaced below by the number of whole decades between the limits.
                _yAxisCoordinatesValueAndPixel.Clear(); int height = this.Height - 15; int pixelsMinimum = 25; double numberOfScaleToDrawMeasurementOf = _currentScaleY.Scale_Split_SimpleValue; double minimumOfYAxisMeasurement = _currentScaleY.LowerLimit; double maximumOfYAxisMeasurement = _currentScaleY.UpperLimit;


                if (_currentScaleY.Scale == ApplicatiobObjectWrapper.AppDefs.SCALE.SIMPLE_VALUE)
                {
                    // The format string is compared in upper case, so the named formats match
                    // whatever the case. Any other string is used as a composite format.
                    if (_scaleValueFormat.ToUpper().Equals(ApplicatiobObjectWrapper.AppDefs.SCALE_VALUE_DISPLAY_FORMAT_DEFAULT))
                    {
                        e.Graphics.DrawString((AppMathOperations.RemoveTrailingDecimals(minimumOfYAxisMeasurement, _scaleValueDecimalPlaces)).ToString(), _usedFont, _usedBrush, new System.Drawing.PointF((float)5, (float)(height - 10)));
                    }
                    else if (_scaleValueFormat.ToUpper().Equals(ApplicatiobObjectWrapper.AppDefs.SCALE_VALUE_DISPLAY_FORMAT_DEFAULT_E_NOTATION))
                    {
                        e.Graphics.DrawString(string.Format("{0:E}", AppMathOperations.RemoveTrailingDecimals(minimumOfYAxisMeasurement, _scaleValueDecimalPlaces)), _usedFont, _usedBrush, new System.Drawing.PointF((float)5, (float)(height - 10)));
                    }
                    else
                    {
                        // A user-supplied format string can throw a FormatException from
                        // string.Format. The label then becomes a red "??" and the rest of the
                        // axis still draws.
                        try
                        {
                            e.Graphics.DrawString(string.Format(_scaleValueFormat, AppMathOperations.RemoveTrailingDecimals(minimumOfYAxisMeasurement, _scaleValueDecimalPlaces)), _usedFont, _usedBrush, new System.Drawing.PointF((float)5, (float)(height - 10)));
                        }
                        catch (Exception err)
                        {
                            e.Graphics.DrawString("??", _usedFont, _usedBrushRedError, new System.Drawing.PointF((float)5, (float)(height - 10)));
                        }
                    }
                }
                else if (_currentScaleY.Scale == ApplicatiobObjectWrapper.AppDefs.SCALE.LOG_SCALE_10)
                {
                    // On a logarithmic axis the limits are exponents of ten, so ticks fall on
                    // whole decades. For example limits 1 and 4 give (int)(4 - 1) = 3 ticks, at
                    // 10^2, 10^3 and 10^4. If both limits lie in the same decade this is 0, and
                    // the step below divides by zero.
                    numberOfScaleToDrawMeasurementOf = (int)(maximumOfYAxisMeasurement - minimumOfYAxisMeasurement);
                    if (_scaleValueFormatLog.ToUpper().Equals(ApplicatiobObjectWrapper.AppDefs.SCALE_VALUE_DISPLAY_FORMAT_LOG_DEFAULT))
                    {
                        // Log labels print the exponent itself, not the power of ten. They use
                        // their own font and sit 3 pixels lower than linear labels.
                        e.Graphics.DrawString("10(" + minimumOfYAxisMeasurement + ")", _usedFontForLog, _usedBrush, new System.Drawing.PointF((float)5, (float)(height - 10 + 3)));
                    }
                    else if (_scaleValueFormatLog.ToUpper().Equals(ApplicatiobObjectWrapper.AppDefs.SCALE_VALUE_DISPLAY_FORMAT_LOG_DEFAULT_E_NOTATION))
                    {
                        e.Graphics.DrawString("10E" + minimumOfYAxisMeasurement + "", _usedFontForLog, _usedBrush, new System.Drawing.PointF((float)5, (float)(height - 10 + 3)));
                    }
                    else if (_scaleValueFormatLog.ToUpper().Equals(ApplicatiobObjectWrapper.AppDefs.SCALE_VALUE_DISPLAY_FORMAT_LOG_TEN_TO_POWER_OF_NOTATION))
                    {
                        e.Graphics.DrawString("10^" + minimumOfYAxisMeasurement + "", _usedFontForLog, _usedBrush, new System.Drawing.PointF((float)5, (float)(height - 10 + 3)));
                    }
                    else
                    {
                        e.Graphics.DrawString(string.Format(_scaleValueFormatLog, minimumOfYAxisMeasurement), _usedFontForLog, _usedBrush, new System.Drawing.PointF((float)5, (float)(height - 10 + 3)));
                    }
                }
                if (true)
                {

                    // The lower-limit tick is at x 50, with a 10-pixel mark reaching to x 60. This
                    // is the same column that every tick in the loop uses.
                    Point Xstart = new Point((int)(50), (int)(height));
                    e.Graphics.DrawLine(new System.Drawing.Pen(_usedBrush), Xstart, new Point(Xstart.X + (int)(10), Xstart.Y));


                    // Access to the coordinate lists is locked, presumably because they are read
                    // outside painting. ContainsKey guards against a duplicate key, since
                    // Dictionary.Add throws on one.
                    lock (_yAxisCoordinateListLock)
                    {
                        if (!_yAxisCoordinatesValueAndPixel.ContainsKey(Xstart.Y))
                        {
                            _yAxisCoordinates.Add(Xstart.Y);
                            _yAxisCoordinatesValueAndPixel.Add(Xstart.Y, _currentScaleY.LowerLimit);
                        }
                    }

                    // The value step and the pixel step both divide by the tick count. For
                    // example, a height of 415 gives pixelVertical = 390; with 10 ticks each step
                    // is (int)(390 / 10) = 39 pixels. Truncation means the top tick can land a few
                    // pixels below the 25-pixel margin.
                    double m = numberOfScaleToDrawMeasurementOf;
                    double measurement = (maximumOfYAxisMeasurement - minimumOfYAxisMeasurement) / m;

                    int pixelVertical = (int)(((height) - (pixelsMinimum * 1.0)));
                    int pixel = (int)(pixelVertical / m);

                    int currentScaleLocation = (int)(((height) - pixel));
                    int lastPointPlotted = height;
                    double meas = minimumOfYAxisMeasurement + measurement;
                    double tenToPowerOf = minimumOfYAxisMeasurement;
                    // The loop has a 10000 cap so that a step that never reaches the upper limit,
                    // such as a zero or NaN step, still ends. The normal exit is the break once
                    // meas reaches the upper limit.
                    for (int iterationNumber = 1; iterationNumber <= 10000; iterationNumber++)
                    {
                        if (_currentScaleY.Scale == ApplicatiobObjectWrapper.AppDefs.SCALE.SIMPLE_VALUE)
                        {
                            // A label is always drawn when the tick gap is at least the minimum
                            // pixel length. When the gap is smaller, only the top tick and every
                            // Nth tick get a label, so crowded labels do not overlap. A
                            // _showScaleValuesEveryOtherN of 0 makes the modulo throw.
                            if ((lastPointPlotted - currentScaleLocation) >= _minimumPixelLengthForShowingScaleValues)
                            {
                                if (_scaleValueFormat.ToUpper().Equals(ApplicatiobObjectWrapper.AppDefs.SCALE_VALUE_DISPLAY_FORMAT_DEFAULT))
                                {
                                    e.Graphics.DrawString((AppMathOperations.RemoveTrailingDecimals(meas, _scaleValueDecimalPlaces)).ToString(), _usedFont, _usedBrush, new System.Drawing.Point((int)(5), (int)(currentScaleLocation - 10)));
                                }
                                else if (_scaleValueFormat.ToUpper().Equals(ApplicatiobObjectWrapper.AppDefs.SCALE_VALUE_DISPLAY_FORMAT_DEFAULT_E_NOTATION))
                                {
                                    e.Graphics.DrawString(string.Format("{0:E}", AppMathOperations.RemoveTrailingDecimals(meas, _scaleValueDecimalPlaces)), _usedFont, _usedBrush, new System.Drawing.Point((int)(5), (int)(currentScaleLocation - 10)));

                                }
                                else
                                {
                                    try
                                    {
                                        e.Graphics.DrawString(string.Format(_scaleValueFormat, AppMathOperations.RemoveTrailingDecimals(meas, _scaleValueDecimalPlaces)), _usedFont, _usedBrush, new System.Drawing.Point((int)(5), (int)(currentScaleLocation - 10)));
                                    }
                                    catch
                                    {
                                        e.Graphics.DrawString("??", _usedFont, _usedBrushRedError, new System.Drawing.Point((int)(5), (int)(currentScaleLocation - 10)));
                                    }
                                }
                            }
                            else if (meas >= maximumOfYAxisMeasurement)
                            {

                                if (_scaleValueFormat.ToUpper().Equals(ApplicatiobObjectWrapper.AppDefs.SCALE_VALUE_DISPLAY_FORMAT_DEFAULT))
                                {
                                    e.Graphics.DrawString((AppMathOperations.RemoveTrailingDecimals(meas, _scaleValueDecimalPlaces)).ToString(), _usedFont, _usedBrush, new System.Drawing.Point((int)(5), (int)(currentScaleLocation - 10)));
                                }
                                else if (_scaleValueFormat.ToUpper().Equals(ApplicatiobObjectWrapper.AppDefs.SCALE_VALUE_DISPLAY_FORMAT_DEFAULT_E_NOTATION))
                                {
                                    e.Graphics.DrawString(string.Format("{0:E}", AppMathOperations.RemoveTrailingDecimals(meas, _scaleValueDecimalPlaces)), _usedFont, _usedBrush, new System.Drawing.Point((int)(5), (int)(currentScaleLocation - 10)));

                                }
                                else
                                {
                                    try
                                    {
                                        e.Graphics.DrawString(string.Format(_scaleValueFormat, AppMathOperations.RemoveTrailingDecimals(meas, _scaleValueDecimalPlaces)), _usedFont, _usedBrush, new System.Drawing.Point((int)(5), (int)(currentScaleLocation - 10)));
                                    }
                                    catch
                                    {
                                        e.Graphics.DrawString("??", _usedFont, _usedBrushRedError, new System.Drawing.Point((int)(5), (int)(currentScaleLocation - 10)));
                                    }
                                }
                            }
                            else if ((iterationNumber % _showScaleValuesEveryOtherN) == 0)
                            {
                                if (_scaleValueFormat.ToUpper().Equals(ApplicatiobObjectWrapper.AppDefs.SCALE_VALUE_DISPLAY_FORMAT_DEFAULT))
                                {
                                    e.Graphics.DrawString((AppMathOperations.RemoveTrailingDecimals(meas, _scaleValueDecimalPlaces)).ToString(), _usedFont, _usedBrush, new System.Drawing.Point((int)(5), (int)(currentScaleLocation - 10)));
                                }
                                else if (_scaleValueFormat.ToUpper().Equals(ApplicatiobObjectWrapper.AppDefs.SCALE_VALUE_DISPLAY_FORMAT_DEFAULT_E_NOTATION))
                                {
                                    e.Graphics.DrawString(string.Format("{0:E}", AppMathOperations.RemoveTrailingDecimals(meas, _scaleValueDecimalPlaces)), _usedFont, _usedBrush, new System.Drawing.Point((int)(5), (int)(currentScaleLocation - 10)));

                                }
                                else
                                {
                                    try
                                    {
                                        e.Graphics.DrawString(string.Format(_scaleValueFormat, AppMathOperations.RemoveTrailingDecimals(meas, _scaleValueDecimalPlaces)), _usedFont, _usedBrush, new System.Drawing.Point((int)(5), (int)(currentScaleLocation - 10)));
                                    }
                                    catch
                                    {
                                        e.Graphics.DrawString("??", _usedFont, _usedBrushRedError, new System.Drawing.Point((int)(5), (int)(currentScaleLocation - 10)));
                                    }
                                }
                            }
                        }
                        else if (_currentScaleY.Scale == ApplicatiobObjectWrapper.AppDefs.SCALE.LOG_SCALE_10)
                        {
                            if ((lastPointPlotted - currentScaleLocation) >= _minimumPixelLengthForShowingScaleValues)
                            {
                                if (_scaleValueFormatLog.ToUpper().Equals(ApplicatiobObjectWrapper.AppDefs.SCALE_VALUE_DISPLAY_FORMAT_LOG_DEFAULT))
                                {
                                    e.Graphics.DrawString("10(" + meas + ")", _usedFontForLog, _usedBrush, new System.Drawing.Point((int)(5), (int)(currentScaleLocation - 10 + 3)));
                                }
                                else if (_scaleValueFormatLog.ToUpper().Equals(ApplicatiobObjectWrapper.AppDefs.SCALE_VALUE_DISPLAY_FORMAT_LOG_DEFAULT_E_NOTATION))
                                {
                                    e.Graphics.DrawString("10E" + meas + "", _usedFontForLog, _usedBrush, new System.Drawing.Point((int)(5), (int)(currentScaleLocation - 10 + 3)));
                                }
                                else if (_scaleValueFormatLog.ToUpper().Equals(ApplicatiobObjectWrapper.AppDefs.SCALE_VALUE_DISPLAY_FORMAT_LOG_TEN_TO_POWER_OF_NOTATION))
                                {
                                    e.Graphics.DrawString("10^" + meas + "", _usedFontForLog, _usedBrush, new System.Drawing.Point((int)(5), (int)(currentScaleLocation - 10 + 3)));
                                }
                                else
                                {
                                    e.Graphics.DrawString(string.Format(_scaleValueFormatLog, meas), _usedFontForLog, _usedBrush, new System.Drawing.Point((int)(5), (int)(currentScaleLocation - 10 + 3)));
                                }
                            }
                            else if (meas >= maximumOfYAxisMeasurement)
                            {
                                if (_scaleValueFormatLog.ToUpper().Equals(ApplicatiobObjectWrapper.AppDefs.SCALE_VALUE_DISPLAY_FORMAT_LOG_DEFAULT))
                                {
                                    e.Graphics.DrawString("10(" + meas + ")", _usedFontForLog, _usedBrush, new System.Drawing.Point((int)(5), (int)(currentScaleLocation - 10 + 3)));
                                }
                                else if (_scaleValueFormatLog.ToUpper().Equals(ApplicatiobObjectWrapper.AppDefs.SCALE_VALUE_DISPLAY_FORMAT_LOG_DEFAULT_E_NOTATION))
                                {
                                    e.Graphics.DrawString("10E" + meas + "", _usedFontForLog, _usedBrush, new System.Drawing.Point((int)(5), (int)(currentScaleLocation - 10 + 3)));
                                }
                                else if (_scaleValueFormatLog.ToUpper().Equals(ApplicatiobObjectWrapper.AppDefs.SCALE_VALUE_DISPLAY_FORMAT_LOG_TEN_TO_POWER_OF_NOTATION))
                                {
                                    e.Graphics.DrawString("10^" + meas + "", _usedFontForLog, _usedBrush, new System.Drawing.Point((int)(5), (int)(currentScaleLocation - 10 + 3)));
                                }
                                else
                                {
                                    e.Graphics.DrawString(string.Format(_scaleValueFormatLog, meas), _usedFontForLog, _usedBrush, new System.Drawing.Point((int)(5), (int)(currentScaleLocation - 10 + 3)));
                                }
                            }
                            else if ((iterationNumber % _showScaleValuesEveryOtherN) == 0)
                            {
                                if (_scaleValueFormatLog.ToUpper().Equals(ApplicatiobObjectWrapper.AppDefs.SCALE_VALUE_DISPLAY_FORMAT_LOG_DEFAULT))
                                {
                                    e.Graphics.DrawString("10(" + meas + ")", _usedFontForLog, _usedBrush, new System.Drawing.Point((int)(5), (int)(currentScaleLocation - 10 + 3)));
                                }
                                else if (_scaleValueFormatLog.ToUpper().Equals(ApplicatiobObjectWrapper.AppDefs.SCALE_VALUE_DISPLAY_FORMAT_LOG_DEFAULT_E_NOTATION))
                                {
                                    e.Graphics.DrawString("10E" + meas + "", _usedFontForLog, _usedBrush, new System.Drawing.Point((int)(5), (int)(currentScaleLocation - 10 + 3)));
                                }
                                else if (_scaleValueFormatLog.ToUpper().Equals(ApplicatiobObjectWrapper.AppDefs.SCALE_VALUE_DISPLAY_FORMAT_LOG_TEN_TO_POWER_OF_NOTATION))
                                {
                                    e.Graphics.DrawString("10^" + meas + "", _usedFontForLog, _usedBrush, new System.Drawing.Point((int)(5), (int)(currentScaleLocation - 10 + 3)));
                                }
                                else
                                {
                                    e.Graphics.DrawString(string.Format(_scaleValueFormatLog, meas), _usedFontForLog, _usedBrush, new System.Drawing.Point((int)(5), (int)(currentScaleLocation - 10 + 3)));
                                }
                            }

                            // Draws an extra marker for the upper plot value only when it lies
                            // strictly between this decade's lower value, 10^tenToPowerOf, and its
                            // upper value, 10^meas. tenToPowerOf is updated only after this check,
                            // so it still holds the previous tick's exponent.
                            if (_currentScaleY.UpperValueToPlotForLogScale < Math.Pow(10, meas) && _currentScaleY.UpperValueToPlotForLogScale > Math.Pow(10, tenToPowerOf))
                            {
                                // rangePixel is negative because y grows downward. The marker
                                // offset from the previous tick is value / 10^meas times the gap;
                                // this is a linear share within the decade, not a logarithmic one.
                                // For example, with a value of 500 in the decade 10^2 to 10^3 and
                                // a gap of -39, the offset is 500 * -39 / 1000 = -19.5 pixels.
                                int rangePixel = ((int)currentScaleLocation - lastPointPlotted);
                                double rangeMes = ((_currentScaleY.UpperValueToPlotForLogScale) * rangePixel / Math.Pow(10.0, (double)meas));
                                rangeMes = rangeMes + lastPointPlotted;
                                e.Graphics.DrawLine(_usedPen, new Point((int)50, (int)(rangeMes)), new Point((int)60, (int)(rangeMes)));
                                if (_scaleValueFormatLog.ToUpper().Equals(ApplicatiobObjectWrapper.AppDefs.SCALE_VALUE_DISPLAY_FORMAT_LOG_DEFAULT))
                                {
                                    // Both branches format the marker as "0.###E+0", whatever the
                                    // chosen log format.
                                    e.Graphics.DrawString((_currentScaleY.UpperValueToPlotForLogScale).ToString("0.###E+0"), _usedFontForLog, _usedBrush, new System.Drawing.Point((int)(5), (int)(rangeMes - 5)));
                                }
                                else
                                {
                                    e.Graphics.DrawString((_currentScaleY.UpperValueToPlotForLogScale).ToString("0.###E+0"), _usedFontForLog, _usedBrush, new System.Drawing.Point((int)(5), (int)(rangeMes - 5)));
                                }
                            }

                            // Same placement as the upper marker, applied to the lower plot value.
                            if (_currentScaleY.LowerValueToPlotForLogScale < Math.Pow(10, meas) && _currentScaleY.LowerValueToPlotForLogScale > Math.Pow(10, tenToPowerOf))
                            {
                                int rangePixel = ((int)currentScaleLocation - lastPointPlotted);
                                double rangeMes = ((_currentScaleY.LowerValueToPlotForLogScale) * rangePixel / Math.Pow(10.0, (double)meas));
                                rangeMes = rangeMes + lastPointPlotted;
                                e.Graphics.DrawLine(_usedPen, new Point((int)50, (int)(rangeMes)), new Point((int)60, (int)(rangeMes)));
                                if (_scaleValueFormatLog.ToUpper().Equals(ApplicatiobObjectWrapper.AppDefs.SCALE_VALUE_DISPLAY_FORMAT_LOG_DEFAULT))
                                {
                                    e.Graphics.DrawString((_currentScaleY.LowerValueToPlotForLogScale).ToString("0.###E+0"), _usedFontForLog, _usedBrush, new System.Drawing.Point((int)(5), (int)(rangeMes - 5)));
                                }
                                else
                                {
                                    e.Graphics.DrawString((_currentScaleY.LowerValueToPlotForLogScale).ToString("0.###E+0"), _usedFontForLog, _usedBrush, new System.Drawing.Point((int)(5), (int)(rangeMes - 5)));
                                }
                            }
                        }

                        // The current tick becomes "previous" for the next pass. The upper-limit
                        // fields end up holding the last tick drawn, which is the top of the axis.
                        tenToPowerOf = meas;
                        lastPointPlotted = currentScaleLocation;
                        _pixelCoordinateForUpperLimitY = currentScaleLocation;
                        _valueToBeDrawnOnCoordinateForUpperLimitY = meas;

                        Point pX = new Point((int)(50), (int)(currentScaleLocation));
                        e.Graphics.DrawLine(new System.Drawing.Pen(_usedBrush), pX, new Point(pX.X + (int)(10), pX.Y));

                        lock (_yAxisCoordinateListLock)
                        {
                            if (!_yAxisCoordinatesValueAndPixel.ContainsKey(pX.Y))
                            {
                                _yAxisCoordinates.Add(pX.Y);
                                _yAxisCoordinatesValueAndPixel.Add(pX.Y, meas);
                            }
                        }

                        // The upper-limit tick has already been drawn and recorded at this point;
                        // the loop breaks only after that, so that tick is included.
                        if (meas >= maximumOfYAxisMeasurement)
                        {
                            break;
                        }

                        meas = meas + measurement;
                        currentScaleLocation = (int)(currentScaleLocation - pixel);
                    }
                    // The lower limit is always the baseline row, whatever the scale.
                    _pixelCoordinateForLowerLimitY = height;
                }

            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message + " " + exc.StackTrace);
            }
        }

        /// <summary>
        /// Draws the horizontal axis from x 50 rightward. Ticks are spaced a fixed number of pixels
        /// apart, and each tick's value is found by converting pixels to units through the scale's
        /// unit of measurement. The method records tick x positions and their values. Unlike the Y
        /// methods, it has no try/catch of its own.
        /// </summary>
        public void RenderXAxisBasedOnCurrentXMeasurementScale(object sender, PaintEventArgs e)
        {
            _xAxisCoordinates.Clear();
            _xAxisCoordinatesValueAndPixel.Clear();
            int startPointOnCoordinateX = 50;
            int endPointOnCoordinateX = this.Width;
            // Despite the name, this is the lower limit. It is the value at the first tick, and
            // every later value is offset from it.
            double MaxValueForXMeasurements = _currentScaleX.LowerLimit;

            if (_scaleValueFormat.ToUpper().Equals(ApplicatiobObjectWrapper.AppDefs.SCALE_VALUE_DISPLAY_FORMAT_DEFAULT))
            {
                e.Graphics.DrawString((AppMathOperations.RemoveTrailingDecimals(MaxValueForXMeasurements, _scaleValueDecimalPlaces)).ToString(), _usedFont, _usedBrush, new System.Drawing.PointF((float)(startPointOnCoordinateX - 10), (float)(this.Height - 15)));
            }
            else if (_scaleValueFormat.ToUpper().Equals(ApplicatiobObjectWrapper.AppDefs.SCALE_VALUE_DISPLAY_FORMAT_DEFAULT_E_NOTATION))
            {
                e.Graphics.DrawString(string.Format("{0:E}", AppMathOperations.RemoveTrailingDecimals(MaxValueForXMeasurements, _scaleValueDecimalPlaces)), _usedFont, _usedBrush, new System.Drawing.PointF((float)(startPointOnCoordinateX - 10), (float)(this.Height - 15)));
            }
            else
            {
                try
                {
                    e.Graphics.DrawString(string.Format(_scaleValueFormat, AppMathOperations.RemoveTrailingDecimals(MaxValueForXMeasurements, _scaleValueDecimalPlaces)), _usedFont, _usedBrush, new System.Drawing.PointF((float)(startPointOnCoordinateX - 10), (float)(this.Height - 15)));
                }
                catch (Exception err)
                {
                    e.Graphics.DrawString(string.Format("??"), _usedFont, _usedBrushRedError, new System.Drawing.PointF((float)(startPointOnCoordinateX - 10), (float)(this.Height - 15)));
                }
            }

            // X ticks rise 10 pixels from the baseline, 15 pixels above the bottom edge.
            Point pX = new Point((int)(startPointOnCoordinateX), (int)(this.Height - 15));
            e.Graphics.DrawLine(new System.Drawing.Pen(_usedBrush), pX, new Point(pX.X, pX.Y - 10));

            lock (_xAxisCoordinateListLock)
            {
                if (!_xAxisCoordinatesValueAndPixel.ContainsKey(pX.X))
                {
                    _xAxisCoordinates.Add(pX.X);
                    _xAxisCoordinatesValueAndPixel.Add(pX.X, _currentScaleX.LowerLimit);
                }
            }

            

            int pixelStart = startPointOnCoordinateX;
            int pixelsToAdd = _currentScaleX.Pixel_Step_Measurement_Unit;
            int pixelToChart = (int)(pixelStart + pixelsToAdd);
            // Without a unit of measurement no value can be derived. Only the lower-limit tick has
            // been drawn at this point.
            if (_currentScaleX.UnitOfMeasurement == null)
                return;
            // Converts a pixel step into units. For example, a step of 40 pixels with a unit of 2
            // units per 100 pixels gives 40 * 2 / 100 = 0.8 per tick.
            double meas = (pixelsToAdd * (double)_currentScaleX.UnitOfMeasurement.LengthInUnits) / _currentScaleX.UnitOfMeasurement.NumberOfPixels;
            double measToChart = MaxValueForXMeasurements + meas;

            int iterationNumber = 0;
            for (iterationNumber = 1; iterationNumber <= 10000; iterationNumber++)
            {
                if (_scaleValueFormat.ToUpper().Equals(ApplicatiobObjectWrapper.AppDefs.SCALE_VALUE_DISPLAY_FORMAT_DEFAULT))
                {
                    e.Graphics.DrawString((AppMathOperations.RemoveTrailingDecimals(measToChart, _scaleValueDecimalPlaces)).ToString(), _usedFont, _usedBrush, new System.Drawing.Point((int)(pixelToChart - 10), (int)(this.Height - 15)));
                }
                else if (_scaleValueFormat.ToUpper().Equals(ApplicatiobObjectWrapper.AppDefs.SCALE_VALUE_DISPLAY_FORMAT_DEFAULT_E_NOTATION))
                {
                    e.Graphics.DrawString(string.Format("{0:E}", AppMathOperations.RemoveTrailingDecimals(measToChart, _scaleValueDecimalPlaces)), _usedFont, _usedBrush, new System.Drawing.Point((int)(pixelToChart - 10), (int)(this.Height - 15)));

                }
                else
                {
                    try
                    {
                        e.Graphics.DrawString(string.Format(_scaleValueFormat, AppMathOperations.RemoveTrailingDecimals(measToChart, _scaleValueDecimalPlaces)), _usedFont, _usedBrush, new System.Drawing.Point((int)(pixelToChart - 10), (int)(this.Height - 15)));
                    }
                    catch (Exception err)
                    {
                        e.Graphics.DrawString(string.Format("??"), _usedFont, _usedBrushRedError, new System.Drawing.Point((int)(pixelToChart - 10), (int)(this.Height - 15)));
                    }
                }


                _pixelCoordinateForUpperLimitX = pixelToChart;
                _valueToBeDrawnOnCoordinateForUpperLimitX = measToChart;

                Point pXx = new Point((int)(pixelToChart), (int)(this.Height - 15));
                e.Graphics.DrawLine(new System.Drawing.Pen(_usedBrush), pXx, new Point(pXx.X, pXx.Y - 10));
                
                lock (_xAxisCoordinateListLock)
                {
                    if (!_xAxisCoordinatesValueAndPixel.ContainsKey(pXx.X))
                    {
                        _xAxisCoordinates.Add(pXx.X);
                        _xAxisCoordinatesValueAndPixel.Add(pXx.X, measToChart);
                    }
                }

                // The loop stops before the next tick would pass 50 pixels from the right edge. A
                // Pixel_Step_Measurement_Unit of 0 or less never meets this condition, so the
                // 10000 cap ends the loop.
                if ((pixelToChart + pixelsToAdd) > (this.Width - 50))
                {
                    break;
                }

                // Each value is computed from the total pixel offset, (iterationNumber + 1) steps,
                // instead of adding the step each time. This keeps rounding error from building up
                // across many ticks.
                meas = ((pixelsToAdd * (iterationNumber + 1)) * (double)_currentScaleX.UnitOfMeasurement.LengthInUnits) / _currentScaleX.UnitOfMeasurement.NumberOfPixels;
                measToChart = MaxValueForXMeasurements + meas;
                pixelStart = pixelToChart;
                pixelToChart = (int)(pixelStart + pixelsToAdd);
            }
            _pixelCoordinateForLowerLimitX = startPointOnCoordinateX; 

        }

        /// <summary>
        /// The vertical counterpart of the X measurement axis. It steps upward from the baseline by
        /// a fixed pixel distance and converts pixels to units through the unit of measurement.
        /// Ticks stop about 25 pixels from the top.
        /// </summary>
        public void RenderYAxisBasedOnCurrentYMeasurementScale(object sender, PaintEventArgs e)
        {
            try
            {
                _yAxisCoordinates.Clear();
                _yAxisCoordinatesValueAndPixel.Clear(); int height = this.Height - 15;
                double MaxValueForYMeasurements = _currentScaleY.LowerLimit;
                if (_scaleValueFormat.ToUpper().Equals(ApplicatiobObjectWrapper.AppDefs.SCALE_VALUE_DISPLAY_FORMAT_DEFAULT))
                {
                    e.Graphics.DrawString((AppMathOperations.RemoveTrailingDecimals(MaxValueForYMeasurements, _scaleValueDecimalPlaces)).ToString(), _usedFont, _usedBrush, new System.Drawing.PointF((float)5, (float)(height - 10)));
                }
                else if (_scaleValueFormat.ToUpper().Equals(ApplicatiobObjectWrapper.AppDefs.SCALE_VALUE_DISPLAY_FORMAT_DEFAULT_E_NOTATION))
                {
                    e.Graphics.DrawString(string.Format("{0:E}", AppMathOperations.RemoveTrailingDecimals(MaxValueForYMeasurements, _scaleValueDecimalPlaces)), _usedFont, _usedBrush, new System.Drawing.PointF((float)5, (float)(height - 10)));

                }
                else
                {
                    try
                    {
                        e.Graphics.DrawString(string.Format(_scaleValueFormat, AppMathOperations.RemoveTrailingDecimals(MaxValueForYMeasurements, _scaleValueDecimalPlaces)), _usedFont, _usedBrush, new System.Drawing.PointF((float)5, (float)(height - 10)));
                    }
                    catch (Exception err)
                    {
                        e.Graphics.DrawString(string.Format("??"), _usedFont, _usedBrushRedError, new System.Drawing.PointF((float)5, (float)(height - 10)));
                    }
                }

                Point startingLoc = new Point((int)(50), (int)(height));
                e.Graphics.DrawLine(new System.Drawing.Pen(_usedBrush), startingLoc, new Point((int)(60), startingLoc.Y));


                lock (_yAxisCoordinateListLock)
                {
                    if (!_yAxisCoordinatesValueAndPixel.ContainsKey(startingLoc.Y))
                    {
                        _yAxisCoordinates.Add(startingLoc.Y);
                        _yAxisCoordinatesValueAndPixel.Add(startingLoc.Y, _currentScaleY.LowerLimit);
                    }
                }

                

                int pixelStart = height;
                int pixelsToAdd = _currentScaleY.Pixel_Step_Measurement_Unit;
                int pixelToChart = pixelStart - pixelsToAdd;
                // Returns after only the lower-limit tick has been drawn. The lower-limit pixel
                // field is left unchanged in this case.
                if (_currentScaleY.UnitOfMeasurement == null)
                    return;
                double meas = (pixelsToAdd * (double)_currentScaleY.UnitOfMeasurement.LengthInUnits) / _currentScaleY.UnitOfMeasurement.NumberOfPixels;
                double measToChart = MaxValueForYMeasurements + meas;
                int iterationNumber = 0;
                for (iterationNumber = 1; iterationNumber <= 10000; iterationNumber++)
                {
                    if (_scaleValueFormat.ToUpper().Equals(ApplicatiobObjectWrapper.AppDefs.SCALE_VALUE_DISPLAY_FORMAT_DEFAULT))
                    {
                        e.Graphics.DrawString((AppMathOperations.RemoveTrailingDecimals(measToChart, _scaleValueDecimalPlaces)).ToString(), _usedFont, _usedBrush, new System.Drawing.Point((int)(5), (int)(pixelToChart - 10)));
                    }
                    else if (_scaleValueFormat.ToUpper().Equals(ApplicatiobObjectWrapper.AppDefs.SCALE_VALUE_DISPLAY_FORMAT_DEFAULT_E_NOTATION))
                    {
                        e.Graphics.DrawString(string.Format("{0:E}", AppMathOperations.RemoveTrailingDecimals(measToChart, _scaleValueDecimalPlaces)), _usedFont, _usedBrush, new System.Drawing.Point((int)(5), (int)(pixelToChart - 10)));

                    }
                    else
                    {
                        try
                        {
                            e.Graphics.DrawString(string.Format(_scaleValueFormat, AppMathOperations.RemoveTrailingDecimals(measToChart, _scaleValueDecimalPlaces)), _usedFont, _usedBrush, new System.Drawing.Point((int)(5), (int)(pixelToChart - 10)));
                        }
                        catch (Exception err)
                        {
                            e.Graphics.DrawString(string.Format(string.Format("??")), _usedFont, _usedBrushRedError, new System.Drawing.Point((int)(5), (int)(pixelToChart - 10)));
                        }
                    }


                    _pixelCoordinateForUpperLimitY = pixelToChart;
                    _valueToBeDrawnOnCoordinateForUpperLimitY = measToChart;

                    Point pX = new Point((int)(50), (int)(pixelToChart));
                    e.Graphics.DrawLine(new System.Drawing.Pen(_usedBrush), pX, new Point(pX.X + (int)(10), pX.Y));
                    

                    lock (_yAxisCoordinateListLock)
                    {
                        if (!_yAxisCoordinatesValueAndPixel.ContainsKey(pX.Y))
                        {
                            _yAxisCoordinates.Add(pX.Y);
                            _yAxisCoordinatesValueAndPixel.Add(pX.Y, measToChart);
                        }
                    }

                    // The loop stops when the next tick would be above row 25, the same top margin
                    // used by the unit-based Y axis.
                    if ((pixelToChart - pixelsToAdd) < 25)
                    {
                        break;
                    }

                    // As on the X axis, the value comes from the total offset so that rounding
                    // error does not build up.
                    meas = ((pixelsToAdd * (iterationNumber + 1)) * (double)_currentScaleY.UnitOfMeasurement.LengthInUnits) / _currentScaleY.UnitOfMeasurement.NumberOfPixels;
                    measToChart = MaxValueForYMeasurements + meas;
                    pixelStart = pixelToChart;
                    pixelToChart = (int)(pixelStart - pixelsToAdd);
                }
                _pixelCoordinateForLowerLimitY = height;
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message + " " + exc.StackTrace);
            }
        }

        /// <summary>
        /// Reports the window size and the plotting area for placing points. The area runs from x
        /// 50 to the last X tick drawn, and from the Y baseline up to the last Y tick drawn, so it
        /// depends on the axes having been painted first.
        /// </summary>
        public ApplicationObjectWrapper.AppXYSystemObjects GetXYSystemObjects()
        {
            ApplicationObjectWrapper.AppXYSystemObjects ret = new ApplicationObjectWrapper.AppXYSystemObjects();
            ret.WindowSize = new Size(this.Width, this.Height);
            // For example, in a window 400 high with the top Y tick at row 30, the area height is
            // 400 - 15 - 30 = 355 pixels.
            ret.ContainerSize = new Size(_pixelCoordinateForUpperLimitX - 50, this.Height - 15 - _pixelCoordinateForUpperLimitY);
            ret.XySystemObject = this;
            return ret;
        }


    }
}
