using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

using GarmeDor;

using GarmeDor.PrimaryProjects;
using ApplicatiobObjectWrapper;
using ApplicationObjectWrapper;
using ApplicationGeneral;
using System.Diagnostics;


using System.Threading;
namespace GarmeDor.xySystem {
    public partial class frmXySystem : AppGeneralForm   {

        #region Helper

        public AppPointControllerInfo PointControllerInfo
        {
            get { return _pointControllerInfo; }
            set { _pointControllerInfo = value; }
        }
    
        #endregion Helper

        #region Constructor
        
        #region GUI Events
        /// <summary>
        /// Toggles the clicked-points window: it is created on first use or after it has been
        /// closed (disposed); otherwise its visibility is flipped and its data refreshed when it
        /// becomes visible.
        /// </summary>
        private void btnExportSettings_Click(object sender, EventArgs e)
        {
            AppXYSystemObjects objXySystemObjects = this.GetXYSystemObjects();
            if (_clickedPointsForm == null)
            {
                _clickedPointsForm = new frmClickedPoints();

                if (_clickedPointsForm.InitializeForm(this, objXySystemObjects))
                {
                    _clickedPointsForm.Show();
                }
                else
                {
                    this.error = _clickedPointsForm.error;
                    this.error.HandleError(true, false);
                }
            }
            else if (_clickedPointsForm.IsDisposed)
            {
                _clickedPointsForm = new frmClickedPoints();
                if (_clickedPointsForm.InitializeForm(this, objXySystemObjects))
                {
                    _clickedPointsForm.Show();
                }
                else
                {
                    this.error = _clickedPointsForm.error;
                    this.error.HandleError(true, false);
                }
            }
            else
            {
                _clickedPointsForm.Visible = !_clickedPointsForm.Visible;
                if (_clickedPointsForm.Visible)
                {
                    _clickedPointsForm.XySystemObjects = objXySystemObjects;
                    _clickedPointsForm.PopulateClickedPoints();
                    _clickedPointsForm.BringToFront();
                }
            }
        }

        private void frmXySystem_Click(object sender, EventArgs e)
        {
            
        }

        

        /// <summary>
        /// CLICKING SOMEWHERE ON THE FORM
        /// 
        /// ADDING A NEW POINT
        /// CALCULATAING THE CLICKED COORDINATE BASED ON THE CLICKED POINT
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmXySystem_MouseClick(object sender, MouseEventArgs e)
        {
            // While a region is being selected, a click must not add a point.
            if (_selectingRegion)
            {
                return;
            }

            AppClickedPoint clickedPointToAdd = new AppClickedPoint();


            clickedPointToAdd.XAxisClickedAt = e.X;
                clickedPointToAdd.YAxisClickedAt = e.Y;

            // Passes a synthetic left-button event with the same coordinates; the clicked-point
            // object built above is not used by AddNewClickedPoint.
            AddNewClickedPoint(clickedPointToAdd, new System.Windows.Forms.MouseEventArgs(System.Windows.Forms.MouseButtons.Left,
                1, e.X, e.Y, 0));

            if (_magnifierForm != null)
            {
                if (!_magnifierForm.IsDisposed)
                {
                    // Keeps the magnifier above this form after the new point has been added.
                    _magnifierForm.TopMost = true;
                }
            }

        }
        #endregion GUI Events


        /// <summary>
        /// Accepts only clicks inside the plot rectangle: right of x = 50, above the 15 px bottom
        /// margin, left of the X upper-limit pixel and below the Y upper-limit pixel. Anything
        /// outside is silently ignored.
        /// </summary>
        public void AddNewClickedPoint(AppClickedPoint clickedPointToAdd, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.X >= 50 && e.Y <= this.Height - 15
                                            && e.X <= _pixelCoordinateForUpperLimitX &&
                                                    e.Y >= _pixelCoordinateForUpperLimitY)
            {
                // Without a licence key, a second point is refused before any scale calculation is
                // done.
                if (AppCurrentContext.GetInstance().ActiveLicenseKey.Equals(String.Empty) || AppPrimaryCurrentContext.GetInstance().PrimaryA.Equals(String.Empty))
                {
                    int countOne = 0;
                    lock (_lockClickedPointsForPaint)
                    { // begin Lock  
                        countOne = _clickedPoints.Count;
                    } // end Lock  
                    if (countOne >= 1)
                    {
                        messagesForUser.Add("Trial Mode: only 1 point is allowed");
                        this.Invalidate();
                        return;
                    }
                    
                }
                AppClickedPoint newClickedPoint = new AppClickedPoint();
                
                // Stored coordinates are relative to the plot origin at (50, Height - 15), with Y
                // growing upward, so stored points survive changes to the form size.
                newClickedPoint.XAxisClickedAt = e.X - 50;
                newClickedPoint.YAxisClickedAt = this.Height - 15 - e.Y;
                this.CalculateClickedPointXAxisBasedOnScale(newClickedPoint, e);
                this.CalculateClickedPointYAxisBasedOnScale(newClickedPoint, e);

                lock (_lockClickedPointsForPaint)
                { // begin Lock                                   

                    // The count is checked again under the lock so the limit holds even if the
                    // list changed after the first check.
                    if (AppCurrentContext.GetInstance().ActiveLicenseKey.Equals(String.Empty) || AppPrimaryCurrentContext.GetInstance().PrimaryA.Equals(String.Empty))
                    {
                        int count = 0;
                        count = _clickedPoints.Count;
                        if (count >= 5)
                        {
                            messagesForUser.Add("Trial Mode: only 5 points are allowed");
                            this.Invalidate();
                            return;
                        }
                    }
                    
                    // The point and its drag handle are added under the same lock, so painting
                    // never sees a point without its control.
                    _clickedPoints.Add(newClickedPoint);

                    ucDraggableSimple newDraggableControl = new ucDraggableSimple();
                    // Point and control refer to each other (AssociatedObject1 / Tag1); undo and
                    // clear use the point side, the drag handlers use the control side.
                    newClickedPoint.AssociatedObject1 = newDraggableControl;

                    newDraggableControl.Cursor = System.Windows.Forms.Cursors.SizeAll;

                    newDraggableControl.ContextMenuStrip = this.ctxDraggableControl;

                    _draggableControls.Add(newDraggableControl);
                    newDraggableControl.Size = new System.Drawing.Size(40, 40);

                    

                    newDraggableControl.BackColor = Color.Blue;
                    newDraggableControl.Tag1 = newClickedPoint;

                    this.RepositionDraggableControlBasedOnClickedPoint(newDraggableControl,
                                                        newClickedPoint);
                    // The handle is created hidden when draggable controls are switched off, but
                    // it still exists and is still tracked.
                    newDraggableControl.Visible = _draggableControlsOn;
                    this.Controls.Add(newDraggableControl);


                    
                    // Handlers are attached only after the initial positioning, so placing the
                    // control does not trigger DraggableControl_Moved.
                    newDraggableControl.Move += new EventHandler(this.DraggableControl_Moved);
                    newDraggableControl.MouseUp += new System.Windows.Forms.MouseEventHandler(this.DraggableControl_MouseUp);
                    newDraggableControl.Resize += new EventHandler(this.DraggableControl_Resize);
                    newDraggableControl.Invalidate();
                } // end Lock  
                
                this.Invalidate();
            }
            
        }

        
        public void DraggableControl_Resize(object sender, EventArgs e)
        {
            if (sender is ucDraggableSimple)
            {
                ucDraggableSimple draggableControl = (ucDraggableSimple)sender;

                if (draggableControl.Tag1 != null && draggableControl.Tag1 is AppClickedPoint)
                {
                    AppClickedPoint clickedPoint = (AppClickedPoint)((object)(draggableControl.Tag1));

                    // Inverse of the stored coordinate: Top = Height - Y + distance, Left = X + 50
                    // - half width, so the handle centre stays over the point.
                    draggableControl.Top = 
                            this.Height - (int)(clickedPoint.YAxisClickedAt) + _draggableControlDistanceFromPoint;
                    draggableControl.Left = (int)(clickedPoint.XAxisClickedAt) - (int)(draggableControl.Width / 2) + 50;
                    
                } // end if
            } // end if
        }


        /// <summary>
        /// After a drop, clamps the point back to the plot edges: top row, right edge, left edge
        /// and bottom, in that order, repositioning the handle after each change.
        /// </summary>
        public void DraggableControl_MouseUp(object sender, MouseEventArgs e)
        {
            if (sender is ucDraggableSimple)
            {
                ucDraggableSimple draggableControl = (ucDraggableSimple)sender;

                if (draggableControl.Tag1 != null && draggableControl.Tag1 is AppClickedPoint)
                {
                    AppClickedPoint clickedPoint = (AppClickedPoint)((object)(draggableControl.Tag1));
                    
                    // Y Axis
                    if ((this.Height - clickedPoint.YAxisClickedAt - 15)
                                   <= _pixelCoordinateForUpperLimitY)
                    {
                        clickedPoint.XAxisClickedAt = (double)(draggableControl.Location.X
                                                                    + draggableControl.Width / 2 - 50);
                        clickedPoint.YAxisClickedAt =
                                (double)(this.Height
                                        - (_pixelCoordinateForUpperLimitY
                                                + _draggableControlDistanceFromPoint
                                                + 15)
                                        + _draggableControlDistanceFromPoint);
                         // Pumps pending messages, so Move events raised here can run while this
                         // handler is still active.
                         for (int iIndex = 0; iIndex < 5; iIndex++)
                         {
                             Application.DoEvents();
                         }
                         draggableControl.Top =
                             this.Height - (int)(clickedPoint.YAxisClickedAt) + _draggableControlDistanceFromPoint;
                        draggableControl.Left = (int)(clickedPoint.XAxisClickedAt)
                                                     - (int)(draggableControl.Width / 2) + 50;

                        for (int iIndex = 0; iIndex < 5; iIndex++)
                        {
                            Application.DoEvents();
                        }
                        this.Invalidate();
                    }

                    // X Axis
                    if (((clickedPoint.XAxisClickedAt)) + 50
                                >= _pixelCoordinateForUpperLimitX)
                    {
                       // Right-edge clamp; X is taken from the upper-limit pixel minus the 50 px
                       // origin.
                       clickedPoint.XAxisClickedAt = (double)(_pixelCoordinateForUpperLimitX - 50);

                       clickedPoint.YAxisClickedAt = 
                            (double) ( this.Height 
                                    - draggableControl.Location.Y + _draggableControlDistanceFromPoint);

                       for (int iIndex = 0; iIndex < 5; iIndex++)
                       {
                           Application.DoEvents();
                       }
                       draggableControl.Top = 
                            this.Height - (int)(clickedPoint.YAxisClickedAt) + _draggableControlDistanceFromPoint;
                       draggableControl.Left = (int)(clickedPoint.XAxisClickedAt) 
                                                    - (int)(draggableControl.Width / 2) + 50;

                       for (int iIndex = 0; iIndex < 5; iIndex++)
                       {
                           Application.DoEvents();
                       }
                       this.Invalidate();
                       

                    }
                    if (((clickedPoint.XAxisClickedAt))
                                <= 0)
                    {
                        // Left-edge clamp uses the lower-limit pixel minus 50 so that it matches
                        // the plot origin.
                        clickedPoint.XAxisClickedAt = (double)(_pixelCoordinateForLowerLimitX - 50);

                        clickedPoint.YAxisClickedAt =
                             (double)(this.Height
                                     - (draggableControl.Location.Y - _draggableControlDistanceFromPoint));
                        for (int iIndex = 0; iIndex < 5; iIndex++)
                        {
                            Application.DoEvents();
                        }
                        draggableControl.Top =
                             this.Height - (int)(clickedPoint.YAxisClickedAt) + _draggableControlDistanceFromPoint;
                        draggableControl.Left = (int)(clickedPoint.XAxisClickedAt)
                                                     - (int)(draggableControl.Width / 2) + 50;

                        for (int iIndex = 0; iIndex < 5; iIndex++)
                        {
                            Application.DoEvents();
                        }
                        this.Invalidate();
                    }
                    
                    // Bottom clamp: a Y at or below zero is set to the plot baseline.
                    if (((clickedPoint.YAxisClickedAt))
                                   <= 0f)
                    {
                        clickedPoint.XAxisClickedAt = (double)(draggableControl.Location.X
                                                                    + draggableControl.Width / 2 - 50);
                        clickedPoint.YAxisClickedAt = 0;
                         for (int iIndex = 0; iIndex < 5; iIndex++)
                         {
                             Application.DoEvents();
                         }
                         draggableControl.Top =
                             this.Height - (int)(clickedPoint.YAxisClickedAt) + _draggableControlDistanceFromPoint;
                        draggableControl.Left = (int)(clickedPoint.XAxisClickedAt)
                                                     - (int)(draggableControl.Width / 2) + 50;

                        for (int iIndex = 0; iIndex < 5; iIndex++)
                        {
                            Application.DoEvents();
                        }
                        this.Invalidate();
                    }
         

                } // end if
            } // end if

        }

        /// <summary>
        /// Recomputes the point from the handle's new position, snaps the handle to the integer
        /// form of that position, then recalculates the scale values.
        /// </summary>
        public void DraggableControl_Moved(object sender, EventArgs e)
        {
            // Setting Left/Top below raises Move again; this flag stops that nested call, and
            // BringAllPointsIntoView uses it for the same reason.
            if (preventMoved)
            {
                return;
            }
            if (sender is ucDraggableSimple)
            {
                ucDraggableSimple draggableControl = (ucDraggableSimple)sender;

                if (draggableControl.Tag1 != null && draggableControl.Tag1 is AppClickedPoint)
                {
                    AppClickedPoint clickedPoint = (AppClickedPoint)((object)(draggableControl.Tag1));
                    
                    // to prevent infinite loop when settings XAxisClickedAt and YAxisClickedAt
                    // and DraggableControl_Moved triggered
                    preventMoved = true;

                    clickedPoint.XAxisClickedAt = (double)(draggableControl.Location.X
                                                               + draggableControl.Width / 2 - 50);
                    clickedPoint.YAxisClickedAt = (double)(this.Height
                                                                - draggableControl.Location.Y + _draggableControlDistanceFromPoint);
                    for (int iIndex = 0; iIndex < 5; iIndex++)
                    {
                        Application.DoEvents();
                    }
                    draggableControl.Left = (int)(clickedPoint.XAxisClickedAt)
                                                    - (int)(draggableControl.Width / 2) + 50;
                    draggableControl.Top = this.Height 
                                                - (int)(clickedPoint.YAxisClickedAt) 
                                                    + _draggableControlDistanceFromPoint;

                

                    preventMoved = false;

                    // Rebuilds form pixel coordinates from the stored values (X + 50, Height - Y -
                    // 15) because the scale methods expect raw mouse positions.
                    this.CalculateClickedPointXAxisBasedOnScale(clickedPoint,
                            new System.Windows.Forms.MouseEventArgs(System.Windows.Forms.MouseButtons.Left,
                            1, (int)clickedPoint.XAxisClickedAt + 50, this.Height - (int)clickedPoint.YAxisClickedAt - 15, 0));
                    this.CalculateClickedPointYAxisBasedOnScale(clickedPoint,
                            new System.Windows.Forms.MouseEventArgs(System.Windows.Forms.MouseButtons.Left,
                            1, (int)clickedPoint.XAxisClickedAt + 50, this.Height - (int)clickedPoint.YAxisClickedAt - 15, 0));
                    
                    this.Invalidate();
                } // end if
            } // end if
            
        }

        
        /// <summary>
        /// KEY UP ON THE FORM
        /// 
        /// UNDOING THE LAST POINT WITH CTRL+Z
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmXySystem_KeyUp(object sender, KeyEventArgs e)
        {
            
            
         
            // UNDO
            try
            {
                // Ctrl+Z removes the most recently added point and its handle. With no points,
                // clickedPointToUndo stays null and the resulting exception is swallowed by the
                // catch below.
                if (e.Control && e.KeyCode == Keys.Z)
                {
                    // UNDO
                    lock (_lockClickedPointsForPaint)
                    { // begin Lock  
                        AppClickedPoint clickedPointToUndo = null;
                        if (_clickedPoints.Count > 0)
                        {
                            clickedPointToUndo = _clickedPoints[_clickedPoints.Count - 1];
                        }
                        if (clickedPointToUndo.AssociatedObject1 != null && clickedPointToUndo.AssociatedObject1 is ucDraggableSimple)
                        {
                            this.Controls.Remove((Control)(ucDraggableSimple)clickedPointToUndo.AssociatedObject1);
                            _draggableControls.Remove((ucDraggableSimple)clickedPointToUndo.AssociatedObject1);
                        }
                        _clickedPoints.Remove(clickedPointToUndo);
                    } // end Lock  
                    this.Invalidate();
                }
            }
            catch (Exception)
            {
                
            }
            
            
        }

        private void frmXySystem_Resize(object sender, EventArgs e)
        {
            
            this.lblCurrentWValue.Text = "W: " + this.Width.ToString();
            this.lblCurrentHValue.Text = "H:  " + this.Height.ToString();
               // CW and CH show the plot's pixel width and height inside the 50 px left and 15 px
               // bottom margins.
               this.lblCurrentCWValue.Text = "CW:"
                        + (_pixelCoordinateForUpperLimitX - 50).ToString();
                this.lblCurrentCHValue.Text = "CH:"
                        + (this.Height - 15 - _pixelCoordinateForUpperLimitY).ToString();

        }

        /// <summary>
        /// Maps a form pixel X to an axis value. Plot origin is pixel 50, so a point's stored
        /// XAxisClickedAt is e.X - 50; callers that only hold a stored point rebuild e.X as
        /// XAxisClickedAt + 50.
        /// </summary>
        public void CalculateClickedPointXAxisBasedOnScale(AppClickedPoint clickedPoint,
                                            MouseEventArgs e)
        {
            // NORMAL SCALE
            int keyOne = 50;
            int keyTwo = _pixelCoordinateForUpperLimitX;
            double valuesOne = _currentScaleX.LowerLimit;
            double valuesTwo = _valueToBeDrawnOnCoordinateForUpperLimitX;

            // SQR scale: instead of the whole axis, interpolate between the two neighbouring tick
            // pixels in _xAxisCoordinatesValueAndPixel whose stored values are exponents of ten.
            if (_currentScaleX.Scale == AppDefs.SCALE.LOG_SCALE_10)
            {
                bool secondKeyReached = false;

                keyOne = e.X;
                keyTwo = e.X;
                foreach (int key in this._xAxisCoordinatesValueAndPixel.Keys)
                {
                    // keyOne ends as the last key at or left of e.X; this relies on the dictionary
                    // enumerating keys in ascending order.
                    if (key <= e.X)
                    {
                        keyOne = key;
                        valuesOne = this._xAxisCoordinatesValueAndPixel[key];
                    }
                    // keyTwo is the first key at or right of e.X. When e.X sits exactly on a key
                    // both bounds equal it, which leads to the zero-width branch below.
                    if (key >= e.X && secondKeyReached == false)
                    {
                       secondKeyReached = true;
                       keyTwo = key;
                        valuesTwo = this._xAxisCoordinatesValueAndPixel[keyTwo];
                    }
                }
            } // end if

            {
                double differenceBetweenUpperAndLowerLimits =
                    valuesTwo - valuesOne;

                // SQUARE
                if (_currentScaleX.Scale == AppDefs.SCALE.LOG_SCALE_10)
                {
                    // Stored tick values are base-10 exponents, so the span is taken between the
                    // real values, e.g. exponents 1 and 2 give 100 - 10 = 90.
                    differenceBetweenUpperAndLowerLimits =
                                     Math.Pow(10, valuesTwo) - Math.Pow(10, valuesOne);
                }

                keyOne -= 50;
                keyTwo -= 50;

                if (_currentScaleX.Scale == AppDefs.SCALE.LOG_SCALE_10)
                {
                    // On SQR keyTwo becomes the pixel width of the local segment and newXValue the
                    // offset inside it, so the ratio is local to that segment.
                    keyTwo = keyTwo - keyOne;
                }

                int newXValue = e.X - 50;

                if (_currentScaleX.Scale == AppDefs.SCALE.LOG_SCALE_10)
                {
                    newXValue -= keyOne;
                }

                double Width = 0;
                double divident = 0;
                double newValueBasedOnScale = 0;

                if (keyTwo != 0)
                {
                    // Fraction of the span reached, computed as a percent and divided back by 100.
                    // Example: plot width 400, click 100 px in, span 0..200 gives 25% and an
                    // offset of 50.
                    Width = (newXValue * 100d) / keyTwo;

                    divident = ((double)Width / 100);

                    newValueBasedOnScale =
                                divident * differenceBetweenUpperAndLowerLimits;

                    if (_currentScaleX.Scale == AppDefs.SCALE.SIMPLE_VALUE || _currentScaleX.Scale == AppDefs.SCALE.MEASUREMENT_UNIT)
                    {
                        // Works out to valuesTwo at the upper edge and the upper value minus the
                        // full span at the lower edge; with span 0..200 and offset 50 the result
                        // is 50.
                        clickedPoint.XAxisClickedAtBasedOnScale =
                            -1 * (differenceBetweenUpperAndLowerLimits
                                - _valueToBeDrawnOnCoordinateForUpperLimitX
                                    - newValueBasedOnScale);
                    }
                    else if (_currentScaleX.Scale == AppDefs.SCALE.LOG_SCALE_10)
                    {
                        // For SQR the result is 10^valuesTwo minus the span plus the offset, i.e.
                        // linear interpolation between the two neighbouring real tick values.
                        clickedPoint.XAxisClickedAtBasedOnScale =
                            -1 * (differenceBetweenUpperAndLowerLimits
                                - Math.Pow(10, valuesTwo)
                                    - newValueBasedOnScale);
                    }
                }
                else
                {
                    // Zero pixel width means the click is on a tick itself, so its stored value is
                    // read directly; the indexer throws if e.X is not a key.
                    if (_currentScaleX.Scale == AppDefs.SCALE.SIMPLE_VALUE || _currentScaleX.Scale == AppDefs.SCALE.MEASUREMENT_UNIT)
                    {
                        clickedPoint.XAxisClickedAtBasedOnScale = _xAxisCoordinatesValueAndPixel[e.X];
                    }
                    else
                    {
                        clickedPoint.XAxisClickedAtBasedOnScale = Math.Pow(10, _xAxisCoordinatesValueAndPixel[e.X]);
                    }
                } // end if
        
            }
        }


        /// <summary>
        /// USED AFTER SOMEWHERE IS CLICKED AND A NEW POINT IS ADDED
        /// 
        /// CALCULATE CLICKED POINT TO Y SCALE 
        /// </summary>
        /// <param name="clickedPoint"></param>
        /// <param name="e"></param>
        public void CalculateClickedPointYAxisBasedOnScale(AppClickedPoint clickedPoint,
                                    MouseEventArgs e)
        {
            // NORMAL SCALE
            int keyOne = this.Height - 15;
            int keyTwo = _pixelCoordinateForUpperLimitY;
            double valuesOne = _currentScaleY.LowerLimit;
            double valuesTwo = _valueToBeDrawnOnCoordinateForUpperLimitY;
            
            if (_currentScaleY.Scale == AppDefs.SCALE.LOG_SCALE_10)
            {
                bool secondKeyReached = false;

                keyOne = e.Y;
                keyTwo = e.Y;
                foreach (int key in this._yAxisCoordinatesValueAndPixel.Keys)
                {
                    // Comparisons are inverted relative to X: keyOne is the nearest tick below the
                    // click (larger pixel Y), keyTwo the nearest above, again assuming ascending
                    // key order.
                    if (key >= e.Y)
                    {
                        keyOne = key;
                        valuesOne = this._yAxisCoordinatesValueAndPixel[key];
                    }
                    if (key <= e.Y && secondKeyReached == false)
                    {
                       secondKeyReached = true;
                       keyTwo = key;
                        valuesTwo = this._yAxisCoordinatesValueAndPixel[keyTwo];
                    }
                } // end 
            } // end if

            {
                double differenceBetweenUpperAndLowerLimits =
                    valuesTwo - valuesOne;

                // SQUARE
                if (_currentScaleY.Scale == AppDefs.SCALE.LOG_SCALE_10)
                {
                    differenceBetweenUpperAndLowerLimits =
                                     Math.Pow(10, valuesTwo) - Math.Pow(10, valuesOne);
                }

                // Pixel height of the plot from its bottom edge to the upper limit row; newXValue
                // here holds the click's height above the bottom.
                int pixelRange = this.Height - 15 - keyTwo;

                int newXValue = this.Height - 15 - e.Y;

                // SQUARE
                if (_currentScaleY.Scale == AppDefs.SCALE.LOG_SCALE_10)
                {
                    // SQR measures both the segment height and the click offset from the lower
                    // neighbouring tick rather than from the plot bottom.
                    pixelRange = keyOne - keyTwo;
                    newXValue = keyOne - e.Y;
                }

                double height = 0;
                double divident = 0;
                double newValueBasedOnScale = 0;

                if (pixelRange != 0)
                {
                    
                    // Example: plot 300 px tall, click 75 px above the bottom, span 0..40 gives
                    // 25% and an offset of 10.
                    height = (double)(newXValue * 100) / (double)pixelRange;
                    
                    divident = ((double)height / 100d);
                    
                    newValueBasedOnScale = 
                                divident * (double)differenceBetweenUpperAndLowerLimits;

                    if (_currentScaleY.Scale == AppDefs.SCALE.SIMPLE_VALUE || _currentScaleY.Scale == AppDefs.SCALE.MEASUREMENT_UNIT)
                    {
                        clickedPoint.YAxisClickedAtBasedOnScale =
                            -1 * (differenceBetweenUpperAndLowerLimits
                                - _valueToBeDrawnOnCoordinateForUpperLimitY
                                    - newValueBasedOnScale);
                    }
                    else if (_currentScaleY.Scale == AppDefs.SCALE.LOG_SCALE_10)
                    {
                        clickedPoint.YAxisClickedAtBasedOnScale =
                            -1 * (differenceBetweenUpperAndLowerLimits
                                - Math.Pow(10, valuesTwo)
                                    - newValueBasedOnScale);
                    }
                }
                else
                {
                    if (_currentScaleY.Scale == AppDefs.SCALE.SIMPLE_VALUE || _currentScaleY.Scale == AppDefs.SCALE.MEASUREMENT_UNIT)
                    {
                        clickedPoint.YAxisClickedAtBasedOnScale = _yAxisCoordinatesValueAndPixel[e.Y];
                    }
                    else
                    {
                        clickedPoint.YAxisClickedAtBasedOnScale = Math.Pow(10, _yAxisCoordinatesValueAndPixel[e.Y]);
                    }
                } // end if
        

            }
        }

        private void frmXySystem_ResizeEnd(object sender, EventArgs e)
        {
            
        }

        private void frmXySystem_SizeChanged(object sender, EventArgs e)
        {

        }


        private void recalculateAllPointsToolStripMenuItem_Click(object sender, EventArgs e)
        {

            try
            {
                // Locks the list object itself rather than _lockClickedPointsForPaint, which
                // BringAllPointsIntoView takes inside the loop.
                lock(_clickedPoints)
                {
                    foreach (AppClickedPoint clickedPoint in _clickedPoints)
                    {
                        // Clamps every point into the plot before it is converted, so the scale
                        // lookup sees in-range pixels.
                        this.BringAllPointsIntoView();
                        this.CalculateClickedPointXAxisBasedOnScale(clickedPoint,
                                new System.Windows.Forms.MouseEventArgs(System.Windows.Forms.MouseButtons.Left,
                                1, (int)clickedPoint.XAxisClickedAt + 50, this.Height - (int)clickedPoint.YAxisClickedAt - 15, 0));
                        this.CalculateClickedPointYAxisBasedOnScale(clickedPoint,
                                new System.Windows.Forms.MouseEventArgs(System.Windows.Forms.MouseButtons.Left,
                                1, (int)clickedPoint.XAxisClickedAt + 50, this.Height - (int)clickedPoint.YAxisClickedAt - 15, 0));
                    }
                }
                this.Invalidate();

            }
            catch (Exception exp)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_RECALCULATE_POINT_VALUES,
                                     AppDefs.ERROR_GUI_COULD_NOT_RECALCULATE_POINT_VALUES_DETAILS,
                                     exp.Message + " " + exp.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_RECALCULATE_POINT_VALUES_TEXT);
                error.HandleError(true, false);
            } // end try&catch

        }

        /// <summary>
        /// Clamps every tracked point into the plot rectangle and moves its handle to match, e.g.
        /// after the form has been shrunk.
        /// </summary>
        public void BringAllPointsIntoView()
        {
            lock (_lockClickedPointsForPaint)
            { // begin Lock    
                foreach (ucDraggableSimple draggableControl in _draggableControls)
                {
                    if (draggableControl != null && draggableControl.Tag1 != null
                                        && draggableControl.Tag1 is AppClickedPoint)
                    {
                        AppClickedPoint clickedPoint = (AppClickedPoint)((object)(draggableControl.Tag1));
                                
                        // This upper-bound test compares the origin-relative X against the
                        // absolute limit pixel, while the clamp value is limit - 50.
                        if (clickedPoint.XAxisClickedAt >
                                _pixelCoordinateForUpperLimitX)
                        {
                            clickedPoint.XAxisClickedAt = 
                                (double)(_pixelCoordinateForUpperLimitX - 50);
                        } 
                        if (clickedPoint.YAxisClickedAt >
                            (double)(this.Height - _pixelCoordinateForUpperLimitY - 15))
                        {
                            clickedPoint.YAxisClickedAt = (double)(this.Height 
                                                                        - _pixelCoordinateForUpperLimitY - 15);
                        }
                        if (clickedPoint.YAxisClickedAt < ((double)0))
                        {
                            clickedPoint.YAxisClickedAt = (double)0;
                        }
                        if (clickedPoint.XAxisClickedAt < ((double)0))
                        {
                            clickedPoint.XAxisClickedAt = (double)0;
                        }
                        // Suppresses DraggableControl_Moved while the handle is repositioned, so
                        // the clamped values are not overwritten from the control's location.
                        preventMoved = true;
                        Application.DoEvents();
                        Application.DoEvents();
                        Application.DoEvents();
                        Application.DoEvents();

                        this.RepositionDraggableControlBasedOnClickedPoint(draggableControl,
                                                        clickedPoint);
                        preventMoved = false;
                    } // end if
                } // end iteration
            } // end Lock  
            this.Invalidate();
        }

        private void repaintToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void repaintToolStripMenuItem1_Click(object sender, EventArgs e)
        {

            Invalidate();
        }

        private void clearAllPointsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            error = new AppError(AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_CLEAR_ALL_CLICKED_POINTS,
                                        AppPrimaryDefs.ERROR_TYPE_QUESTION,
                                        AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_CLEAR_ALL_CLICKED_POINTS_DETAILS,
                                        AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_CLEAR_ALL_CLICKED_POINTS_DETAILS,
                                            AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_CLEAR_ALL_CLICKED_POINTS_TEXT);
            this.error.HandleError(true, false);
            // Points are cleared only when the user confirms the question dialog.
            if (this.error.IsOkOrCancel)
            {

                
                // Removes each handle from the form and from the tracking list before the points
                // are cleared, so no orphan controls remain.
                lock (_lockClickedPointsForPaint)
                { // begin Lock  
                    foreach (AppClickedPoint clickedPoint in _clickedPoints)
                    {
                        if (clickedPoint.AssociatedObject1 != null && clickedPoint.AssociatedObject1 is ucDraggableSimple)
                        {
                            this.Controls.Remove((Control)(ucDraggableSimple)clickedPoint.AssociatedObject1);
                            _draggableControls.Remove((ucDraggableSimple)clickedPoint.AssociatedObject1);
                        } // end if
                    } // end iteration
                    _clickedPoints.Clear();
                } // end Lock  
                this.Invalidate();
            }
  
        }

        public List<AppClickedPoint> ClickedPoints
        {
            get { return _clickedPoints; }
            set { _clickedPoints = value; }
        }

        public Object LockClickedPointsForPaint
        {
            get { return _lockClickedPointsForPaint; }
            set { _lockClickedPointsForPaint = value; }
        }

        private void btnMagnifier_Click(object sender, EventArgs e)
        {
            // Same create-or-toggle pattern as the clicked-points window: rebuilt if it was never
            // made or has been disposed.
            if (_magnifierForm == null)
            {
                _magnifierForm = new frmMagnifierForm();
                if (_magnifierForm.InitializeForm())
                {
                    _magnifierForm.Show();
                }
                else
                {
                    this.error = _magnifierForm.error;
                    this.error.HandleError(true, false);
                }
            }
            else if (_magnifierForm.IsDisposed)
            {
                _magnifierForm = new frmMagnifierForm();
                if (_magnifierForm.InitializeForm())
                {
                    _magnifierForm.Show();
                }
                else
                {
                    this.error = _magnifierForm.error;
                    this.error.HandleError(true, false);
                }
            }
            else
            {
                _magnifierForm.Visible = !_magnifierForm.Visible;
            }

        }

        #region Form Events



        private void btnAllSettings_Click(object sender, EventArgs e)
        {
            try
            {
            if (_settingsWindow == null)
            {
                _settingsWindow = new frmSettings();
                _settingsWindow.Icon = this.Icon;
                if (_settingsWindow.InitializeForm(this))
                {
                    _settingsWindow.Show();
                }
                else
                {
                    this.error = _settingsWindow.error;
                    this.error.HandleError(true, false);
                    return;
                }
            }
            else if (_settingsWindow.IsDisposed)
            {
                _settingsWindow = new frmSettings();
                if (_settingsWindow.InitializeForm(this))
                {
                    _settingsWindow.Show();
                }
                else
                {
                    this.error = _settingsWindow.error;
                    this.error.HandleError(true, false);
                    return;
                }
            }
            else
            {
                _settingsWindow.Visible = !_settingsWindow.Visible;
            }
             }
            catch (Exception exp)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_HANDLE_SETTINGS_WINDOW,
                                     AppDefs.ERROR_GUI_COULD_NOT_HANDLE_SETTINGS_WINDOW_DETAILS,
                                     exp.Message + " " + exp.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_HANDLE_SETTINGS_WINDOW_TEXT);
                error.HandleError(true, false);
            } // end try&catch

        }



        #endregion Form Events

        private void btnSelectRegion_Click(object sender, EventArgs e)
        {

            AppPrimaryCurrentContext.GetInstance().ShowToolTipForControl(this.toolTip2, "Click and drag the mouse to select a rectangular region containing points!", (Control)this.btnSelectRegion, 1500);
            _selectingRegion = true;

            // Remembers whether form dragging was enabled and turns it off so the drag selects a
            // region instead.
            _draggingFormState = this.chkDragFormEnabled.Checked;
            this.chkDragFormEnabled.Checked = false;

            this.Cursor = Cursors.Hand;
            
        }
#endregion Constructor
    }

} // end namespace
