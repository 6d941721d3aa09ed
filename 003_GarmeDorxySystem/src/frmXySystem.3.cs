namespace GarmeDor.xySystem
{
    #region

    using ApplicatiobObjectWrapper;

    using ApplicationObjectWrapper;

    using GarmeDor.PrimaryProjects;

    using System;
    using System.Drawing;
    using System.Windows.Forms;

    #endregion

    /// <summary>
    ///     xyPointSystem
    /// </summary>
    public partial class frmXySystem : AppGeneralForm
    {
        /// <summary>
        /// Renders the X axis with its scale values based on the current X scale.
        /// </summary>
        /// <param name="sender">The sender parameter</param>
        /// <param name="e">The e parameter.</param>
        public void RenderXAxisBasedOnCurrentXUnit(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            // Both lookup collections are rebuilt on every paint, so they describe only the axis
            // drawn last.
            this._xAxisCoordinates.Clear();
            this._xAxisCoordinatesValueAndPixel.Clear();

            // Fifty pixels are left free at each side of the form. The axis spans from 50 to Width
            // - 50.
            const int LowerPixelLimit = 50;
            int upperPixelLimit = this.Width - 50;
            // For a simple scale this value is the number of separations. On a log scale it is
            // replaced below.
            double maxAxisUnit = this._currentScaleX.Scale_Split_SimpleValue;
            double valueOnScaleAtLowerLimitPixel = this._currentScaleX.LowerLimit;
            double valueOnScaleAtUpperLimitPixel = this._currentScaleX.UpperLimit;

            if (this._currentScaleX.Scale == AppDefs.SCALE.SIMPLE_VALUE)
            {
                // The comparison uppercases only the format, so the AppDefs keys are matched
                // regardless of how the format was typed.
                if (this._scaleValueFormat.ToUpper().Equals(AppDefs.SCALE_VALUE_DISPLAY_FORMAT_DEFAULT))
                {
                    // The label is shifted 10 px left of the tick, so that it sits roughly centred
                    // under it. Log labels shift 13 px, because their prefix makes them wider.
                    e.Graphics.DrawString(
                        AppMathOperations.RemoveTrailingDecimals(
                            valueOnScaleAtLowerLimitPixel,
                            this._scaleValueDecimalPlaces).ToString(),
                        this._usedFont,
                        this._usedBrush,
                        new PointF(LowerPixelLimit - 10, this.Height - 15));
                }
                else if (this._scaleValueFormat.ToUpper().Equals(AppDefs.SCALE_VALUE_DISPLAY_FORMAT_DEFAULT_E_NOTATION))
                {
                    e.Graphics.DrawString(
                        string.Format(
                            "{0:E}",
                            AppMathOperations.RemoveTrailingDecimals(
                                valueOnScaleAtLowerLimitPixel,
                                this._scaleValueDecimalPlaces)),
                        this._usedFont,
                        this._usedBrush,
                        new PointF(LowerPixelLimit - 10, this.Height - 15));
                }
                else
                {
                    // string.Format throws FormatException for a malformed custom format. The
                    // label is then replaced by "??" in the error brush, and painting goes on.
                    try
                    {
                        e.Graphics.DrawString(
                            string.Format(
                                this._scaleValueFormat,
                                AppMathOperations.RemoveTrailingDecimals(
                                    valueOnScaleAtLowerLimitPixel,
                                    this._scaleValueDecimalPlaces)),
                            this._usedFont,
                            this._usedBrush,
                            new PointF(LowerPixelLimit - 10, this.Height - 15));
                    }
                    catch
                    {
                        e.Graphics.DrawString("??", this._usedFont, this._usedBrushRedError, new PointF(LowerPixelLimit - 10, this.Height - 15));
                    }
                }
            }
            else if (this._currentScaleX.Scale == AppDefs.SCALE.LOG_SCALE_10)
            {
                // On a log scale the limits are exponents, so the split count becomes the whole
                // number of decades between them and each tick is one power of ten. For example,
                // limits 1 and 4 give 3 splits and a step of 1 exponent per tick. A span under one
                // decade truncates to 0.
                maxAxisUnit = (int)(valueOnScaleAtUpperLimitPixel - valueOnScaleAtLowerLimitPixel);
                if (this._scaleValueFormatLog.ToUpper().Equals(AppDefs.SCALE_VALUE_DISPLAY_FORMAT_LOG_DEFAULT))
                {
                    // The log labels print the exponent as it is, so 3 appears as "10(3)", "10E3"
                    // or "10^3", depending on the format.
                    e.Graphics.DrawString(
                        "10(" + valueOnScaleAtLowerLimitPixel + ")",
                        this._usedFontForLog,
                        this._usedBrush,
                        new PointF(LowerPixelLimit - 13, this.Height - 15));
                }
                else if (this._scaleValueFormatLog.ToUpper().Equals(AppDefs.SCALE_VALUE_DISPLAY_FORMAT_LOG_DEFAULT_E_NOTATION))
                {
                    e.Graphics.DrawString(
                        "10E" + valueOnScaleAtLowerLimitPixel, 
                        this._usedFontForLog, 
                        this._usedBrush, 
                        new PointF(LowerPixelLimit - 13, this.Height - 15));
                }
                else if (this._scaleValueFormatLog.ToUpper().Equals(AppDefs.SCALE_VALUE_DISPLAY_FORMAT_LOG_TEN_TO_POWER_OF_NOTATION))
                {
                    e.Graphics.DrawString(
                        "10^" + valueOnScaleAtLowerLimitPixel, 
                        this._usedFontForLog, 
                        this._usedBrush, 
                        new PointF(LowerPixelLimit - 13, this.Height - 15));
                }
                else
                {
                    // Unlike the simple scale, this call has no try block. A malformed log format
                    // throws out of the paint handler.
                    e.Graphics.DrawString(
                        string.Format(this._scaleValueFormatLog, valueOnScaleAtLowerLimitPixel).ToString(), 
                        this._usedFontForLog, 
                        this._usedBrush, 
                        new PointF(LowerPixelLimit - 13, this.Height - 15));
                }
            }

            // Vertical first defining step
            var currentPoint = new Point(LowerPixelLimit, this.Height - 15);
            // Each tick is a 10 px line rising from the label baseline at Height - 15.
            e.Graphics.DrawLine(new Pen(this._usedBrush), currentPoint, new Point(currentPoint.X, currentPoint.Y - 10));

            lock (this._xAxisCoordinateListLock)
            {
                // This is the same rule as the loop: the lower limit pixel is stored only if that
                // key is not already present.
                if (!this._xAxisCoordinatesValueAndPixel.ContainsKey(currentPoint.X))
                {
                    this._xAxisCoordinates.Add(currentPoint.X);
                    // The lower pixel maps to the configured lower limit itself. On a log scale
                    // that value is an exponent, not the plotted value.
                    this._xAxisCoordinatesValueAndPixel.Add(currentPoint.X, this._currentScaleX.LowerLimit);
                }
            }

            // If this is zero, onePixelEquals is Infinity (or NaN when both limits are equal).
            // With Infinity the first pass reaches the upper limit and breaks. With NaN no
            // comparison is ever true, so only the 10000 pass cap ends the loop.
            double defaultSplitAmount = maxAxisUnit;

            // Scale value between separations on the X axis
            double onePixelEquals = (valueOnScaleAtUpperLimitPixel - valueOnScaleAtLowerLimitPixel) / defaultSplitAmount;
            // The length is an int, but the division below is done in double because
            // defaultSplitAmount is a double.
            int totalPixelLength = upperPixelLimit - LowerPixelLimit;

            // Number of pixels between separations on the X axis
            double numberOfPixelsBetweenDefaultSeparations = totalPixelLength / defaultSplitAmount;

            // The running value for determining the location of the calling of the commands and the in-between divisional lines
            int startingPixelCoordinate = LowerPixelLimit + (int)numberOfPixelsBetweenDefaultSeparations;
            int lastXLocation = LowerPixelLimit;

            // The X scale amounts
            double xValueRunningTotal = valueOnScaleAtLowerLimitPixel + onePixelEquals;
            // This holds the previous tick's exponent. It sets the lower bound of the decade that
            // the log marker checks test.
            double xValuePreviousTotal = valueOnScaleAtLowerLimitPixel;

            var count = 0;
            // The cap bounds the loop when the step never reaches the upper limit, such as a NaN
            // step or a step too small to get there in 10000 passes.
            while (count < 10000)
            {
                count++;

                // Vertical second display number on x axis
                if (this._currentScaleX.Scale == AppDefs.SCALE.SIMPLE_VALUE)
                {
                    // The gap is the same int step on every pass, so this test gives the same
                    // result each time. Either every tick is labelled, or only the final tick and
                    // every Nth tick are.
                    if (startingPixelCoordinate - lastXLocation >= this._minimumPixelLengthForShowingScaleValues)
                    {
                        if (this._scaleValueFormat.ToUpper().Equals(AppDefs.SCALE_VALUE_DISPLAY_FORMAT_DEFAULT))
                        {
                            e.Graphics.DrawString(
                                AppMathOperations.RemoveTrailingDecimals(
                                    xValueRunningTotal,
                                    this._scaleValueDecimalPlaces).ToString(),
                                this._usedFont,
                                this._usedBrush,
                                new Point(startingPixelCoordinate - 10, this.Height - 15));
                        }
                        else if (this._scaleValueFormat.ToUpper().Equals(
                            AppDefs.SCALE_VALUE_DISPLAY_FORMAT_DEFAULT_E_NOTATION))
                        {
                            e.Graphics.DrawString(
                                string.Format(
                                    "{0:E}",
                                    AppMathOperations.RemoveTrailingDecimals(
                                        xValueRunningTotal,
                                        this._scaleValueDecimalPlaces)),
                                this._usedFont,
                                this._usedBrush,
                                new Point(startingPixelCoordinate - 10, this.Height - 15));
                        }
                        else
                        {
                            try
                            {
                                e.Graphics.DrawString(
                                    string.Format(
                                        this._scaleValueFormat,
                                        AppMathOperations.RemoveTrailingDecimals(
                                            xValueRunningTotal,
                                            this._scaleValueDecimalPlaces)),
                                    this._usedFont,
                                    this._usedBrush,
                                    new Point(startingPixelCoordinate - 10, this.Height - 15));
                            }
                            catch
                            {
                                e.Graphics.DrawString(
                                    "??",
                                    this._usedFont,
                                    this._usedBrushRedError,
                                    new Point(startingPixelCoordinate - 10, this.Height - 15));
                            }
                        }
                    }
                    else if (xValueRunningTotal >= valueOnScaleAtUpperLimitPixel)
                    {
                        if (this._scaleValueFormat.ToUpper().Equals(AppDefs.SCALE_VALUE_DISPLAY_FORMAT_DEFAULT))
                        {
                            e.Graphics.DrawString(
                                AppMathOperations.RemoveTrailingDecimals(
                                    xValueRunningTotal,
                                    this._scaleValueDecimalPlaces).ToString(),
                                this._usedFont,
                                this._usedBrush,
                                new Point(startingPixelCoordinate - 10, this.Height - 15));
                        }
                        else if (this._scaleValueFormat.ToUpper().Equals(
                            AppDefs.SCALE_VALUE_DISPLAY_FORMAT_DEFAULT_E_NOTATION))
                        {
                            e.Graphics.DrawString(
                                string.Format(
                                    "{0:E}",
                                    AppMathOperations.RemoveTrailingDecimals(
                                        xValueRunningTotal,
                                        this._scaleValueDecimalPlaces)),
                                this._usedFont,
                                this._usedBrush,
                                new Point(startingPixelCoordinate - 10, this.Height - 15));
                        }
                        else
                        {
                            try
                            {
                                e.Graphics.DrawString(
                                    string.Format(
                                        this._scaleValueFormat,
                                        AppMathOperations.RemoveTrailingDecimals(
                                            xValueRunningTotal,
                                            this._scaleValueDecimalPlaces)),
                                    this._usedFont,
                                    this._usedBrush,
                                    new Point(startingPixelCoordinate - 10, this.Height - 15));
                            }
                            catch
                            {
                                e.Graphics.DrawString(
                                    "??",
                                    this._usedFont,
                                    this._usedBrushRedError,
                                    new Point(startingPixelCoordinate - 10, this.Height - 15));
                            }
                        }
                    }
                    else if (count % this._showScaleValuesEveryOtherN == 0)
                    {
                        if (this._scaleValueFormat.ToUpper().Equals(AppDefs.SCALE_VALUE_DISPLAY_FORMAT_DEFAULT))
                        {
                            e.Graphics.DrawString(
                                AppMathOperations.RemoveTrailingDecimals(
                                    xValueRunningTotal,
                                    this._scaleValueDecimalPlaces).ToString(),
                                this._usedFont,
                                this._usedBrush,
                                new Point(startingPixelCoordinate - 10, this.Height - 15));
                        }
                        else if (this._scaleValueFormat.ToUpper().Equals(
                            AppDefs.SCALE_VALUE_DISPLAY_FORMAT_DEFAULT_E_NOTATION))
                        {
                            e.Graphics.DrawString(
                                string.Format(
                                    "{0:E}",
                                    AppMathOperations.RemoveTrailingDecimals(
                                        xValueRunningTotal,
                                        this._scaleValueDecimalPlaces)),
                                this._usedFont,
                                this._usedBrush,
                                new Point(startingPixelCoordinate - 10, this.Height - 15));
                        }
                        else
                        {
                            try
                            {
                                e.Graphics.DrawString(
                                    string.Format(
                                        this._scaleValueFormat,
                                        AppMathOperations.RemoveTrailingDecimals(
                                            xValueRunningTotal,
                                            this._scaleValueDecimalPlaces)),
                                    this._usedFont,
                                    this._usedBrush,
                                    new Point(startingPixelCoordinate - 10, this.Height - 15));
                            }
                            catch
                            {
                                e.Graphics.DrawString(
                                    "??",
                                    this._usedFont,
                                    this._usedBrushRedError,
                                    new Point(startingPixelCoordinate - 10, this.Height - 15));
                            }
                        }
                    }
                }
                else if (this._currentScaleX.Scale == AppDefs.SCALE.LOG_SCALE_10)
                {
                    if (startingPixelCoordinate - lastXLocation >= this._minimumPixelLengthForShowingScaleValues)
                    {
                        if (this._scaleValueFormatLog.ToUpper().Equals(AppDefs.SCALE_VALUE_DISPLAY_FORMAT_LOG_DEFAULT))
                        {
                            e.Graphics.DrawString(
                                "10(" + xValueRunningTotal + ")",
                                this._usedFontForLog,
                                this._usedBrush,
                                new Point(startingPixelCoordinate - 13, this.Height - 15));
                        }
                        else if (this._scaleValueFormatLog.ToUpper().Equals(
                            AppDefs.SCALE_VALUE_DISPLAY_FORMAT_LOG_DEFAULT_E_NOTATION))
                        {
                            e.Graphics.DrawString(
                                "10E" + xValueRunningTotal, 
                                this._usedFontForLog, 
                                this._usedBrush,
                                new Point(startingPixelCoordinate - 13, this.Height - 15));
                        }
                        else if (this._scaleValueFormatLog.ToUpper().Equals(
                            AppDefs.SCALE_VALUE_DISPLAY_FORMAT_LOG_TEN_TO_POWER_OF_NOTATION))
                        {
                            e.Graphics.DrawString(
                                "10^" + xValueRunningTotal, 
                                this._usedFontForLog, 
                                this._usedBrush,
                                new Point(startingPixelCoordinate - 13, this.Height - 15));
                        }
                        else
                        {
                            e.Graphics.DrawString(
                                string.Format(this._scaleValueFormatLog, xValueRunningTotal).ToString(),
                                this._usedFontForLog,
                                this._usedBrush,
                                new Point(startingPixelCoordinate - 13, this.Height - 15));
                        }
                    }
                    else if (xValueRunningTotal >= valueOnScaleAtUpperLimitPixel)
                    {
                        if (this._scaleValueFormatLog.ToUpper().Equals(AppDefs.SCALE_VALUE_DISPLAY_FORMAT_LOG_DEFAULT))
                        {
                            e.Graphics.DrawString(
                                "10(" + xValueRunningTotal + ")", 
                                this._usedFontForLog, 
                                this._usedBrush,
                                new Point(startingPixelCoordinate - 13, this.Height - 15));
                        }
                        else if (this._scaleValueFormatLog.ToUpper().Equals(
                            AppDefs.SCALE_VALUE_DISPLAY_FORMAT_LOG_DEFAULT_E_NOTATION))
                        {
                            e.Graphics.DrawString(
                                "10E" + xValueRunningTotal, 
                                this._usedFontForLog, 
                                this._usedBrush,
                                new Point(startingPixelCoordinate - 13, this.Height - 15));
                        }
                        else if (this._scaleValueFormatLog.ToUpper().Equals(
                            AppDefs.SCALE_VALUE_DISPLAY_FORMAT_LOG_TEN_TO_POWER_OF_NOTATION))
                        {
                            e.Graphics.DrawString(
                                "10^" + xValueRunningTotal, 
                                this._usedFontForLog, 
                                this._usedBrush,
                                new Point(startingPixelCoordinate - 13, this.Height - 15));
                        }
                        else
                        {
                            e.Graphics.DrawString(
                                string.Format(this._scaleValueFormatLog, xValueRunningTotal).ToString(),
                                this._usedFontForLog,
                                this._usedBrush,
                                new Point(startingPixelCoordinate - 13, this.Height - 15));
                        }
                    }
                    else if (count % this._showScaleValuesEveryOtherN == 0)
                    {
                        if (this._scaleValueFormatLog.ToUpper().Equals(AppDefs.SCALE_VALUE_DISPLAY_FORMAT_LOG_DEFAULT))
                        {
                            e.Graphics.DrawString(
                                "10(" + xValueRunningTotal + ")",
                                this._usedFontForLog,
                                this._usedBrush,
                                new Point(startingPixelCoordinate - 13, this.Height - 15));
                        }
                        else if (this._scaleValueFormatLog.ToUpper().Equals(
                            AppDefs.SCALE_VALUE_DISPLAY_FORMAT_LOG_DEFAULT_E_NOTATION))
                        {
                            e.Graphics.DrawString(
                                "10E" + xValueRunningTotal, 
                                this._usedFontForLog, 
                                this._usedBrush,
                                new Point(startingPixelCoordinate - 13, this.Height - 15));
                        }
                        else if (this._scaleValueFormatLog.ToUpper().Equals(
                            AppDefs.SCALE_VALUE_DISPLAY_FORMAT_LOG_TEN_TO_POWER_OF_NOTATION))
                        {
                            e.Graphics.DrawString(
                                "10^" + xValueRunningTotal, 
                                this._usedFontForLog, 
                                this._usedBrush,
                                new Point(startingPixelCoordinate - 13, this.Height - 15));
                        }
                        else
                        {
                            e.Graphics.DrawString(
                                string.Format(this._scaleValueFormatLog, xValueRunningTotal).ToString(),
                                this._usedFontForLog,
                                this._usedBrush,
                                new Point(startingPixelCoordinate - 13, this.Height - 15));
                        }
                    }

                    // Plot Upper Log Limit Pixel
                    if (this._currentScaleX.UpperValueToPlotForLogScale < Math.Pow(10, xValueRunningTotal)
                        && this._currentScaleX.UpperValueToPlotForLogScale > Math.Pow(10, xValuePreviousTotal))
                    {
                        // First have to figure out the pixel difference between the ones already defined on our log scale
                        int nP = startingPixelCoordinate - lastXLocation;

                        // Then, see what some exponent  xValueRunningTotal equals
                        double md = this._currentScaleX.UpperValueToPlotForLogScale * nP
                                    / Math.Pow(10, xValueRunningTotal);

                        // Finally, add to the number that md equals lastXLocation
                        md = md + lastXLocation;

                        // The marker tick runs from Height - 15 up to Height - 25, the same height
                        // as the regular ticks.
                        e.Graphics.DrawLine(this._usedPen, new Point((int)md, this.Height - 15), new Point((int)md, this.Height - 25));
                        // Both branches produce the same text. The value is printed in
                        // mantissa-exponent form with up to three decimals, for example 250 as
                        // "2.5E+2".
                        if (this._scaleValueFormatLog.ToUpper().Equals(AppDefs.SCALE_VALUE_DISPLAY_FORMAT_LOG_DEFAULT))
                        {
                            // The marker label is shifted 5 px left of the marker.
                            e.Graphics.DrawString(
                                this._currentScaleX.UpperValueToPlotForLogScale.ToString("0.###E+0"),
                                this._usedFontForLog,
                                this._usedBrush,
                                new Point((int)md - 5, this.Height - 15));
                        }
                        else
                        {
                            e.Graphics.DrawString(
                                this._currentScaleX.UpperValueToPlotForLogScale.ToString("0.###E+0"),
                                this._usedFontForLog,
                                this._usedBrush,
                                new Point((int)md - 5, this.Height - 15));
                        }
                    }

                    // Plot Lower Log Limit Pixel
                    if (this._currentScaleX.LowerValueToPlotForLogScale < Math.Pow(10, xValueRunningTotal)
                        && this._currentScaleX.LowerValueToPlotForLogScale > Math.Pow(10, xValuePreviousTotal))
                    {
                        // First have to figure out the pixel difference between the ones already defined on our log scale
                        int nP = startingPixelCoordinate - lastXLocation;

                        // Then, see what some exponent  xValueRunningTotal equals
                        double md = this._currentScaleX.LowerValueToPlotForLogScale * nP
                                    / Math.Pow(10, xValueRunningTotal);

                        // Finally, add to the number that md equals lastXLocation
                        md = md + lastXLocation;

                        // The lower marker follows the same rule as the upper one. It is drawn
                        // only within the decade whose bounds lie strictly around
                        // LowerValueToPlotForLogScale.
                        e.Graphics.DrawLine(this._usedPen, new Point((int)md, this.Height - 15), new Point((int)md, this.Height - 25));
                        if (this._scaleValueFormatLog.ToUpper().Equals(AppDefs.SCALE_VALUE_DISPLAY_FORMAT_LOG_DEFAULT))
                        {
                            e.Graphics.DrawString(
                                this._currentScaleX.LowerValueToPlotForLogScale.ToString("0.###E+0"),
                                this._usedFontForLog,
                                this._usedBrush,
                                new Point((int)md - 5, this.Height - 15));
                        }
                        else
                        {
                            e.Graphics.DrawString(
                                this._currentScaleX.LowerValueToPlotForLogScale.ToString("0.###E+0"),
                                this._usedFontForLog,
                                this._usedBrush,
                                new Point((int)md - 5, this.Height - 15));
                        }
                    }
                }

                // These updates must come after the marker checks above, which read the previous
                // exponent and pixel of this pass.
                xValuePreviousTotal = xValueRunningTotal;
                lastXLocation = startingPixelCoordinate;

                // These are overwritten on every pass, so after the loop they hold the pixel and
                // value of the final tick.
                this._pixelCoordinateForUpperLimitX = startingPixelCoordinate;
                this._valueToBeDrawnOnCoordinateForUpperLimitX = xValueRunningTotal;

                // Vertical third Define vertical lines
                currentPoint = new Point(startingPixelCoordinate, this.Height - 15);
                e.Graphics.DrawLine(
                    new Pen(this._usedBrush),
                    currentPoint,
                    new Point(currentPoint.X, currentPoint.Y - 10));

                // The lock is held only while both collections are updated together, so a reader
                // under the same lock never sees one updated without the other.
                lock (this._xAxisCoordinateListLock)
                {
                    // A pixel key is stored only once. When the truncated step is 0, every tick
                    // falls on the same pixel and only the first value is kept. The list and the
                    // dictionary are only ever added to together, so they stay the same length.
                    if (!this._xAxisCoordinatesValueAndPixel.ContainsKey(currentPoint.X))
                    {
                        this._xAxisCoordinates.Add(currentPoint.X);
                        this._xAxisCoordinatesValueAndPixel.Add(currentPoint.X, xValueRunningTotal);
                    }
                }

                // The break comes after the tick is drawn and stored, so the tick that reaches or
                // passes the upper limit is still recorded. The step below is not taken for it.
                if (xValueRunningTotal >= valueOnScaleAtUpperLimitPixel)
                {
                    break;
                }

                // The value grows by a fixed amount on each pass, so floating point error can
                // build up over many ticks.
                xValueRunningTotal = xValueRunningTotal + onePixelEquals;

                // Since we add the pixel coordinates of X onto the upper pixel limit, we want to stop when that limit is reach, but not take 
                // the additional step
                startingPixelCoordinate += (int)numberOfPixelsBetweenDefaultSeparations;
            }

            // The lower limit pixel is the fixed left margin, whichever scale type is drawn.
            this._pixelCoordinateForLowerLimitX = LowerPixelLimit;
        }
    }
}
