using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Text;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

using GarmeDor.PrimaryProjects;
using ApplicationGeneral;
using ApplicationObjectWrapper;
using ApplicatiobObjectWrapper;

namespace GarmeDor.xySystem
{
    public partial class frmXySystem : AppGeneralForm
    {
        /// <summary>
        /// Creates the form with built-in defaults. Settings read later in InitializeForm overwrite
        /// many of these fields, so these values only hold when no settings are found.
        /// </summary>
        public frmXySystem()
        {
            InitializeComponent();         

            // Used by the region selection in MouseUp to copy points, so it must exist before any
            // mouse event arrives.
            gui = new AppGuiFunction();

            _isDragging = false;
            _startDraggingX = 0;
            _startDraggingY = 0;

            // Fonts and brushes are created once here and reused by every paint, rather than being
            // created on each repaint.
            _usedFont = new Font("Verdana", 10);
            _usedFontClickForNewPoint = new Font("Verdana", 15);
            _usedFontUnderlined = new Font("Verdana", 10, FontStyle.Underline);
            _usedFontForLog = new Font("Verdana", 7.75f);
            _usedBrush = Brushes.Black;
            _usedBrushClickForNewPoint = new SolidBrush(Color.FromArgb(243, 243, 243));
            _usedBrushRedError = Brushes.Red;
            _brushSides = new SolidBrush(Color.FromArgb(255, 109, 163, 190));
            _usedPen = new Pen(Brushes.Blue, 1);
            _gridPen = new Pen(Brushes.Gray, 1);
            _gridPen.DashStyle = DashStyle.Dot;
            // _clickedPoints is shared with painting and with the point controller callback. Every
            // read or change must hold _lockClickedPointsForPaint.
            _clickedPoints = new List<AppClickedPoint>();
            _lockClickedPointsForPaint = new object();
            _xAxisCoordinateListLock = new object();
            _yAxisCoordinateListLock = new object();

            _xAxisCoordinates = new List<int>();
            _yAxisCoordinates = new List<int>();

            _xAxisCoordinatesValueAndPixel = new Dictionary<int, double>();
            _yAxisCoordinatesValueAndPixel = new Dictionary<int, double>();

            // The delegate is built once so the point controller thread can hand results back to
            // PointControllerThreadResponseReceiver.
            _pointControllerDelegate = new PointControllerDelegate(PointControllerThreadResponseReceiver);

            _alreadyChosenAction = ApplicatiobObjectWrapper.AppDefs.ACTION_SPECIFIER.NONE;

            // Taken before the settings are loaded, so this records the designer size. A completed
            // resize in pictureBox1_MouseUp replaces it.
            _normalSize = new Size(this.Width, this.Height);

            _unitYAxis = null;
            _unitXAxis = null;

            _pointRenderTemplate = new List<string>();

            // The value here is overwritten from AppCurrentContext further down in this
            // constructor.
            _draggableControlDistanceFromPoint = 20;

            _draggableControls = new List<ucDraggableSimple>();
            
            _measurementUnitPixelStepX = 70;
            _measurementUnitPixelStepY = 70;

            _measurementUnitLowerLimitX = 0;
            _measurementUnitLowerLimitY = 0;

            _simpleValue_Scale_SplitX = 10;
            _simpleValue_Scale_SplitY = 10;

            // The log defaults describe the same range in two forms: exponents 1 to 4, and actual
            // values 1 to 10000 (10^1 to 10^4).
            _logScale_MinValueX = 1;
            _logScale_MaxValueX = 4;

            _logScale_MinValueY = 1;
            _logScale_MaxValueY = 4;

            _log_Scale_Actual_Min_Value_X = 1;
            _log_Scale_Actual_Max_Value_X = 10000;

            _log_Scale_Actual_Min_Value_Y = 1;
            _log_Scale_Actual_Max_Value_Y = 10000;

            _logScale_Exponent_MinValueX = 1;
            _logScale_Exponent_MaxValueX = 4;

            _logScale_Exponent_MinValueY = 1;
            _logScale_Exponent_MaxValueY = 4;

            _scale_Long_Name_X = "Initial";
            _scale_Short_Name_X = "INT";

            _scale_Long_Name_Y = "Initial";
            _scale_Short_Name_Y = "INT";

            _scale_Is_X = "SIMPLE";
            _scale_Is_Y = "SIMPLE";

            // A zero lower and upper plot value means no log plot range is set. InitializeForm
            // resets any pair with lower >= upper back to 0/0.
            _lower_Value_For_Log_Scale_To_Plot_X = 0;
            _higher_Value_For_Log_Scale_To_Plot_X = 0;
            _lower_Value_For_Log_Scale_To_Plot_Y = 0;
            _higher_Value_For_Log_Scale_To_Plot_Y = 0;
            // These display options are copied once from the shared context. Later changes to the
            // context do not reach an already built form.
            _draggableControlsOn = AppCurrentContext.GetInstance().DraggableControlsOn;
            _gridOn = AppCurrentContext.GetInstance().GridOn;
            _pathToUnitsFile = System.IO.Path.Combine(AppPrimaryCurrentContext.GetInstance().WorkingFolder, "units.xml");
            _shapeOfDraggableControl = AppPrimaryDefs.CHANGE_REGION_TO.FORM;
            _minimumPixelLengthForShowingScaleValues = AppCurrentContext.GetInstance().MinimumPixelLengthForShowingScaleValues;
            _showScaleValuesEveryOtherN = AppCurrentContext.GetInstance().ShowScaleValuesEveryOtherN;
            _draggableControlDistanceFromPoint = AppCurrentContext.GetInstance().DraggableControlDistanceFromPoint;
            _scaleValueFormat = ApplicatiobObjectWrapper.AppDefs.SCALE_VALUE_DISPLAY_FORMAT_DEFAULT;
            _scaleValueFormatLog = ApplicatiobObjectWrapper.AppDefs.SCALE_VALUE_DISPLAY_FORMAT_LOG_DEFAULT;

            _linkPointsXAxis = true;
            _linkPointsYAxis = true;
            _linkPointsPreviousNext = false;
            
            _scaleValueDecimalPlaces = 3;

            messagesForUser = new List<string>();

            _controlPanel = null;            

        }

        /// <summary>
        /// Loads scale settings and the point template and records the screen DPI. Returns false
        /// and fills error when anything throws, so the caller must check the result before showing
        /// the form.
        /// </summary>
        public bool InitializeForm(frmMain frmMainParam)
        {
            try
            {
                // The DPI is read from a temporary Graphics and stored globally for other code.
                // The Graphics is disposed at once because it is needed only for these two values.
                System.Drawing.Graphics g = this.CreateGraphics();

                AppCurrentContext.GetInstance().DotsPerInchX = (decimal)g.DpiX;
                AppCurrentContext.GetInstance().DotsPerInchY = (decimal)g.DpiY;
                g.Dispose();

                _frmMain = frmMainParam;

                

                AppLocalSettings appLocalSettings = new AppLocalSettings(this);
                // When reading fails, both axes fall back to a SIMPLE scale from 0 to 1000 split
                // into 10 parts. The fields are kept in step with the AppScale objects.
                bool result = appLocalSettings.ReadXySystemSettings();
                if (!result)
                {
                    _currentScaleX = new AppScale();
                    _currentScaleX.LowerLimit = 0;
                    _currentScaleX.Scale_Split_SimpleValue = 10;
                    _currentScaleX.ShortScaleName = "INT";
                    _currentScaleX.ScaleName = "Initial";
                    _currentScaleX.UpperLimit = 1000;
                    _simpleValue_Scale_Lower_LimitX = 0;
                    _simpleValue_Scale_Upper_LimitX = 1000;
                    _simpleValue_Scale_SplitX = 10;
                    _currentScaleX.Scale = ApplicatiobObjectWrapper.AppDefs.SCALE.SIMPLE_VALUE;

                    _simpleValue_Scale_Lower_LimitY = 0;
                    _simpleValue_Scale_Upper_LimitY = 1000;
                    _simpleValue_Scale_SplitY = 10;
                    _currentScaleY = new AppScale();
                    _currentScaleY.ShortScaleName = "INT";
                    _currentScaleY.ScaleName = "Initial";
                    _currentScaleY.LowerLimit = _simpleValue_Scale_Lower_LimitY;
                    _currentScaleY.UpperLimit = _simpleValue_Scale_Upper_LimitY;
                    _currentScaleY.Scale_Split_SimpleValue = _simpleValue_Scale_SplitY;
                    _currentScaleY.Scale = ApplicatiobObjectWrapper.AppDefs.SCALE.SIMPLE_VALUE;
                }
                else
                {

                    //Simple Scale Values for X and Y will always be read in regardless.
                    //Default Scale X = SIMPLE.
                    _currentScaleX = new AppScale();
                    // On success, ReadXySystemSettings has filled the private fields, and each
                    // AppScale is built from them. Every invalid range is fixed in both the
                    // AppScale and the field, so the two never disagree.
                    _currentScaleX.LowerLimit = _simpleValue_Scale_Lower_LimitX;
                    _currentScaleX.UpperLimit = _simpleValue_Scale_Upper_LimitX;
                    _currentScaleX.Scale_Split_SimpleValue = _simpleValue_Scale_SplitX;
                    // An empty or inverted simple range, such as lower 500 and upper 500, falls
                    // back to 0..1000 with split 10.
                    if (_currentScaleX.LowerLimit >= _currentScaleX.UpperLimit)
                    {
                        _currentScaleX.LowerLimit = 0;
                        _currentScaleX.UpperLimit = 1000;
                        _currentScaleX.Scale_Split_SimpleValue = 10;

                        _simpleValue_Scale_Lower_LimitX = 0;
                        _simpleValue_Scale_Upper_LimitX = 1000;
                        _simpleValue_Scale_SplitX = 10;
                    }

                    _currentScaleX.LowerValueToPlotForLogScale = _lower_Value_For_Log_Scale_To_Plot_X;
                    _currentScaleX.UpperValueToPlotForLogScale = _higher_Value_For_Log_Scale_To_Plot_X;
                    // An invalid plot range is collapsed to 0/0, which is the same as "not set".
                    if (_currentScaleX.LowerValueToPlotForLogScale >= _currentScaleX.UpperValueToPlotForLogScale)
                    {
                        _currentScaleX.LowerValueToPlotForLogScale = 0;
                        _currentScaleX.UpperValueToPlotForLogScale = 0;

                        _lower_Value_For_Log_Scale_To_Plot_X = 0;
                        _higher_Value_For_Log_Scale_To_Plot_X = 0;
                    }

                    _currentScaleX.ShortScaleName = _scale_Short_Name_X;
                    _currentScaleX.ScaleName = _scale_Long_Name_X;
                    // Empty names fall back to INT/Initial so labels never render blank.
                    if (_currentScaleX.ShortScaleName == null || _currentScaleX.ShortScaleName == string.Empty)
                    {
                        _currentScaleX.ShortScaleName = "INT";
                        _scale_Short_Name_X = "INT";
                    }
                    if (_currentScaleX.ScaleName == null || _currentScaleX.ScaleName == string.Empty)
                    {
                        _currentScaleX.ScaleName = "Initial";
                        _scale_Long_Name_X = "Initial";
                    }

                    _currentScaleX.Pixel_Step_Measurement_Unit = _measurementUnitPixelStepX;
                    // The unit is looked up only when the control carries a non-empty Tag. Without
                    // one, UnitOfMeasurement keeps its default.
                    if (_measurementUnitScaleX != null && _measurementUnitScaleX.Tag != null
                        && !_measurementUnitScaleX.Tag.Equals(string.Empty))
                    {
                        _currentScaleX.UnitOfMeasurement = GetUnitBasedOnTag(_measurementUnitScaleX.Tag.ToString());
                    }

                    // The scale type is matched without regard to case. An unrecognized value
                    // leaves Scale at the AppScale default.
                    if (_scale_Is_X.ToUpper().Equals("SIMPLE"))
                    {
                        _currentScaleX.Scale = ApplicatiobObjectWrapper.AppDefs.SCALE.SIMPLE_VALUE;
                    }
                    else if (_scale_Is_X.ToUpper().Equals("LOG"))
                    {
                        _currentScaleX.Scale = ApplicatiobObjectWrapper.AppDefs.SCALE.LOG_SCALE_10;
                        // A LOG scale replaces the simple limits with the actual log values. Note
                        // that the fallback here is 1..4, not the constructor default of 1..10000.
                        _currentScaleX.LowerLimit = _log_Scale_Actual_Min_Value_X;
                        _currentScaleX.UpperLimit = _log_Scale_Actual_Max_Value_X;
                        if (_currentScaleX.LowerLimit >= _currentScaleX.UpperLimit)
                        {
                            _currentScaleX.LowerLimit = 1;
                            _currentScaleX.UpperLimit = 4;

                            _log_Scale_Actual_Min_Value_X = 1;
                            _log_Scale_Actual_Max_Value_X = 4;

                            _logScale_MinValueX = 1;
                            _logScale_MaxValueX = 4;

                            _logScale_Exponent_MinValueX = 1;
                            _logScale_Exponent_MaxValueX = 4;
                        }
                    }
                    else if (_scale_Is_X.ToUpper().Equals("MEASUREMENT"))
                    {
                        _currentScaleX.Scale = ApplicatiobObjectWrapper.AppDefs.SCALE.MEASUREMENT_UNIT;
                        // Only the lower limit is set for a measurement scale. The upper limit and
                        // step come from Pixel_Step_Measurement_Unit.
                        _currentScaleX.LowerLimit = _measurementUnitLowerLimitX;

                        //We can't always discern the exact upper limit of a unit.
                        //Hence we can't always discern the exact measurement step.
                    }


                    

                    //Default Scale Y = SIMPLE.
                    _currentScaleY = new AppScale();
                    // Same validation as for X above, applied to the Y axis.
                    _currentScaleY.LowerLimit = _simpleValue_Scale_Lower_LimitY;
                    _currentScaleY.UpperLimit = _simpleValue_Scale_Upper_LimitY;
                    _currentScaleY.Scale_Split_SimpleValue = _simpleValue_Scale_SplitY;
                    if (_currentScaleY.LowerLimit >= _currentScaleY.UpperLimit)
                    {
                        _currentScaleY.LowerLimit = 0;
                        _currentScaleY.UpperLimit = 1000;
                        _currentScaleY.Scale_Split_SimpleValue = 10;

                        _simpleValue_Scale_Lower_LimitY = 0;
                        _simpleValue_Scale_Upper_LimitY = 1000;
                        _simpleValue_Scale_SplitY = 10;
                    }

                    _currentScaleY.LowerValueToPlotForLogScale = _lower_Value_For_Log_Scale_To_Plot_Y;
                    _currentScaleY.UpperValueToPlotForLogScale = _higher_Value_For_Log_Scale_To_Plot_Y;
                    if (_currentScaleY.LowerValueToPlotForLogScale >= _currentScaleY.UpperValueToPlotForLogScale)
                    {
                        _currentScaleY.LowerValueToPlotForLogScale = 0;
                        _currentScaleY.UpperValueToPlotForLogScale = 0;
                        _lower_Value_For_Log_Scale_To_Plot_Y = 0;
                        _higher_Value_For_Log_Scale_To_Plot_Y = 0;
                    }

                    _currentScaleY.ShortScaleName = _scale_Short_Name_Y;
                    _currentScaleY.ScaleName = _scale_Long_Name_Y;
                    if (_currentScaleY.ShortScaleName == null || _currentScaleY.ShortScaleName == string.Empty)
                    {
                        _currentScaleY.ShortScaleName = "INT";
                        _scale_Short_Name_Y = "INT";
                    }
                    if (_currentScaleY.ScaleName == null || _currentScaleY.ScaleName == string.Empty)
                    {
                        _currentScaleY.ScaleName = "Initial";
                        _scale_Long_Name_Y = "Initial";
                    }

                    _currentScaleY.Pixel_Step_Measurement_Unit = _measurementUnitPixelStepY;
                    if (_measurementUnitScaleY != null && _measurementUnitScaleY.Tag != null
                        && !_measurementUnitScaleY.Tag.Equals(string.Empty))
                    {
                        _currentScaleY.UnitOfMeasurement = GetUnitBasedOnTag(_measurementUnitScaleY.Tag.ToString());
                    }

                    if (_scale_Is_Y.ToUpper().Equals("SIMPLE"))
                    {
                        _currentScaleY.Scale = ApplicatiobObjectWrapper.AppDefs.SCALE.SIMPLE_VALUE;
                    }
                    else if (_scale_Is_Y.ToUpper().Equals("LOG"))
                    {
                        _currentScaleY.Scale = ApplicatiobObjectWrapper.AppDefs.SCALE.LOG_SCALE_10;
                        _currentScaleY.LowerLimit = _log_Scale_Actual_Min_Value_Y;
                        _currentScaleY.UpperLimit = _log_Scale_Actual_Max_Value_Y;
                        if (_currentScaleY.LowerLimit >= _currentScaleY.UpperLimit)
                        {
                            _currentScaleY.LowerLimit = 1;
                            _currentScaleY.UpperLimit = 4;

                            _log_Scale_Actual_Min_Value_Y = 1;
                            _log_Scale_Actual_Max_Value_Y = 4;

                            _logScale_MinValueY = 1;
                            _logScale_MaxValueY = 4;

                            _logScale_Exponent_MinValueY = 1;
                            _logScale_Exponent_MaxValueY = 4;
                        }
                    }
                    else if (_scale_Is_Y.ToUpper().Equals("MEASUREMENT"))
                    {
                        _currentScaleY.Scale = ApplicatiobObjectWrapper.AppDefs.SCALE.MEASUREMENT_UNIT;
                        _currentScaleY.LowerLimit = _measurementUnitLowerLimitY;

                        //We can't always discern the exact upper limit of a unit.
                        //Hence we can't always discern the exact measurement step.
                    }
                }


                //Position of the rightmost point on the x axis.
                _pixelCoordinateForUpperLimitX = this.Width - 50;
                // The X limit depends on the form width at this moment. A later resize does not
                // update it here.
                _pixelCoordinateForUpperLimitY = 20;


                
                _selectingRegion = false;
                _selectedRegion = false;                


                string workingFolder = AppPrimaryCurrentContext.GetInstance().WorkingFolder;

                string contentPointRenderTemplate = string.Empty;
                string pathToPointRenderTemplateFile = System.IO.Path.Combine(workingFolder,
                    "pointViewTemplate.txt");
                AppFileOperations appFileOperations = new AppFileOperations();
                contentPointRenderTemplate = appFileOperations.ReadTextFile(pathToPointRenderTemplateFile);
                if (contentPointRenderTemplate != null)
                {
                    // The text is split on carriage return. Leftover line feeds and blank lines
                    // are stripped, so both CRLF and CR endings give the same template lines.
                    string[] lines = contentPointRenderTemplate.Split("\r".ToCharArray());
                    _pointRenderTemplate.Clear();

                    foreach (string line in lines)
                    {
                        string lineProcessed = line.Replace("\r", "").Replace("\n", "");

                        if (lineProcessed.Equals(string.Empty))
                        {
                            continue;
                        }

                        _pointRenderTemplate.Add(lineProcessed);
                    }
                }

                // With a missing or empty template file, each point is shown as its X and Y
                // coordinates.
                if (_pointRenderTemplate.Count == 0)
                {
                    _pointRenderTemplate.Add("COORD.X,COORD.Y");
                }
            }
            catch (Exception ex)
            {
                error = new AppError(ApplicatiobObjectWrapper.AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_XYSYSTEM_FORM,
                    ApplicatiobObjectWrapper.AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_XYSYSTEM_FORM_DETAILS,
                    ex.Message + " " + ex.StackTrace,
                    ApplicatiobObjectWrapper.AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_XYSYSTEM_FORM_TEXT);
                return false;
            }

            return true;
        }

        /// <summary>
        /// MouseDown can start a region selection and a form drag at the same time. Both use client
        /// coordinates.
        /// </summary>
        private void frmXySystem_MouseDown(object sender, MouseEventArgs e)
        {
            if (_selectingRegion)
            {
                _selectedRegion = true;
                _startRegionX = e.X;
                _startRegionY = e.Y;
            }


            if (this.chkDragFormEnabled.Checked)
            {                
                _startDraggingX = e.X;
                _startDraggingY = e.Y;
               _isDragging = true;
            }
            
        }

        /// <summary>
        /// Ends the drag. When a region was being selected, this finds the points inside it and
        /// applies the chosen action.
        /// </summary>
        private void frmXySystem_MouseUp(object sender, MouseEventArgs e)
        {
            _isDragging = false;
            // Stored so that restoring the window returns to where the user dropped it.
            _normalLocation = this.Location;

            
            if (_selectingRegion)
            {
                Outline.Hide();
                _selectingRegion = false;
                _selectedRegion = false;
                this.Cursor = Cursors.Arrow;

                // Restores the drag checkbox state saved before selection started, since selection
                // may have turned dragging off.
                chkDragFormEnabled.Checked = _draggingFormState;

                Point locationSelectedRegion = Outline.GetLocation();
                Size sizeSelectedRegion = Outline.GetSize();
                // The outline is positioned in screen coordinates, so the form position is
                // subtracted to compare it with point positions.
                Point regionStart = new Point(locationSelectedRegion.X - this.Left,
                    locationSelectedRegion.Y - this.Top);
                Size regionSize = sizeSelectedRegion;
                List<AppClickedPoint> selectedPoints = new List<AppClickedPoint>();
                List<AppClickedPoint> originalPoints = new List<AppClickedPoint>();

                lock (_lockClickedPointsForPaint)
                {
                    foreach (AppClickedPoint appClickedPoint in _clickedPoints)
                    {
                        // Point positions are axis-relative. Adding 50 and computing Height - 15 -
                        // Y converts them to client pixels, using the same offsets as the X/Y
                        // labels in MouseMove.
                        if (appClickedPoint.XAxisClickedAt + 50 >= regionStart.X &&
                            appClickedPoint.XAxisClickedAt + 50 <= regionStart.X + regionSize.Width &&
                            this.Height - 15 - appClickedPoint.YAxisClickedAt >= regionStart.Y &&
                            this.Height - 15 - appClickedPoint.YAxisClickedAt <= regionStart.Y + regionSize.Height
                            )
                        {
                            // Copies go to the export form. The originals are kept so they can be
                            // marked for the controller.
                            AppClickedPoint ca = gui.CopyClickedPoint(appClickedPoint);
                            selectedPoints.Add(ca);
                            originalPoints.Add(appClickedPoint);
                        }
                    }
                }

                if (selectedPoints.Count == 0)
                {
                    return;
                }

                ApplicatiobObjectWrapper.AppDefs.ACTION_SPECIFIER specifiedAction = ApplicatiobObjectWrapper.AppDefs.ACTION_SPECIFIER.NONE;

                // A preset action is used only once and then reset, so the next selection asks
                // again.
                if (_alreadyChosenAction == ApplicatiobObjectWrapper.AppDefs.ACTION_SPECIFIER.NONE)
                {
                    frmActionSpecifier frmActionSpecifier = new frmActionSpecifier();

                    if (frmActionSpecifier.InitializeForm())
                    {
                        frmActionSpecifier.ShowDialog();
                        specifiedAction = frmActionSpecifier.SpecifiedAction;
                    }
                    else
                    {
                        // An ErrorNumber of 0 means initialization failed without an error to
                        // report, so nothing is shown.
                        if (frmActionSpecifier.error.ErrorNumber != 0)
                        {
                            frmActionSpecifier.error.HandleError(true, false);
                        }
                        return;
                    }
                }
                else
                {
                    specifiedAction = _alreadyChosenAction;
                    _alreadyChosenAction = ApplicatiobObjectWrapper.AppDefs.ACTION_SPECIFIER.NONE;
                }

                if (specifiedAction == ApplicatiobObjectWrapper.AppDefs.ACTION_SPECIFIER.EXPORT_POINT)
                {
                    if (_clickedPointsForm == null)
                    {
                        _clickedPointsForm = new frmClickedPoints();

                        if (_clickedPointsForm.InitializeForm(this, GetXYSystemObjects()))
                        {
                            _clickedPointsForm.ExportOnlyTheseClickedPoints(selectedPoints);

                            _clickedPointsForm.Show();
                        }
                        else
                        {
                            this.error = _clickedPointsForm.error;
                            this.error.HandleError(true, false);
                            return;
                        }
                    }
                    else
                    {
                        if (_clickedPointsForm.IsDisposed)
                        {
                            _clickedPointsForm = new frmClickedPoints();

                            if (_clickedPointsForm.InitializeForm(this, GetXYSystemObjects()))
                            {
                                _clickedPointsForm.ExportOnlyTheseClickedPoints(selectedPoints);

                                _clickedPointsForm.Show();
                            }
                            else
                            {
                                this.error = _clickedPointsForm.error;
                                this.error.HandleError(true, false);
                                return;
                            }
                        }
                        else
                        {
                            // An existing export form is toggled. Points are only passed to it
                            // when this toggle makes it visible.
                            _clickedPointsForm.Visible = !_clickedPointsForm.Visible;
                            if (_clickedPointsForm.Visible)
                            {
                                _clickedPointsForm.ExportOnlyTheseClickedPoints(selectedPoints);
                            }
                        }
                    }
                }
                else if (specifiedAction == ApplicatiobObjectWrapper.AppDefs.ACTION_SPECIFIER.REMOVE_POINTS)
                {
                    lock (_lockClickedPointsForPaint)
                    {
                        List<AppClickedPoint> discoveredIdentities = new List<AppClickedPoint>();
                        // Matching is done by clicked coordinates, so every point at the same
                        // position as a selected one is removed, duplicates included. Removal
                        // happens after the scan so the list is not changed while it is being
                        // enumerated.
                        foreach (AppClickedPoint ca in selectedPoints)
                        {
                            foreach (AppClickedPoint appClickedPoint in _clickedPoints)
                            {
                                if (ca.XAxisClickedAt == appClickedPoint.XAxisClickedAt
                                    && ca.YAxisClickedAt == appClickedPoint.YAxisClickedAt
                                    )
                                {
                                    discoveredIdentities.Add(appClickedPoint);
                                }
                            }
                        }



                        if (discoveredIdentities.Count > 0)
                        {
                            foreach (AppClickedPoint discoveredIdentity in discoveredIdentities)
                            {
                                if (discoveredIdentity.AssociatedObject1 != null
                                    && discoveredIdentity.AssociatedObject1 is ucDraggableSimple)
                                {
                                    // The point's draggable label is removed from the form and
                                    // from the tracking list, so it is neither drawn nor
                                    // repositioned later.
                                    this.Controls.Remove((ucDraggableSimple)discoveredIdentity.AssociatedObject1);
                                    _draggableControls.Remove((ucDraggableSimple)discoveredIdentity.AssociatedObject1);
                                }
                                _clickedPoints.Remove(discoveredIdentity);
                            }
                        }
                    }

                    this.Invalidate();
                }
                else if (specifiedAction == ApplicatiobObjectWrapper.AppDefs.ACTION_SPECIFIER.EDIT_POINTS)
                {
                    // Every controller mark is cleared under the lock, then only the selected
                    // originals are marked.
                    StartPointController(ApplicatiobObjectWrapper.AppDefs.POINTS_CONTROLLER_START_CALL_LOCATION.MOUSEUP_METHOD_CONTROLLER_NEEDS_TO_BE_SEEN);

                    lock (_lockClickedPointsForPaint)
                    {
                        foreach (AppClickedPoint cp in _clickedPoints)
                        {
                            cp.MarkedForController = false;
                        }
                    }

                    foreach (AppClickedPoint cp in originalPoints)
                    {
                        cp.MarkedForController = true;
                    }
                }

                Outline.Hide();
            }
        }

        private void frmXySystem_MouseMove(object sender, MouseEventArgs e)
        {
            _lastMouseX = e.X;
            _lastMouseY = e.Y;

            if (_selectingRegion)
            {
                // The Graphics is created and disposed without being used. The outline window does
                // the drawing.
                Graphics g = this.CreateGraphics();
                if (_selectedRegion)
                {
                    // Width and height are absolute values, but the origin stays at the start
                    // point. Dragging up or left therefore draws the box offset from the cursor.
                    Outline.Show(new Point(this.Left + _startRegionX, this.Top + _startRegionY),
                        new Size(Math.Abs(_lastMouseX - _startRegionX),
                            Math.Abs(_lastMouseY - _startRegionY)));
                }
                g.Dispose();
            }

            // Shows the axis coordinates: 50 pixels of left margin and 15 pixels of bottom margin,
            // with Y flipped so it grows upward.
            lblCurrentXValue.Text = "X: " + (e.X - 50).ToString();
            lblCurrentYValue.Text = "Y: " + (this.Height - 15 - e.Y).ToString();

            int cursorXAdj;
            int cursorYAdj;
            if (_isDragging)
            {
                // The form is moved so that the grab offset recorded in MouseDown stays under the
                // cursor.
                cursorXAdj = e.X + this.Left;
                cursorYAdj = e.Y + this.Top;

                this.Top = cursorYAdj - _startDraggingY;
                this.Left = cursorXAdj - _startDraggingX;
                
            }

            if (_magnifierForm != null && !_magnifierForm.IsDisposed)
            {
                // The magnifier expects screen coordinates, so the form position is added.
                _magnifierForm.MouseActivity(null, new MouseEventArgs(e.Button, e.Clicks, e.X + this.Left,
                    e.Y + this.Top, e.Delta));
            }
        }

        private void pictureBox1_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
            {
                return;
            }
            // Starts a resize from the grip. The outline previews the new size until MouseUp
            // applies it.
            startResizePoint = new Point(e.X, e.Y);
            startResizeSize = this.Size;
            Point armLocation = this.PointToScreen(this.Location);
            Outline.Show(new Point(armLocation.X - this.Location.X - 1,
                this.PointToScreen(this.Location).Y - this.Location.Y - 1), this.Size);
        }

        private void pictureBox1_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
            {
                return;
            }

            // e.X and e.Y are relative to the grip, so the difference from the start point is the
            // size change. Both dimensions are clamped to at least 30 pixels.
            int width = this.Width + e.X - startResizePoint.X;
            int height = this.Height + e.Y - startResizePoint.Y;
            if (width < 30)
            {
                width = 30;
            }
            if (height < 30)
            {
                height = 30;
            }
            this.Size = new Size(width, height);
            _normalSize = new Size(width, height);
            _normalLocation = this.Location;

            Outline.Hide();

            // Draggable controls are shown or hidden again after the resize, based on the current
            // setting.
            ToggleDraggableControlsVisibility(_draggableControlsOn);
        }

        private void pictureBox1_MouseMove(object sender, MouseEventArgs e)
        {
            Outline.Resize(new Size(startResizeSize.Width + e.X - startResizePoint.X,
                startResizeSize.Height + e.Y - startResizePoint.Y));
            this.Invalidate();
        }

        private void frmXySystem_Load(object sender, EventArgs e)
        {
        }
    }
}
