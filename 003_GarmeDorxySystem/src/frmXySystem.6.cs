using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

using static ApplicatiobObjectWrapper.AppDefs;           //For AppDefs
using AppDefs = ApplicatiobObjectWrapper.AppDefs;
using ApplicationObjectWrapper;                          //For using shared objects in xml
using GarmeDor.PrimaryProjects;
using System.Security.Policy;
using GarmeDor.xySystem.UserControls;
using System.Diagnostics;

namespace GarmeDor.xySystem
{
    public partial class frmXySystem : AppGeneralForm
    {
        #region Methods
        /// <summary>
        /// Shows the point controller window, creating it when it has not been created yet or has
        /// been disposed. If it already exists, the menu call toggles it and the button call only
        /// ever shows it.
        /// </summary>
        public void StartPointController(POINTS_CONTROLLER_START_CALL_LOCATION startMode)
        {
            try
            {
                // The controller thread is started only once for the life of this form; later
                // calls only create, show or toggle the controller window.
                if (!_firstTimeStartedPointController)
                {
                    _firstTimeStartedPointController = true;
                    _pointControllerInfo = new AppPointControllerInfo();
                    _pointControllerInfo.FrmMainForm = this;
                    _pointControllerInfo.PointMovementMode = default(POINT_MOVEMENT_MODE);
                    pointControllerThread = new Thread(new ThreadStart(_pointControllerInfo.Run));
                    // Windows Forms UI and COM-based controls need a single-threaded apartment,
                    // and the state must be set before Start(), so this line has to stay between
                    // creating and starting the thread.
                    pointControllerThread.SetApartmentState(ApartmentState.STA);//NEEDED DONT TOUCH
                    pointControllerThread.Name = Guid.NewGuid().ToString();
                    // As a background thread it does not keep the process alive after the main
                    // form closes.
                    pointControllerThread.IsBackground = true;
                    pointControllerThread.Start();
                }
                //Initialize
                if (_pointController == null)
                {
                    _pointController = new frmPointController();
                    _pointController.FrmMainForm = this;
                    _pointController.BringToFront();
                    _pointController.Show();
                }
                //If disposed, create again
                else if (_pointController.IsDisposed)
                        {
                            if (_pointController.IsDisposed)
                            {
                                _pointController = new frmPointController();
                                _pointController.FrmMainForm = this;
                                _pointController.BringToFront();
                                _pointController.Show();
                            }
                }
                //If already initialized
                else
                {
                    //...toggle visibility
                    if (startMode == POINTS_CONTROLLER_START_CALL_LOCATION.CONTROLLER_BUTTON_ON_XYSYSTEMFORM)
                    {
                        _pointController.Visible = !_pointController.Visible;

                    }
                    //...or show when called from a button
                    else if (startMode == POINTS_CONTROLLER_START_CALL_LOCATION.MOUSEUP_METHOD_CONTROLLER_NEEDS_TO_BE_SEEN)
                    {
                        _pointController.Visible = true;
                    }
                    //In any case bring it to front
                    if (_pointController.Visible) { _pointController.BringToFront(); }
                }
            }
            catch (Exception ex)
            {
                // Errors are reported through AppError rather than thrown, so a failure here never
                // leaves this handler with an exception.
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_SHOW_HIDE_POINT_CONTROLLER,
                    AppDefs.ERROR_GUI_COULD_NOT_SHOW_HIDE_POINT_CONTROLLER_DETAILS,
                    ex.Message + " " + ex.StackTrace,
                    AppDefs.ERROR_GUI_COULD_NOT_SHOW_HIDE_POINT_CONTROLLER_TEXT);
                error.HandleError(true, false);
                return;
            }
        }//end of method

        /// <summary>
        /// Receives requests from the point controller. param1 is the movement mode and param2 is
        /// the step in pixels; the call is ignored unless param1 is a POINT_MOVEMENT_MODE and
        /// param2 is set.
        /// </summary>
        public void PointControllerThreadResponseReceiver(Object param1 = null,
                                                    Object param2 = null, Object param3 = null,
                                                    Object param4 = null, Object param5 = null,
                                                    Object param6 = null, Object param7 = null)
        {
            if (param1 is POINT_MOVEMENT_MODE)
            {
                if (param2 != null)
                {
                    POINT_MOVEMENT_MODE movementMode = (POINT_MOVEMENT_MODE)param1;
                    //Handle marking the region
                    if (movementMode == POINT_MOVEMENT_MODE.SELECT_POINTS)
                    {
                        _alreadyChosenAction = ACTION_SPECIFIER.EDIT_POINTS;
                        this.btnSelectRegion_Click(null, null);
                        return;
                    }
                    // The signs are in stored axis terms. Y is stored upward from the bottom, so
                    // "up" adds to Y. The flip happens later, where Y is updated with
                    // YAxisClickedAt - yMagnitudeToMove.
                    int xMagnitudeMod = 0;
                    int yMagnitudeMod = 0;
                    if (movementMode == POINT_MOVEMENT_MODE.NORTH) { xMagnitudeMod = 0; yMagnitudeMod = -1; }
                    else if (movementMode == POINT_MOVEMENT_MODE.SOUTH) { xMagnitudeMod = 0; yMagnitudeMod = 1; }
                    else if (movementMode == POINT_MOVEMENT_MODE.EAST) { xMagnitudeMod = -1; yMagnitudeMod = 0; }
                    else if (movementMode == POINT_MOVEMENT_MODE.WEST) { xMagnitudeMod = 1; yMagnitudeMod = 0; }
                    else if (movementMode == POINT_MOVEMENT_MODE.NORTH_EAST) { xMagnitudeMod = 1; yMagnitudeMod = -1; }
                    else if (movementMode == POINT_MOVEMENT_MODE.NORTH_WEST) { xMagnitudeMod = -1; yMagnitudeMod = -1; }
                    else if (movementMode == POINT_MOVEMENT_MODE.SOUTH_EAST) { xMagnitudeMod = 1; yMagnitudeMod = 1; }
                    else if (movementMode == POINT_MOVEMENT_MODE.SOUTH_WEST) { xMagnitudeMod = -1; yMagnitudeMod = 1; }
                    //Calculate magnitude
                    int magnitudeOnAxisValue = Convert.ToInt32(param2);

                    // Example: a step of 5 with LEFT_MODIFY_AXIS_X gives xMagnitudeToMove = 5 and
                    // yMagnitudeToMove = 0.
                    int xMagnitudeToMove = magnitudeOnAxisValue * xMagnitudeMod;
                    int yMagnitudeToMove = magnitudeOnAxisValue * yMagnitudeMod;
                    // The same lock guards painting and the other point-list passes, so points are
                    // never drawn half-moved.
                    lock (_lockClickedPointsForPaint)
                    {
                        foreach (AppClickedPoint clickedPoint in _clickedPoints)
                        {
                            // Only points marked in the controller move; all the others are left
                            // untouched.
                            if (clickedPoint.MarkedForController)
                            {
                                //modify the position by setting the new coordinates which have been modified by the magnitude 
                                if (clickedPoint.XAxisClickedAt + xMagnitudeToMove + 50 <=
                                            _pixelCoordinateForUpperLimitX &&
                                    clickedPoint.XAxisClickedAt + xMagnitudeToMove + 50 >=
                                            50
                                    )
                                {
                                    clickedPoint.XAxisClickedAt = clickedPoint.XAxisClickedAt + xMagnitudeToMove;
                                }
                                // Screen Y is Height - 15 - YAxisClickedAt, where 15 is the bottom
                                // offset of the X axis. Example: Height 600, Y = 100, and "up" by
                                // 5 gives Y = 105 and screen Y = 480. That is accepted if it lies
                                // between _pixelCoordinateForUpperLimitY and 585. X and Y are
                                // checked separately, so a diagonal move can move along one axis
                                // only.
                                if ((this.Height - 15 - (clickedPoint.YAxisClickedAt - yMagnitudeToMove)) <=
                                    (this.Height - 15) &&
                                    (this.Height - 15 - (clickedPoint.YAxisClickedAt - yMagnitudeToMove)) >=
                                    _pixelCoordinateForUpperLimitY
                                    )
                                {
                                    
                                    clickedPoint.YAxisClickedAt = clickedPoint.YAxisClickedAt - yMagnitudeToMove;
                                }
                                //Recalculate Scale
                                this.CalculateClickedPointXAxisBasedOnScale(clickedPoint,
                                                                new MouseEventArgs(
                                                                    MouseButtons.Left,
                                                                    1,
                                                                    (int)clickedPoint.XAxisClickedAt + 50,
                                                                    this.Height - (int)clickedPoint.YAxisClickedAt - 15,
                                                                    0));
                                this.CalculateClickedPointYAxisBasedOnScale(clickedPoint,
                                                                new MouseEventArgs(
                                                                    MouseButtons.Left,
                                                                    1,
                                                                    (int)clickedPoint.XAxisClickedAt + 50,
                                                                    this.Height - (int)clickedPoint.YAxisClickedAt - 15,
                                                                    0));
                                //Reposition draggable control
                                preventMoved = true;
                                this.RepositionDraggableControlBasedOnClickedPoint(clickedPoint);
                                preventMoved = false;
                            }
                        }
                    }//end of lock clickedPointsForPaint
                    // Invalidate only queues a repaint; DoEvents processes it at once so each
                    // nudge is drawn before the next request.
                    this.Invalidate();
                    Application.DoEvents();
                }
            }
        }//end of method

        private void btnPointsController_Click(object sender, EventArgs e)
        {
            this.StartPointController(POINTS_CONTROLLER_START_CALL_LOCATION.CONTROLLER_BUTTON_ON_XYSYSTEMFORM);
        }// End of method


        private void btnGrid_Click(object sender, EventArgs e)
        {
            // Only the flag changes here; the grid is drawn or hidden on the next paint.
            _gridOn = !_gridOn;
            this.Invalidate();
        }//End of method


        private void btnFullScreen_Click(object sender, EventArgs e)
        {
            // Fills the primary screen's working area, so the taskbar stays uncovered.
            this.Bounds = new Rectangle(0, 0, Screen.PrimaryScreen.WorkingArea.Width, Screen.PrimaryScreen.WorkingArea.Height);
            this.Invalidate();
            Application.DoEvents();Application.DoEvents();Application.DoEvents();Application.DoEvents();
            Application.DoEvents(); Application.DoEvents(); Application.DoEvents(); Application.DoEvents();
            // Marker positions depend on this.Height, so they must be recomputed after the resize
            // has been processed, which is why the message pumping comes first.
            this.ToggleDraggableControlsVisibility(this._draggableControlsOn);   
            Application.DoEvents(); Application.DoEvents(); Application.DoEvents(); Application.DoEvents();
            Application.DoEvents(); Application.DoEvents(); Application.DoEvents(); Application.DoEvents();
            this.Invalidate();
        }//End of method
        

        private void btnNormalSize_Click(object sender, EventArgs e)
        {
            // Restores the size and location kept in _normalSize and _normalLocation.
            this.Size = _normalSize;
            this.Location = _normalLocation;
            this.Invalidate();
            Application.DoEvents(); Application.DoEvents(); Application.DoEvents(); Application.DoEvents();
            Application.DoEvents(); Application.DoEvents(); Application.DoEvents(); Application.DoEvents();
            // Markers are repositioned after the resize for the same Height dependency as in full
            // screen.
            this.ToggleDraggableControlsVisibility(this._draggableControlsOn);   
            this.Invalidate();
        }//End of method

        private void frmXySystem_LocationChanged(object sender, EventArgs e)
        {
        }//end of method

        /// <summary>
        /// Saves the whole form as an image. The format is chosen from the end of the file name,
        /// and BMP is used when nothing matches.
        /// </summary>
        private void btnTakeSnapshot_Click(object sender, EventArgs e)
        {
            //a. create a save file dialog
            try
            {
                SaveFileDialog dlgSave = new SaveFileDialog();
                dlgSave.Filter = "All files(*.*)|*.*";
                dlgSave.FilterIndex = 0; dlgSave.RestoreDirectory = true;
                string tmpPath = string.Empty;
                if (dlgSave.ShowDialog() == DialogResult.OK && !dlgSave.FileName.Equals(string.Empty))
                {
                    tmpPath = dlgSave.FileName;
                    System.Drawing.Imaging.ImageFormat imgFormat = System.Drawing.Imaging.ImageFormat.Bmp;
                    // The comparison uses upper case, so "photo.jpg" and "PHOTO.JPEG" both select
                    // JPEG. The check is on the name's ending only, so the dot is not required.
                    if (tmpPath.ToUpper().EndsWith("JPG") || tmpPath.ToUpper().EndsWith("JPEG"))
                    {
                        imgFormat = System.Drawing.Imaging.ImageFormat.Jpeg;
                    }
                    else if (tmpPath.ToUpper().EndsWith("TIFF") || tmpPath.ToUpper().EndsWith("TIF"))
                    {
                        imgFormat = System.Drawing.Imaging.ImageFormat.Tiff;
                    }
                    else if (tmpPath.ToUpper().EndsWith("PNG"))
                    {
                        imgFormat = System.Drawing.Imaging.ImageFormat.Png;
                    }
                    // The bitmap covers the full form size, including the title bar and borders,
                    // not just the client area.
                    Bitmap bmp = new Bitmap(this.Width, this.Height);
                    this.DrawToBitmap(bmp, new Rectangle(0, 0, this.Width, this.Height));
                    bmp.Save(tmpPath, imgFormat);
                }//If selected a file
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_SAVE_SNAPSHOT_OF_XYSYSTEM,
                    AppDefs.ERROR_GUI_COULD_NOT_SAVE_SNAPSHOT_OF_XYSYSTEM_DETAILS,
                    ex.Message + " " + ex.StackTrace,
                    AppDefs.ERROR_GUI_COULD_NOT_SAVE_SNAPSHOT_OF_XYSYSTEM_TEXT);
                error.HandleError(true);
            }
        }//end of method



        private void trackBarOpacity_Scroll(object sender, EventArgs e)
        {
            // The track bar counts in percent, and Opacity expects 0 to 1. Example: a value of 75
            // gives 0.75.
            this.Opacity = ((double)trackBarOpacity.Value/(double) 100);
        }//end of method






        public AppUnit UnitXAxis
        {
            get { return _unitXAxis; }
            set { _unitXAxis = value; }
        }//End of property

        public AppUnit UnitYAxis
        {
            get { return _unitYAxis; }
            set { _unitYAxis = value; }
        }//End of property


        /// <summary>
        /// Same show, recreate or toggle pattern as the point controller. When initialization
        /// fails, the form's own error is reported and nothing is shown.
        /// </summary>
        private void btnPointRepresentation_Click(object sender, EventArgs e)
        {
            if (_pointViewSettings == null)
            {
                _pointViewSettings = new frmPointViewSettings();
                if (_pointViewSettings.InitializeForm(this))
                {
                    _pointViewSettings.Show();
                }
                else
                {
                    //Handle error
                    error = _pointViewSettings.error;
                    error.HandleError(true);
                    return;
                }
            }
            else if (_pointViewSettings.IsDisposed)
            {
                _pointViewSettings = new frmPointViewSettings();
                if (_pointViewSettings.InitializeForm(this))
                {
                    _pointViewSettings.Show();
                }
                else
                {
                    //Handle error
                    error = _pointViewSettings.error;
                    error.HandleError(true);
                    return;
                }
            }
            else
            {
                _pointViewSettings.Visible = !_pointViewSettings.Visible;
            }
        }//End of method




        public List<string> PointRenderTemplate
        {
            get { return _pointRenderTemplate; }
            set { _pointRenderTemplate = value; }
        }//End of property



        /// <summary>
        /// Shows or toggles the window-move helper, then places it centered under the Move button.
        /// </summary>
        private void btnMoveForm_Click(object sender, EventArgs e)
        {
            if (_moveCanvas == null)
            {
                _moveCanvas = new frmMoveWindow();
                if (_moveCanvas.InitializeForm(this))
                {
                    _moveCanvas.Show();
                }
                else
                {
                    //Handle error
                    error = _moveCanvas.error;
                    error.HandleError(true);
                    return;
                }
            }
            else if (_moveCanvas.IsDisposed)
            {
                _moveCanvas = new frmMoveWindow();
                if (_moveCanvas.InitializeForm(this))
                {
                    _moveCanvas.Show();
                }
                else
                {
                    //Handle error
                    error = _moveCanvas.error;
                    error.HandleError(true);
                    return;
                }
            }
            else
            {
                _moveCanvas.Visible = !_moveCanvas.Visible;
            }
            if (_moveCanvas.Visible)
            {
                _moveCanvas.Width = 128;
                _moveCanvas.Height = 225;
                // Button positions are relative to this form, so the form's location is added.
                // Subtracting half the width centers it: with the width of 128, x = button X +
                // form X - 64.
                _moveCanvas.Location = new Point(btnMoveForm.Location.X + this.Location.X - _moveCanvas.Width / 2, btnMoveForm.Location.Y + btnMoveForm.Height + this.Location.Y);
            }
        }//end of method


        public AppUnit MeasurementUnitScaleX
        {
            get { return _measurementUnitScaleX; }
            set { _measurementUnitScaleX = value; }
        }//End of property
        public double MeasurementUnitLowerLimitX
        {
            get { return _measurementUnitLowerLimitX; }
            set { _measurementUnitLowerLimitX = value; }
        }//End of property
        public int MeasurementUnitPixelStepX
        {
            get { return _measurementUnitPixelStepX; }
            set { _measurementUnitPixelStepX = value; }
        }//end of property

        public double SimpleValue_Scale_SplitX
        {
            get { return _simpleValue_Scale_SplitX; }
            set { _simpleValue_Scale_SplitX = value; }
        }//end of property

        public double SimpleValue_Scale_Lower_LimitX
        {
            get { return _simpleValue_Scale_Lower_LimitX; }
            set { _simpleValue_Scale_Lower_LimitX = value; }
        }//End of property

        public double SimpleValue_Scale_Upper_LimitX
        {
            get { return _simpleValue_Scale_Upper_LimitX; }
            set { _simpleValue_Scale_Upper_LimitX = value; }
        }//End of property

        public double LogScale_MinValueX
        {
            get { return _logScale_MinValueX; }
            set { _logScale_MinValueX = value; }
        }//End of property
        public double LogScale_Exponent_MinValueX
        {
            get { return _logScale_Exponent_MinValueX; }
            set { _logScale_Exponent_MinValueX = value; }
        }//End of property

        public double LogScale_Exponent_MaxValueX
        {
            get { return _logScale_Exponent_MaxValueX; }
            set { _logScale_Exponent_MaxValueX = value; }
        }//end of property


        public AppUnit MeasurementUnitScaleY
        {
            get { return _measurementUnitScaleY; }
            set { _measurementUnitScaleY = value; }
        }//End of property
        public double MeasurementUnitLowerLimitY
        {
            get { return _measurementUnitLowerLimitY; }
            set { _measurementUnitLowerLimitY = value; }
        }//End of property
        public int MeasurementUnitPixelStepY
        {
            get { return _measurementUnitPixelStepY; }
            set { _measurementUnitPixelStepY = value; }
        }//end of property

        public double SimpleValue_Scale_SplitY
        {
            get { return _simpleValue_Scale_SplitY; }
            set { _simpleValue_Scale_SplitY = value; }
        }//end of property

        public double SimpleValue_Scale_Lower_LimitY
        {
            get { return _simpleValue_Scale_Lower_LimitY; }
            set { _simpleValue_Scale_Lower_LimitY = value; }
        }//End of property

        public double SimpleValue_Scale_Upper_LimitY
        {
            get { return _simpleValue_Scale_Upper_LimitY; }
            set { _simpleValue_Scale_Upper_LimitY = value; }
        }//End of property



        public double LogScale_MinValueY
        {
            get { return _logScale_MinValueY; }
            set { _logScale_MinValueY = value; }
        }//End of property
        public double LogScale_Exponent_MinValueY
        {
            get { return _logScale_Exponent_MinValueY; }
            set { _logScale_Exponent_MinValueY = value; }
        }//End of property
        public double LogScale_Exponent_MaxValueY
        {
            get { return _logScale_Exponent_MaxValueY; }
            set { _logScale_Exponent_MaxValueY = value; }
        }//end of property

        public double LogScale_MaxValueX
        {
            get { return _logScale_MaxValueX; }
            set { _logScale_MaxValueX = value; }
        }//end of property

        public double LogScale_MaxValueY
        {
            get { return _logScale_MaxValueY; }
            set { _logScale_MaxValueY = value; }
        }//end of property




        private void btnDraggablePointControls_Click(object sender, EventArgs e)
        {
            _draggableControlsOn = !_draggableControlsOn;
            this.ToggleDraggableControlsVisibility(_draggableControlsOn);
        }//end of method


        /// <summary>
        /// Shows or hides every marker and repositions each one from its clicked point, so markers
        /// that were hidden during a resize appear at the right place.
        /// </summary>
        public void ToggleDraggableControlsVisibility(bool visible)
        {
            try
            {
                lock (_lockClickedPointsForPaint)
                {
                    foreach (GarmeDor.PrimaryProjects.ucDraggableSimple control in _draggableControls)
                    {
                        control.Visible = visible;
                        // Markers without an AppClickedPoint in Tag1 only change visibility.
                        if (control.Tag1 != null && control.Tag1 is AppClickedPoint)
                        {
                            this.RepositionDraggableControlBasedOnClickedPoint(control, (AppClickedPoint)control.Tag1);
                        }
                    }
                }
            }
            catch (Exception ex) { }
        }//end of method


        private void changeShapeToRectangleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (ctxDraggableControl.SourceControl is GarmeDor.PrimaryProjects.ucDraggableSimple)
            {
                ((ucDraggableSimple)ctxDraggableControl.SourceControl).ChangeRegionTo(AppPrimaryDefs.CHANGE_REGION_TO.REGION_RECTANGLE);
            }
        }//end of method

        private void changeShapeToEllipseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (ctxDraggableControl.SourceControl is GarmeDor.PrimaryProjects.ucDraggableSimple)
            {
                ((ucDraggableSimple)ctxDraggableControl.SourceControl).ChangeRegionTo(AppPrimaryDefs.CHANGE_REGION_TO.REGION_ELLIPSE);
            }
        }//end of method

        private void changeShapeToTriangleUpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (ctxDraggableControl.SourceControl is GarmeDor.PrimaryProjects.ucDraggableSimple)
            {
                ((ucDraggableSimple)ctxDraggableControl.SourceControl).ChangeRegionTo(AppPrimaryDefs.CHANGE_REGION_TO.REGION_TRIANGLE_UP);
            }
        }//end of method

        private void changeShapeToTriangleDownToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (ctxDraggableControl.SourceControl is GarmeDor.PrimaryProjects.ucDraggableSimple)
            {
                ((ucDraggableSimple)ctxDraggableControl.SourceControl).ChangeRegionTo(AppPrimaryDefs.CHANGE_REGION_TO.REGION_TRIANGLE_DOWN);
            }
        }//end of method

        /// <summary>
        /// Removes the right-clicked marker together with its point. Point, control and marker list
        /// are removed under the paint lock so painting never sees one without the other.
        /// </summary>
        private void removePointToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (ctxDraggableControl.SourceControl is GarmeDor.PrimaryProjects.ucDraggableSimple)
                {
                    GarmeDor.PrimaryProjects.ucDraggableSimple draggableControl = (GarmeDor.PrimaryProjects.ucDraggableSimple)ctxDraggableControl.SourceControl;
                    if (draggableControl.Tag1 != null && draggableControl.Tag1 is ApplicationObjectWrapper.AppClickedPoint)
                    {
                        ApplicationObjectWrapper.AppClickedPoint clickedPoint = (ApplicationObjectWrapper.AppClickedPoint)draggableControl.Tag1;
                        lock (_lockClickedPointsForPaint)
                        {
                            _clickedPoints.Remove(clickedPoint);
                            this.Controls.Remove(draggableControl);
                            _draggableControls.Remove(draggableControl);
                        }
                    }
                    // The point is drawn by the form's paint, so a repaint is needed to clear it.
                    this.Invalidate();
                }
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_REMOVE_POINT,
                    AppDefs.ERROR_GUI_COULD_NOT_REMOVE_POINT_DETAILS,
                    ex.Message + " " + ex.StackTrace,
                    AppDefs.ERROR_GUI_COULD_NOT_REMOVE_POINT_TEXT);
                error.HandleError(true);
            }
        }//end of method

        /// <summary>
        /// Uses the marker stored in AssociatedObject1. Points without a draggable marker there are
        /// left as they are.
        /// </summary>
        public void RepositionDraggableControlBasedOnClickedPoint(ApplicationObjectWrapper.AppClickedPoint clickedPoint)
        {
            //We're guaranteed that this object will be a draggable control
            if (clickedPoint.AssociatedObject1 != null && clickedPoint.AssociatedObject1 is GarmeDor.PrimaryProjects.ucDraggableSimple)
            {
                this.RepositionDraggableControlBasedOnClickedPoint((GarmeDor.PrimaryProjects.ucDraggableSimple)clickedPoint.AssociatedObject1, clickedPoint);
            }
        }//end of method

        /// <summary>
        /// Places the marker centered horizontally on the point and below it vertically, at
        /// _draggableControlDistanceFromPoint from the point.
        /// </summary>
        public void RepositionDraggableControlBasedOnClickedPoint(GarmeDor.PrimaryProjects.ucDraggableSimple draggableControl,
                                                                    ApplicationObjectWrapper.AppClickedPoint clickedPoint)
        {
            //Top is viceversa clickedPoint
            //Left is clickedPoint.X - draggableControl.Width/2 => Because the width changes each time, we need to use draggablecontrol.width
            draggableControl.Top = this.Height - (int)clickedPoint.YAxisClickedAt + _draggableControlDistanceFromPoint;
            // Width is read each time because the marker's size can change. Example: X = 100 and a
            // width of 10 give Left = 145, with the 50 px axis offset added.
            draggableControl.Left = (int)clickedPoint.XAxisClickedAt - draggableControl.Width / 2
                + 50; 
        }//end of method


        /// <summary>
        /// Recomputes every point's scaled values from its stored pixel position. Call this after a
        /// scale, unit or size change.
        /// </summary>
        public void CalculateClickedPointsXAndYAxisBasedOnScale()
        {
            //Lock object
            lock (_lockClickedPointsForPaint) 
            {
                foreach (ApplicationObjectWrapper.AppClickedPoint clickedPoint in _clickedPoints)
                {
                    //Calculate point clicked in system X axis
                    this.CalculateClickedPointXAxisBasedOnScale(clickedPoint,
                                                                    new MouseEventArgs(
                                                                        MouseButtons.Left,
                                                                        1,
                                                                        (int)clickedPoint.XAxisClickedAt + 50,
                                                                        this.Height - (int)clickedPoint.YAxisClickedAt - 15,
                                                                        0));
                    this.CalculateClickedPointYAxisBasedOnScale(clickedPoint, 
                                                                    new MouseEventArgs(
                                                                        MouseButtons.Left,
                                                                        1,
                                                                        (int)clickedPoint.XAxisClickedAt + 50,
                                                                        this.Height - (int)clickedPoint.YAxisClickedAt - 15,
                                                                        0));
                }//end of looping through clicked points collection
            }//end of locking object
        }//end of method

        private void frmXySystem_FormClosing(object sender, FormClosingEventArgs e)
        {
            AppLocalSettings appSettings;
            bool operationResult;
            // The shared lock keeps settings saves from several forms from writing at the same
            // time.
            lock (_frmMain.LockForSavingXYSystemSettings())
            {
                appSettings = new AppLocalSettings(this);
                operationResult = appSettings.SaveXySystemSettings();
                // A failed save does not cancel closing; the form closes anyway.
                if (!operationResult)
                {
                    int errorNumber = appSettings.error.ErrorNumber;
                }
            }//End of lock
        }//end of method

        public string Scale_Long_Name_X
        {
            get { return _scale_Long_Name_X; }
            set { _scale_Long_Name_X = value; }
        }//End of property
        public string Scale_Short_Name_X
        {
            get { return _scale_Short_Name_X; }
            set { _scale_Short_Name_X = value; }
        }//End of property
        public string Scale_Long_Name_Y
        {
            get { return _scale_Long_Name_Y; }
            set { _scale_Long_Name_Y = value; }
        }//End of property
        public string Scale_Short_Name_Y
        {
            get { return _scale_Short_Name_Y; }
            set { _scale_Short_Name_Y = value; }
        }//End of property
        public string Scale_Is_X
        {
            get { return _scale_Is_X; }
            set { _scale_Is_X = value; }
        }//End of property
        public string Scale_Is_Y
        {
            get { return _scale_Is_Y; }
            set { _scale_Is_Y = value; }
        }//End of property



        /// <summary>
        /// Finds a unit by tag, ignoring case. Units from _pathToUnitsFile are searched first, so
        /// they take precedence over default units with the same tag. Returns null when no unit is
        /// found or when reading fails; in the failure case error is set but not shown.
        /// </summary>
        public AppUnit GetUnitBasedOnTag(string unitTag)
        {
            AppUnit retAppUnit = null;
            try
            {
                List<GarmeDor.xySystem.UserControls.ucCalibratedUnit> listToReturn = null;
                listToReturn = AppGuiFunction.ReadUnitsIntoList(_pathToUnitsFile);
                if (listToReturn.Count > 0)
                {
                    //Loop through the list of defined units...
                    foreach (ucCalibratedUnit ucItem in listToReturn)
                    {
                        AppUnit appUnit = AppGuiFunction.ConstructAppUnitBasedOnUcCalibratedUnit(ucItem);
                        // Each entry is converted before its tag is compared.
                        if (appUnit.Tag.ToUpper().Equals(unitTag.ToUpper()))
                        {
                            retAppUnit = appUnit;
                            break;
                        }
                    }
                }
                //If unit cannot be found among the defined, look through the default units
                if (retAppUnit == null)
                {
                    List<AppUnit> defaultAppUnits = AppGuiFunction.GetDefaultUnits();
                    foreach (AppUnit appUnit in defaultAppUnits)
                    {
                        if (appUnit.Tag.ToUpper().Equals(unitTag.ToUpper()))
                        {
                            retAppUnit = appUnit;
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_READ_UNIT_BASED_ON_TAG,
                    AppDefs.ERROR_GUI_COULD_NOT_READ_UNIT_BASED_ON_TAG_DETAILS,
                    ex.Message + " " + ex.StackTrace,
                    AppDefs.ERROR_GUI_COULD_NOT_READ_UNIT_BASED_ON_TAG_TEXT);
                return null;
            }
            return retAppUnit;
        }//end of method


        public double Lower_Value_For_Log_Scale_To_Plot_X
        {
            get { return _lower_Value_For_Log_Scale_To_Plot_X; }
            set { _lower_Value_For_Log_Scale_To_Plot_X = value; }
        }//end of property

        public double Higher_Value_For_Log_Scale_To_Plot_X
        {
            get { return _higher_Value_For_Log_Scale_To_Plot_X; }
            set { _higher_Value_For_Log_Scale_To_Plot_X = value; }
        }//end of property
        public double Lower_Value_For_Log_Scale_To_Plot_Y
        {
            get { return _lower_Value_For_Log_Scale_To_Plot_Y; }
            set { _lower_Value_For_Log_Scale_To_Plot_Y = value; }
        }//end of property

        public double Higher_Value_For_Log_Scale_To_Plot_Y
        {
            get { return _higher_Value_For_Log_Scale_To_Plot_Y; }
            set { _higher_Value_For_Log_Scale_To_Plot_Y = value; }
        }//end of property

        public double Log_Scale_Actual_Min_Value_X
        {
            get { return _log_Scale_Actual_Min_Value_X; }
            set { _log_Scale_Actual_Min_Value_X = value; }
        }//end of property
        public double Log_Scale_Actual_Max_Value_X
        {
            get { return _log_Scale_Actual_Max_Value_X; }
            set { _log_Scale_Actual_Max_Value_X = value; }
        }//end of property
        public double Log_Scale_Actual_Min_Value_Y
        {
            get { return _log_Scale_Actual_Min_Value_Y; }
            set { _log_Scale_Actual_Min_Value_Y = value; }
        }//end of property
        public double Log_Scale_Actual_Max_Value_Y
        {
            get { return _log_Scale_Actual_Max_Value_Y; }
            set { _log_Scale_Actual_Max_Value_Y = value; }
        }//end of property

        private void applicationExitToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }//end of method

        private void closeToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            this.Close();
        }//end of method




        public AppPrimaryDefs.CHANGE_REGION_TO ShapeOfDraggableControl
        {
            get { return _shapeOfDraggableControl; }
            set { _shapeOfDraggableControl = value; }
        }//end of property

        /// <summary>
        /// Applies the shape in _shapeOfDraggableControl to every marker; set
        /// ShapeOfDraggableControl before calling this.
        /// </summary>
        public void ChangeShapeForDraggableControlsForPoints()
        {
            lock (_lockClickedPointsForPaint) 
            {
                foreach (GarmeDor.PrimaryProjects.ucDraggableSimple dragControl in _draggableControls)
                {
                    dragControl.ChangeRegionTo(_shapeOfDraggableControl);
                }//End of foreach
            }//end of lock
            this.Invalidate();
        }//End of method

        public bool DraggableControlsOn
        {
            get { return _draggableControlsOn; }
            set { _draggableControlsOn = value; }
        }//end of property

        public int MinimumPixelLengthForShowingScaleValues
        {
            get { return _minimumPixelLengthForShowingScaleValues; }
            set { _minimumPixelLengthForShowingScaleValues = value; }
        }//end of property

        public int ShowScaleValuesEveryOtherN
        {
            get { return _showScaleValuesEveryOtherN; }
            set { _showScaleValuesEveryOtherN = value; }
        }//end of property

        public int DraggableControlDistanceFromPoint
        {
            get { return _draggableControlDistanceFromPoint; }
            set { _draggableControlDistanceFromPoint = value; }
        }//end of property

        /// <summary>
        /// Replays the resize handler for every marker tied to a point so that a new distance from
        /// the point is applied.
        /// </summary>
        public void ResizeAllControlsBecauseDistanceFromPointHasChanged()
        {
            foreach (GarmeDor.PrimaryProjects.ucDraggableSimple control in _draggableControls)
            {
                if (control != null && control.Tag1 != null && control.Tag1 is ApplicationObjectWrapper.AppClickedPoint)
                {
                    ApplicationObjectWrapper.AppClickedPoint clickedPoint = (ApplicationObjectWrapper.AppClickedPoint)control.Tag1;
                    this.DraggableControl_Resize(control, new EventArgs());
                }
            }
        }//end of method


        public string ScaleValueFormat
        {
            get { return _scaleValueFormat; }
            set { _scaleValueFormat = value; }
        }//End of property

        public string ScaleValueFormatLog
        {
            get { return _scaleValueFormatLog; }
            set { _scaleValueFormatLog = value; }
        }//end of property




#endregion

        public bool LinkPointsXAxis
        {
            get { return _linkPointsXAxis; }
            set { _linkPointsXAxis = value; }
        }//end of property

    }//End of class
}//end of namespace
