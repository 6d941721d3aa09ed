/*
 * Runs a plotting window in which each left click inside a framed plot area records a point as
 * pixel offsets from the plot origin (50 pixels from the left edge, 15 above the bottom) plus the
 * values read off the current X and Y scales. Each paint draws the margins and then the axis
 * renderer for the simple, log or measurement-unit scale. That renderer refills the tick
 * dictionaries and the upper-limit pixel and value, which the click-to-value conversions read
 * afterwards. Points and their draggable handles are shared with helper windows and a controller
 * thread under one lock object. InitializeForm must run before painting, so that both scales
 * exist.
 */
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
using System.Runtime;
using System.Drawing.Imaging;
using GarmeDor;
using System.Diagnostics;
using System.Threading;
using System.Linq;
using static ApplicatiobObjectWrapper.AppDefs;
using AppDefs = ApplicatiobObjectWrapper.AppDefs;
using System.Security.Policy;
using GarmeDor.xySystem.UserControls;
using Xml = System.Xml;
using System.IO;

namespace GarmeDor.xySystem
{
    public partial class frmXySystem : AppGeneralForm
    {
        /// <summary>
        /// Gives every field a working default so that the paint handler and the helper windows
        /// find no unset collections or pens. The scales themselves are not built here:
        /// _currentScaleX and _currentScaleY stay null until InitializeForm runs, and the paint
        /// handler skips each axis while its scale is null. The values taken from the
        /// AppCurrentContext singleton are read once, here, so later changes to the context do not
        /// reach an already constructed form through this constructor.
        /// </summary>
        public frmXySystem()
        {
            InitializeComponent();         

            // Helper used later to copy clicked points for region selection and to fill the
            // per-point template text with parameter values during paint.
            gui = new AppGuiFunction();

            _isDragging = false;
            _startDraggingX = 0;
            _startDraggingY = 0;

            // Fonts, brushes and pens are created once here and reused by every paint, rather than
            // being created on each repaint.
            _usedFont = new Font("Verdana", 10);
            _usedFontClickForNewPoint = new Font("Verdana", 15);
            _usedFontUnderlined = new Font("Verdana", 10, FontStyle.Underline);
            _usedFontForLog = new Font("Verdana", 7.75f);
            _usedBrush = Brushes.Black;
            // Very light gray brush for the large hint text drawn while the point list is empty.
            _usedBrushClickForNewPoint = new SolidBrush(Color.FromArgb(243, 243, 243));
            _usedBrushRedError = Brushes.Red;
            // Opaque blue-gray brush for the four margin strips that frame the plot area in the
            // paint handler.
            _brushSides = new SolidBrush(Color.FromArgb(255, 109, 163, 190));
            _usedPen = new Pen(Brushes.Blue, 1);
            _gridPen = new Pen(Brushes.Gray, 1);
            // Tick marks on both axes are drawn with this black pen, while clicked points and
            // log-scale markers use the blue _usedPen.
            _tickPen = new Pen(_usedBrush);
            _gridPen.DashStyle = DashStyle.Dot;
            _clickedPoints = new List<AppClickedPoint>();
            // _lockClickedPointsForPaint guards both _clickedPoints and _draggableControls in
            // every handler of this form that walks or changes them, including paint. The two axis
            // locks guard the tick lists and dictionaries that the renderers rebuild on each
            // paint.
            _lockClickedPointsForPaint = new object();
            _xAxisCoordinateListLock = new object();
            _yAxisCoordinateListLock = new object();

            // Pixel positions of the ticks drawn on each axis during the latest paint, in the
            // order the renderer reached them: left to right for X, bottom to top for Y.
            _xAxisCoordinates = new List<int>();
            _yAxisCoordinates = new List<int>();

            // Maps each tick's pixel coordinate (a form X for the X axis, a form Y for the Y axis)
            // to the scale value drawn there. On a log scale the stored value is the exponent of
            // ten. The click conversions use these entries to find the two neighbouring ticks
            // around a click.
            _xAxisCoordinatesValueAndPixel = new Dictionary<int, double>();
            _yAxisCoordinatesValueAndPixel = new Dictionary<int, double>();

            // Wraps PointControllerThreadResponseReceiver in the seven-argument delegate type
            // declared at the end of the class, so the receiver can be passed around as a
            // delegate.
            _pointControllerDelegate = new PointControllerDelegate(PointControllerThreadResponseReceiver);

            // NONE makes the end of a region selection ask the user what to do with the selected
            // points. The point controller sets EDIT_POINTS here before starting a selection, and
            // the selection then uses it once and resets it.
            _alreadyChosenAction = ApplicatiobObjectWrapper.AppDefs.ACTION_SPECIFIER.NONE;

            // Captured from the designer size. btnNormalSize_Click restores this size, and the
            // resize grip overwrites it with each new size the user chooses.
            _normalSize = new Size(this.Width, this.Height);

            _unitYAxis = null;
            _unitXAxis = null;

            _pointRenderTemplate = new List<string>();

            // This 20 is overwritten below by the value from AppCurrentContext, so it matters only
            // if that read is removed.
            _draggableControlDistanceFromPoint = 20;

            _draggableControls = new List<ucDraggableSimple>();
            
            // Default number of pixels between ticks on a measurement-unit axis. InitializeForm
            // copies it into the scale's Pixel_Step_Measurement_Unit.
            _measurementUnitPixelStepX = 70;
            _measurementUnitPixelStepY = 70;

            _measurementUnitLowerLimitX = 0;
            _measurementUnitLowerLimitY = 0;

            _simpleValue_Scale_SplitX = 10;
            _simpleValue_Scale_SplitY = 10;

            // Log-scale defaults expressed as exponents of ten. 1 and 4 make the axis run from
            // 10^1 to 10^4, which InitializeForm also uses as the fallback when a stored log range
            // is empty or reversed.
            _logScale_MinValueX = 1;
            _logScale_MaxValueX = 4;

            _logScale_MinValueY = 1;
            _logScale_MaxValueY = 4;

            // Stored lower and upper bounds for the log axis. When the X or Y scale kind is LOG,
            // InitializeForm copies these straight into the scale's LowerLimit and UpperLimit.
            _log_Scale_Actual_Min_Value_X = 1;
            _log_Scale_Actual_Max_Value_X = 10000;

            _log_Scale_Actual_Min_Value_Y = 1;
            _log_Scale_Actual_Max_Value_Y = 10000;

            _logScale_Exponent_MinValueX = 1;
            _logScale_Exponent_MaxValueX = 4;

            _logScale_Exponent_MinValueY = 1;
            _logScale_Exponent_MaxValueY = 4;

            // Default long and short scale names. They are drawn next to each axis and restored
            // whenever a stored name is null or empty.
            _scale_Long_Name_X = "Initial";
            _scale_Short_Name_X = "INT";

            _scale_Long_Name_Y = "Initial";
            _scale_Short_Name_Y = "INT";

            // Scale kind as text. InitializeForm compares it, ignoring case, against SIMPLE, LOG
            // and MEASUREMENT.
            _scale_Is_X = "SIMPLE";
            _scale_Is_Y = "SIMPLE";

            // Real values to mark on a log axis. 0 for both means no marker: the renderer marks a
            // value only when it lies strictly above ten to the power of the previous tick's
            // exponent, which is always positive.
            _lower_Value_For_Log_Scale_To_Plot_X = 0;
            _higher_Value_For_Log_Scale_To_Plot_X = 0;
            _lower_Value_For_Log_Scale_To_Plot_Y = 0;
            _higher_Value_For_Log_Scale_To_Plot_Y = 0;
            // Display options taken from the shared context: whether point handles are shown,
            // whether the grid is drawn, the minimum tick spacing for labelling every tick, the
            // stride for labelling every Nth tick otherwise, and the handle's distance below its
            // point.
            _draggableControlsOn = AppCurrentContext.GetInstance().DraggableControlsOn;
            _gridOn = AppCurrentContext.GetInstance().GridOn;
            // File of user-calibrated units in the working folder. GetUnitBasedOnTag searches it
            // before falling back to the built-in units.
            _pathToUnitsFile = System.IO.Path.Combine(AppPrimaryCurrentContext.GetInstance().WorkingFolder, "units.xml");
            _shapeOfDraggableControl = AppPrimaryDefs.CHANGE_REGION_TO.FORM;
            _minimumPixelLengthForShowingScaleValues = AppCurrentContext.GetInstance().MinimumPixelLengthForShowingScaleValues;
            _showScaleValuesEveryOtherN = AppCurrentContext.GetInstance().ShowScaleValuesEveryOtherN;
            _draggableControlDistanceFromPoint = AppCurrentContext.GetInstance().DraggableControlDistanceFromPoint;
            // Format names for tick labels. A value matching none of the known format constants is
            // used directly as a string.Format pattern, and a failing pattern draws a red "??" on
            // the simple and measurement axes.
            _scaleValueFormat = ApplicatiobObjectWrapper.AppDefs.SCALE_VALUE_DISPLAY_FORMAT_DEFAULT;
            _scaleValueFormatLog = ApplicatiobObjectWrapper.AppDefs.SCALE_VALUE_DISPLAY_FORMAT_LOG_DEFAULT;

            // By default each point gets a line down to the X axis and a line left to the Y axis,
            // with no line joining consecutive points.
            _linkPointsXAxis = true;
            _linkPointsYAxis = true;
            _linkPointsPreviousNext = false;
            
            // Number of decimals kept by AppMathOperations.RemoveTrailingDecimals when tick values
            // are drawn with the default or E formats.
            _scaleValueDecimalPlaces = 3;

            // Queue of one-shot messages. The paint handler draws every queued message once and
            // then removes them, so a message added here shows only until the next repaint.
            messagesForUser = new List<string>();

            _controlPanel = null;            

        }

        /// <summary>
        /// Builds both axis scales from saved settings or from defaults, reads the per-point text
        /// template, and records the screen DPI in the shared context. Any exception is stored in
        /// error and the method returns false, so the caller must check the result before showing
        /// the form.
        /// </summary>
        public bool InitializeForm(frmMain frmMainParam)
        {
            try
            {
                // The DPI is read through a temporary Graphics of this form and stored in the
                // shared context, and that Graphics is disposed at once.
                System.Drawing.Graphics g = this.CreateGraphics();

                AppCurrentContext.GetInstance().DotsPerInchX = (decimal)g.DpiX;
                AppCurrentContext.GetInstance().DotsPerInchY = (decimal)g.DpiY;
                g.Dispose();

                _frmMain = frmMainParam;

                

                // The settings reader receives this form. When it reports failure, both axes fall
                // back to a simple 0..1000 scale with 10 splits. The else branch builds the scales
                // from the form's current fields instead.
                AppLocalSettings appLocalSettings = new AppLocalSettings(this);
                bool result = appLocalSettings.ReadXySystemSettings();
                if (!result)
                {
                    // Fallback X scale: simple values 0 to 1000 split into 10 ticks of 100. The
                    // matching _simpleValue fields are set as well, so the properties and the
                    // scale agree.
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
                    // With only the constructor defaults, both simple limits are still 0, so the
                    // check below resets the X scale to 0..1000 with 10 splits.
                    _currentScaleX.LowerLimit = _simpleValue_Scale_Lower_LimitX;
                    _currentScaleX.UpperLimit = _simpleValue_Scale_Upper_LimitX;
                    _currentScaleX.Scale_Split_SimpleValue = _simpleValue_Scale_SplitX;
                    // The renderers divide the value range into steps and walk upward until they
                    // reach the upper value, so the lower limit must stay strictly below the upper
                    // one. An equal or reversed pair is replaced by 0..1000.
                    if (_currentScaleX.LowerLimit >= _currentScaleX.UpperLimit)
                    {
                        _currentScaleX.LowerLimit = 0;
                        _currentScaleX.UpperLimit = 1000;
                        _currentScaleX.Scale_Split_SimpleValue = 10;

                        _simpleValue_Scale_Lower_LimitX = 0;
                        _simpleValue_Scale_Upper_LimitX = 1000;
                        _simpleValue_Scale_SplitX = 10;
                    }

                    // Real values to be marked on a log X axis. An empty or reversed pair becomes
                    // 0 and 0, which the renderer never marks.
                    _currentScaleX.LowerValueToPlotForLogScale = _lower_Value_For_Log_Scale_To_Plot_X;
                    _currentScaleX.UpperValueToPlotForLogScale = _higher_Value_For_Log_Scale_To_Plot_X;
                    if (_currentScaleX.LowerValueToPlotForLogScale >= _currentScaleX.UpperValueToPlotForLogScale)
                    {
                        _currentScaleX.LowerValueToPlotForLogScale = 0;
                        _currentScaleX.UpperValueToPlotForLogScale = 0;

                        _lower_Value_For_Log_Scale_To_Plot_X = 0;
                        _higher_Value_For_Log_Scale_To_Plot_X = 0;
                    }

                    // Blank names are replaced by INT and Initial both on the scale and in the
                    // backing fields, so a later settings save writes the replacements.
                    _currentScaleX.ShortScaleName = _scale_Short_Name_X;
                    _currentScaleX.ScaleName = _scale_Long_Name_X;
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

                    // Pixel distance between ticks when the X axis uses a measurement unit. The
                    // default is 70.
                    _currentScaleX.Pixel_Step_Measurement_Unit = _measurementUnitPixelStepX;
                    // A measurement unit is looked up by its tag, first in the units file and then
                    // among the built-in units. GetUnitBasedOnTag returns null when nothing
                    // matches or when reading fails, which leaves the measurement renderer drawing
                    // only its first tick.
                    if (_measurementUnitScaleX != null && _measurementUnitScaleX.Tag != null
                        && !_measurementUnitScaleX.Tag.Equals(string.Empty))
                    {
                        _currentScaleX.UnitOfMeasurement = GetUnitBasedOnTag(_measurementUnitScaleX.Tag.ToString());
                    }

                    // The scale kind text decides the renderer used on each paint. A string other
                    // than SIMPLE, LOG or MEASUREMENT (in any case) leaves Scale unassigned here.
                    if (_scale_Is_X.ToUpper().Equals("SIMPLE"))
                    {
                        _currentScaleX.Scale = ApplicatiobObjectWrapper.AppDefs.SCALE.SIMPLE_VALUE;
                    }
                    else if (_scale_Is_X.ToUpper().Equals("LOG"))
                    {
                        _currentScaleX.Scale = ApplicatiobObjectWrapper.AppDefs.SCALE.LOG_SCALE_10;
                        // On the log scale the limits are exponents of ten, and they replace the
                        // simple limits set above. An empty or reversed pair becomes 1..4 in all
                        // four related field pairs, so the X settings stay consistent with each
                        // other.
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
                        // Only the lower value is known for a measurement-unit axis. The renderer
                        // derives every later tick value from the unit's length per pixel and the
                        // pixel step, and it stops at the window edge.
                        _currentScaleX.Scale = ApplicatiobObjectWrapper.AppDefs.SCALE.MEASUREMENT_UNIT;
                        _currentScaleX.LowerLimit = _measurementUnitLowerLimitX;

                        //We can't always discern the exact upper limit of a unit.
                        //Hence we can't always discern the exact measurement step.
                    }


                    

                    //Default Scale Y = SIMPLE.
                    _currentScaleY = new AppScale();
                    // The Y scale is built with exactly the same rules as the X scale, using the Y
                    // fields and the same fallbacks.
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
                // Provisional top boundary of the plot area, in form pixels. The first paint
                // replaces it, and until then clicks and the point controller use 20.
                _pixelCoordinateForUpperLimitY = 20;


                
                // Region selection starts switched off. btnSelectRegion_Click arms it, and the
                // mouse-down and mouse-up handlers complete it.
                _selectingRegion = false;
                _selectedRegion = false;                


                string workingFolder = AppPrimaryCurrentContext.GetInstance().WorkingFolder;

                string contentPointRenderTemplate = string.Empty;
                // pointViewTemplate.txt in the working folder holds one template line per text
                // line drawn under each point. The paint handler passes each line through
                // gui.ReplaceParametersInText.
                string pathToPointRenderTemplateFile = System.IO.Path.Combine(workingFolder,
                    "pointViewTemplate.txt");
                AppFileOperations appFileOperations = new AppFileOperations();
                contentPointRenderTemplate = appFileOperations.ReadTextFile(pathToPointRenderTemplateFile);
                // A null result from ReadTextFile leaves the template list empty, and the default
                // below then applies.
                if (contentPointRenderTemplate != null)
                {
                    // After splitting on carriage returns, any remaining line-feed characters are
                    // stripped and empty lines are dropped.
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

                // With no usable template, each point shows its own coordinates through the
                // COORD.X and COORD.Y parameters.
                if (_pointRenderTemplate.Count == 0)
                {
                    _pointRenderTemplate.Add("COORD.X,COORD.Y");
                }
            }
            catch (Exception ex)
            {
                // The exception message and stack trace go into the error details. The caller
                // reads error after a false result.
                error = new AppError(ApplicatiobObjectWrapper.AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_XYSYSTEM_FORM,
                    ApplicatiobObjectWrapper.AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_XYSYSTEM_FORM_DETAILS,
                    ex.Message + " " + ex.StackTrace,
                    ApplicatiobObjectWrapper.AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_XYSYSTEM_FORM_TEXT);
                return false;
            }

            return true;
        }

        /// <summary>
        /// A press either anchors a region selection or starts dragging the whole window, depending
        /// on the selection mode and the drag checkbox. Selection mode clears that checkbox, so the
        /// two do not start together.
        /// </summary>
        private void frmXySystem_MouseDown(object sender, MouseEventArgs e)
        {
            if (_selectingRegion)
            {
                // _selectedRegion marks that the drag has really begun, so mouse moves start
                // showing the outline from this anchor in form coordinates.
                _selectedRegion = true;
                _startRegionX = e.X;
                _startRegionY = e.Y;
            }


            if (this.chkDragFormEnabled.Checked)
            {                
                // The grab offset inside the window, which the mouse-move handler subtracts from
                // the screen cursor position to place the window.
                _startDraggingX = e.X;
                _startDraggingY = e.Y;
               _isDragging = true;
            }
            
        }

        /// <summary>
        /// Ends a window drag, and when a region selection is active, collects the points inside
        /// the outlined rectangle and applies the chosen action: export, remove or edit through the
        /// point controller.
        /// </summary>
        private void frmXySystem_MouseUp(object sender, MouseEventArgs e)
        {
            _isDragging = false;
            // The location after any drag is remembered, so btnNormalSize_Click can restore both
            // this size and this location.
            _normalLocation = this.Location;

            
            if (_selectingRegion)
            {
                Outline.Hide();
                _selectingRegion = false;
                _selectedRegion = false;
                this.Cursor = Cursors.Arrow;

                // Restores the drag checkbox state that btnSelectRegion_Click saved and cleared
                // when selection started.
                chkDragFormEnabled.Checked = _draggingFormState;

                Point locationSelectedRegion = Outline.GetLocation();
                Size sizeSelectedRegion = Outline.GetSize();
                // The outline was placed at this.Left plus the anchor and this.Top plus the
                // anchor, so subtracting Left and Top brings the rectangle back to the form
                // coordinates used for points.
                Point regionStart = new Point(locationSelectedRegion.X - this.Left,
                    locationSelectedRegion.Y - this.Top);
                Size regionSize = sizeSelectedRegion;
                List<AppClickedPoint> selectedPoints = new List<AppClickedPoint>();
                List<AppClickedPoint> originalPoints = new List<AppClickedPoint>();

                // Points are compared in form pixels, found by adding the 50-pixel left margin to
                // X and measuring Y up from Height - 15. Copies feed the export, and the stored
                // originals are what the edit action marks.
                lock (_lockClickedPointsForPaint)
                {
                    foreach (AppClickedPoint appClickedPoint in _clickedPoints)
                    {
                        // Bounds are inclusive. With Height 600, a point at X 100 and Y 200 sits
                        // at form pixel (150, 385) and is selected by any rectangle that covers
                        // that pixel.
                        if (appClickedPoint.XAxisClickedAt + 50 >= regionStart.X &&
                            appClickedPoint.XAxisClickedAt + 50 <= regionStart.X + regionSize.Width &&
                            this.Height - 15 - appClickedPoint.YAxisClickedAt >= regionStart.Y &&
                            this.Height - 15 - appClickedPoint.YAxisClickedAt <= regionStart.Y + regionSize.Height
                            )
                        {
                            AppClickedPoint ca = gui.CopyClickedPoint(appClickedPoint);
                            selectedPoints.Add(ca);
                            originalPoints.Add(appClickedPoint);
                        }
                    }
                }

                // An empty selection ends here without asking for an action.
                if (selectedPoints.Count == 0)
                {
                    return;
                }

                ApplicatiobObjectWrapper.AppDefs.ACTION_SPECIFIER specifiedAction = ApplicatiobObjectWrapper.AppDefs.ACTION_SPECIFIER.NONE;

                // The user is asked only when no action was chosen beforehand. The point
                // controller's select mode presets EDIT_POINTS, which is used once and then
                // cleared.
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
                        // When the action dialog fails to initialize, its error is shown only if
                        // it carries a nonzero number, and the selection is discarded either way.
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

                // Export reuses the clicked-points window when it exists. If it is open, this
                // toggles its visibility and hands over the selection only when the toggle shows
                // it.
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
                            _clickedPointsForm.Dispose();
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
                                _clickedPointsForm.Dispose();
                                return;
                            }
                        }
                        else
                        {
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
                        // Stored points are matched to the selected copies by identical X and Y
                        // offsets. Every stored point at the same pixel offsets as a selected copy
                        // is therefore removed, and each removed point's draggable handle is taken
                        // off the form and disposed.
                        List<AppClickedPoint> discoveredIdentities = new List<AppClickedPoint>();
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
                                    this.Controls.Remove((ucDraggableSimple)discoveredIdentity.AssociatedObject1);
                                    _draggableControls.Remove((ucDraggableSimple)discoveredIdentity.AssociatedObject1);
                                    ((ucDraggableSimple)discoveredIdentity.AssociatedObject1).Dispose();
                                }
                                _clickedPoints.Remove(discoveredIdentity);
                            }
                        }
                    }

                    this.Invalidate();
                }
                else if (specifiedAction == ApplicatiobObjectWrapper.AppDefs.ACTION_SPECIFIER.EDIT_POINTS)
                {
                    // Edit opens or shows the point controller window first. Then only the
                    // selected originals are marked, so later controller moves act on exactly this
                    // selection.
                    StartPointController(ApplicatiobObjectWrapper.AppDefs.POINTS_CONTROLLER_START_CALL_LOCATION.MOUSEUP_METHOD_CONTROLLER_NEEDS_TO_BE_SEEN);

                    lock (_lockClickedPointsForPaint)
                    {
                        // All marks are cleared before the new ones are set, so a previous
                        // selection does not stay under the controller.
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

                // Hides the outline again on the paths that reach this point without returning.
                Outline.Hide();
            }
        }

        /// <summary>
        /// Updates the live coordinate labels, grows the region outline while selecting, moves the
        /// window while dragging, and forwards the pointer in screen-relative coordinates to the
        /// magnifier when it is open.
        /// </summary>
        private void frmXySystem_MouseMove(object sender, MouseEventArgs e)
        {
            _lastMouseX = e.X;
            _lastMouseY = e.Y;

            if (_selectingRegion)
            {
                Graphics g = this.CreateGraphics();
                if (_selectedRegion)
                {
                    // The outline starts at the anchor in screen terms. Its size uses absolute
                    // deltas, so its location stays at the anchor whichever way the mouse moves.
                    Outline.Show(new Point(this.Left + _startRegionX, this.Top + _startRegionY),
                        new Size(Math.Abs(_lastMouseX - _startRegionX),
                            Math.Abs(_lastMouseY - _startRegionY)));
                }
                g.Dispose();
            }

            // Labels show plot-relative pixels. With Height 600, the mouse at form (150, 400)
            // reads X: 100 and Y: 185.
            lblCurrentXValue.Text = "X: " + (e.X - 50).ToString();
            lblCurrentYValue.Text = "Y: " + (this.Height - 15 - e.Y).ToString();

            int cursorXAdj;
            int cursorYAdj;
            if (_isDragging)
            {
                // The cursor is converted to screen terms, and the grab offset is removed. Grabbed
                // at (30, 10) with Left 200, a move to form X 40 gives 240 - 30 = 210, so the
                // window follows the cursor by 10 pixels.
                cursorXAdj = e.X + this.Left;
                cursorYAdj = e.Y + this.Top;

                this.Top = cursorYAdj - _startDraggingY;
                this.Left = cursorXAdj - _startDraggingX;
                
            }

            // The magnifier receives the same button and delta, with the position shifted by the
            // window's Left and Top.
            if (_magnifierForm != null && !_magnifierForm.IsDisposed)
            {
                _magnifierForm.MouseActivity(null, new MouseEventArgs(e.Button, e.Clicks, e.X + this.Left,
                    e.Y + this.Top, e.Delta));
            }
        }

        /// <summary>
        /// Resize grip press: records where the drag began and the current size, and shows the
        /// outline over the window so the new size can be previewed.
        /// </summary>
        private void pictureBox1_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
            {
                return;
            }
            startResizePoint = new Point(e.X, e.Y);
            startResizeSize = this.Size;
            Point armLocation = this.PointToScreen(this.Location);
            // PointToScreen(Location) minus Location is the screen position of the client origin,
            // so the outline starts one pixel up and left of it and takes the window's current
            // size.
            Outline.Show(new Point(armLocation.X - this.Location.X - 1,
                this.PointToScreen(this.Location).Y - this.Location.Y - 1), this.Size);
        }

        /// <summary>
        /// Resize grip release: applies the dragged size with a floor of 30 pixels each way and
        /// saves it as the normal size and location.
        /// </summary>
        private void pictureBox1_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
            {
                return;
            }

            // The grip's mouse delta is added to the window size. Width 800 with a press at grip X
            // 5 and a release at X 65 gives 860.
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

            // Handles are placed from Height, so after a size change they are repositioned, and
            // their visibility is set from the toggle again.
            ToggleDraggableControlsVisibility(_draggableControlsOn);
        }

        /// <summary>
        /// Resizes the preview outline to the start size plus the mouse delta from the press, and
        /// repaints the form.
        /// </summary>
        private void pictureBox1_MouseMove(object sender, MouseEventArgs e)
        {
            Outline.Resize(new Size(startResizeSize.Width + e.X - startResizePoint.X,
                startResizeSize.Height + e.Y - startResizePoint.Y));
            this.Invalidate();
        }

        private void frmXySystem_Load(object sender, EventArgs e)
        {
        }
	    /// <summary>
	    /// Draws, in order: margins, empty-list hints, axis names and ticks, points with their
	    /// template text and link lines, size labels, the selection rectangle, the grid, and the
	    /// one-shot messages. Any exception outside the point block is shown in a message box
	    /// instead of reaching the message loop.
	    /// </summary>
	    private void frmXySystem_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
	    {
	        try
	        {
	            // The four strips frame the plot area. The right and top strips use the
	            // upper-limit pixels left by the previous paint's renderers, because those
	            // renderers recompute the limits only later in this paint.
	            e.Graphics.FillRectangle(_brushSides, new Rectangle(0, 0, 50, this.Height));
	            e.Graphics.FillRectangle(_brushSides, new Rectangle(0, 0, this.Width, _pixelCoordinateForUpperLimitY));
	            e.Graphics.FillRectangle(_brushSides, new Rectangle(_pixelCoordinateForUpperLimitX, 0, this.Width - _pixelCoordinateForUpperLimitX, this.Height));
	            e.Graphics.FillRectangle(_brushSides, new Rectangle(0, this.Height - 15, this.Width, 15));

	            // With no points yet, the same hint is drawn at four corners and near the center.
	            // The positions are fixed offsets from the window size.
	            if (_clickedPoints.Count == 0)
	            {
	                e.Graphics.DrawString("Click to add a new point!", _usedFontClickForNewPoint, _usedBrushClickForNewPoint, new PointF(80, 80));
	                e.Graphics.DrawString("Click to add a new point!", _usedFontClickForNewPoint, _usedBrushClickForNewPoint, new PointF(80, this.Height - 70));
	                e.Graphics.DrawString("Click to add a new point!", _usedFontClickForNewPoint, _usedBrushClickForNewPoint, new PointF(this.Width - 350, 80));
	                e.Graphics.DrawString("Click to add a new point!", _usedFontClickForNewPoint, _usedBrushClickForNewPoint, new PointF(this.Width - 350, this.Height - 70));
	                e.Graphics.DrawString("Click to add a new point!", _usedFontClickForNewPoint, _usedBrushClickForNewPoint, new PointF(this.Width / 2 - 150, this.Height / 2 - 25));
	            }

	            // Origin of the plot in form pixels. Points, the grid and the axis renderers all
	            // measure from X 50 and from 15 pixels above the bottom edge.
	            int leftBoundaryPixelCoordinateX = 50;
	            int bottomBoundaryPixelCoordinateY = this.Height - 15;

	            
	            if (_currentScaleX != null)
	            {
	                if (_currentScaleX.ScaleName != "")
	                {
	                    // The X scale's long and short names sit near the bottom-right corner, and
	                    // the Y names sit above the Y axis near the top-left.
	                    e.Graphics.DrawString(_currentScaleX.ScaleName, _usedFont, _usedBrush, new PointF(this.Width - 50, this.Height - 50));
	                    e.Graphics.DrawString(_currentScaleX.ShortScaleName, _usedFont, _usedBrush, new PointF(this.Width - 50, this.Height - 40));
	                }
	                
					// The simple and log scales share one axis renderer; any other scale kind besides
					// the measurement unit draws no X axis ticks.
					if (_currentScaleX.Scale == ApplicatiobObjectWrapper.AppDefs.SCALE.SIMPLE_VALUE
						||
						_currentScaleX.Scale == ApplicatiobObjectWrapper.AppDefs.SCALE.LOG_SCALE_10)
					{
						RenderXAxisBasedOnCurrentXUnit(sender, e);
					}
					else if (_currentScaleX.Scale == ApplicatiobObjectWrapper.AppDefs.SCALE.MEASUREMENT_UNIT)
					{
						RenderXAxisBasedOnCurrentXMeasurementScale(sender, e);
					}
	                
	            }

	            if (_currentScaleY != null)
	            {
	                if (_currentScaleY.ScaleName != "")
	                {
	                    e.Graphics.DrawString(_currentScaleY.ScaleName, _usedFont, _usedBrush, new PointF(35, 0));
	                    e.Graphics.DrawString(_currentScaleY.ShortScaleName, _usedFont, _usedBrush, new PointF(35, 10));
	                }

					// Same rule as the X axis: the simple and log scales share one renderer, the measurement unit
					// has its own.
					if (_currentScaleY.Scale == ApplicatiobObjectWrapper.AppDefs.SCALE.SIMPLE_VALUE
					    ||
					    _currentScaleY.Scale == ApplicatiobObjectWrapper.AppDefs.SCALE.LOG_SCALE_10)
					{
						RenderYAxisBasedOnCurrentYUnit(sender, e);
					}
					else if (_currentScaleY.Scale == ApplicatiobObjectWrapper.AppDefs.SCALE.MEASUREMENT_UNIT)
					{
						RenderYAxisBasedOnCurrentYMeasurementScale(sender, e);
					}
	                	                
	            }
	            
	            #region render all clicked points
	            try
	            {
	            	// The lock keeps other windows and the controller receiver from changing the
	            	// list while it is walked.
	            	lock (_lockClickedPointsForPaint)
	            	{
		             // int.MaxValue marks that no previous point exists yet, so the first point
		             // draws no line to a predecessor.
		             Point previousClickedPoint = new Point(int.MaxValue, int.MaxValue);
		
		             foreach (ApplicationObjectWrapper.AppClickedPoint clickedPoint in _clickedPoints)
		             {
		                 if (clickedPoint != null)
		                 {
		                     // Converts plot offsets to form pixels. With Height 600, a point at X
		                     // 100 and Y 200 is drawn at (150, 385).
		                     int currentClickedPointX = (int)clickedPoint.XAxisClickedAt + 50;
		                     int currentClickedPointY = this.Height - 15 - (int)clickedPoint.YAxisClickedAt;
		
		                     // A 4 by 4 outline centered on the point's pixel.
		                     e.Graphics.DrawRectangle(_usedPen, new Rectangle(currentClickedPointX - 2, currentClickedPointY - 2, 4, 4));
		
		                     //draw template text above point
		                     int yOffsetTemplateText = currentClickedPointY - 30;
		                     // Template lines start 15 pixels above the point and step down 15
		                     // pixels each. A three-line template on a point at row 385 draws at
		                     // rows 370, 385 and 400.
		                     if (_pointRenderTemplate.Count > 0)
		                     {
		                         // Built again for each point. It carries the window and plot
		                         // sizes that template parameters may need.
		                         ApplicationObjectWrapper.AppXYSystemObjects applicationXYSystemObjectsForReplacingTemplateParameters = this.GetXYSystemObjects();
		
		                         foreach (string templateItem in _pointRenderTemplate)
		                         {
		                             yOffsetTemplateText += 15;
		
		                             e.Graphics.DrawString(
		                                 gui.ReplaceParametersInText(templateItem, clickedPoint, applicationXYSystemObjectsForReplacingTemplateParameters),
		                                 _usedFont,
		                                 System.Drawing.Brushes.Blue,
		                                 new PointF(currentClickedPointX, yOffsetTemplateText));
		                         }
		                     }
		
		                     // Guide lines run straight down to the X axis row and straight left
		                     // to the Y axis column at X 50.
		                     if (_linkPointsXAxis)
		                     {
		                         e.Graphics.DrawLine(_usedPen, new Point(currentClickedPointX, currentClickedPointY), new Point(currentClickedPointX, this.Height - 15));
		                     }
		
		                     if (_linkPointsYAxis)
		                     {
		                         e.Graphics.DrawLine(_usedPen, new Point(currentClickedPointX, currentClickedPointY), new Point(50, currentClickedPointY));
		                     }
		
		                     if (_linkPointsPreviousNext)
		                     {
		                         // Consecutive points are joined in list order, which is insertion
		                         // order, not sorted by X.
		                         if (previousClickedPoint.X != int.MaxValue)
		                             e.Graphics.DrawLine(_usedPen, previousClickedPoint, new Point(currentClickedPointX, currentClickedPointY));
		                     }
		
		                     previousClickedPoint = new Point(currentClickedPointX, currentClickedPointY);
		                 }
		             }
	            	}
	            }
	            catch{
		            	//possible race condition and crashing GUI
		            }
	            #endregion
	            
	            // CW and CH are the plot width and height in pixels. A right limit at 750 gives
	            // CW:700, and Height 600 with a top limit at 25 gives CH:560.
	            lblCurrentCWValue.Text = "CW:" + (_pixelCoordinateForUpperLimitX-50).ToString();
	            lblCurrentCHValue.Text = "CH:" + (this.Height - 15 - (_pixelCoordinateForUpperLimitY)).ToString();
	            
				
	            // The rectangle is drawn in form coordinates from the anchor with absolute sizes,
	            // matching the screen outline shown by the mouse-move handler.
	            if (_selectingRegion)
	            {
	                //draw a selection
	                e.Graphics.DrawRectangle(_usedPen, new Rectangle(_startRegionX, _startRegionY, Math.Abs(_lastMouseX - _startRegionX), Math.Abs(_lastMouseY - _startRegionY)));
	            }
	            
	            //draw grid
	            if (_gridOn)
	            {
	                // Dotted lines every 25 pixels, starting at the origin and stopping at the
	                // upper-limit pixels of this paint. A plot 700 wide gets 29 vertical lines, at
	                // X 50 through 750.
	                int gridStepX = 25;
	                int gridStepY = 25;

	                for (int x = leftBoundaryPixelCoordinateX; x <= _pixelCoordinateForUpperLimitX; x += gridStepX)
	                {
	                    e.Graphics.DrawLine(_gridPen, new Point(x, bottomBoundaryPixelCoordinateY), new Point(x, _pixelCoordinateForUpperLimitY));
	                }
	                 
	                for (int y= bottomBoundaryPixelCoordinateY; y >= _pixelCoordinateForUpperLimitY; y -= gridStepY)
	                {
	                    e.Graphics.DrawLine(_gridPen, new Point(50, y), new Point(_pixelCoordinateForUpperLimitX, y));
	                }
	                
	            }

	            // Messages are stacked 20 pixels apart starting 80 pixels down.
	            if (messagesForUser.Count > 0)
	            {
	                try
	                {
	                    int yOffset = 80;
	                    System.Collections.Generic.List<string> messagesToDelete = new System.Collections.Generic.List<string>();

	                    foreach (string messageForUser in messagesForUser)
	                    {
	                        e.Graphics.DrawString(messageForUser, _usedFont, System.Drawing.Brushes.Red, new PointF(80, yOffset));
	                        yOffset += 20;

	                        // Every drawn message is removed after the loop, so each message is
	                        // shown by one paint only.
	                        messagesToDelete.Add(messageForUser);
	                    }

	                    foreach (string messageToDelete in messagesToDelete)
	                    {
	                        messagesForUser.Remove(messageToDelete);
	                    }
	                }
	                catch { }
	            }
	        }
	        catch (Exception ex)
	        {
	            // Shows the exception in a message box rather than letting it leave the paint
	            // handler.
	            System.Windows.Forms.MessageBox.Show(ex.Message + " " + ex.StackTrace);
	        }
	    }

		void closeToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		void applicationExitToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Application.Exit();
		}
		
		/// <summary>
		/// Opens the X-scale chooser, creating it on first use or after it was disposed. Otherwise
		/// it toggles the existing window and hands it the current X scale whenever the toggle
		/// shows it.
		/// </summary>
		void settingsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				if (_chooseScaleFormX == null)
				{
					_chooseScaleFormX = new frmChooseScale();
					
					_chooseScaleFormX.Icon = this.Icon;
					
					if (_chooseScaleFormX.InitializeForm(this, ApplicatiobObjectWrapper.AppDefs.AXIS.X_AXIS))
					{
						_chooseScaleFormX.Unit = this.CurrentScaleX;
						_chooseScaleFormX.Show();
					}
					else
					{
						// On a failed init, the window's own error is reported and the window is
						// disposed, so the next click makes a new one.
						error = _chooseScaleFormX.error;
						error.HandleError(true, false);
						_chooseScaleFormX.Dispose();
						
						return;
					}
				}
				else
				{
					if (_chooseScaleFormX.IsDisposed)
					{
						_chooseScaleFormX = new frmChooseScale();
						
						_chooseScaleFormX.Icon = this.Icon;
						
						if (_chooseScaleFormX.InitializeForm(this, ApplicatiobObjectWrapper.AppDefs.AXIS.X_AXIS))
						{
							_chooseScaleFormX.Unit = this.CurrentScaleX;
							_chooseScaleFormX.Show();
						}
						else
						{
							error = _chooseScaleFormX.error;
							error.HandleError(true, false);
							_chooseScaleFormX.Dispose();
							
							return;
						}
					}
					else
					{
						// An open chooser is hidden or shown rather than recreated, so it keeps
						// its own state between uses.
						_chooseScaleFormX.Visible = !_chooseScaleFormX.Visible;
						
						if (_chooseScaleFormX.Visible)
						{
							_chooseScaleFormX.Unit = this.CurrentScaleX;
						}
					}
				}
			}
			catch (Exception ex)
			{
					error = new GarmeDor.PrimaryProjects.AppError(ApplicatiobObjectWrapper.AppDefs.ERROR_GUI_COULD_NOT_HANDLE_SETTINGS_WINDOW, 
					                                                     ApplicatiobObjectWrapper.AppDefs.ERROR_GUI_COULD_NOT_HANDLE_SETTINGS_WINDOW_DETAILS, 
					                                                     ex.Message + " " + ex.StackTrace, 
					                                                     ApplicatiobObjectWrapper.AppDefs.ERROR_GUI_COULD_NOT_HANDLE_SETTINGS_WINDOW_TEXT);
					error.HandleError(true, false);
			}
		}
		
		public frmChooseScale ChooseScaleFormX
		{
			get{ return _chooseScaleFormX;}
			set{ _chooseScaleFormX = value;}
		}
		
		public frmChooseScale ChooseScaleFormY
		{
			get{ return _chooseScaleFormY;}
			set{ _chooseScaleFormY = value;}
		}
		
		/// <summary>
		/// Read by the X renderers and the click conversions. A new scale set here takes effect at
		/// the next paint.
		/// </summary>
		public ApplicationObjectWrapper.AppScale CurrentScaleX
		{
			get{ return _currentScaleX;}
			set{ _currentScaleX = value;}
		}
		
		public ApplicationObjectWrapper.AppScale CurrentScaleY
		{
			get{ return _currentScaleY;}
			set{ _currentScaleY = value;}
		}
		
		/// <summary>
		/// The Y settings button forwards to the menu handler. Both arguments are null, and the
		/// handler does not read them.
		/// </summary>
		void btnSettingsY_Click(object sender, EventArgs e)
		{
			settingsYAxisToolStripMenuItem_Click(null, null);
		}
		
		/// <summary>
		/// Same create, reuse or toggle rules as the X chooser, applied to the Y axis and its
		/// current scale.
		/// </summary>
		void settingsYAxisToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				if (_chooseScaleFormY == null)
				{
					_chooseScaleFormY = new frmChooseScale();
					
					_chooseScaleFormY.Icon = this.Icon;
					
					if (_chooseScaleFormY.InitializeForm(this, ApplicatiobObjectWrapper.AppDefs.AXIS.Y_AXIS))
					{
						_chooseScaleFormY.Unit = this.CurrentScaleY;
						_chooseScaleFormY.Show();
					}
					else
					{
						error = _chooseScaleFormY.error;
						error.HandleError(true, false);
						_chooseScaleFormY.Dispose();
						
						return;
					}
				}
				else
				{
					if (_chooseScaleFormY.IsDisposed)
					{
						_chooseScaleFormY = new frmChooseScale();
						
						_chooseScaleFormY.Icon = this.Icon;
						
						if (_chooseScaleFormY.InitializeForm(this, ApplicatiobObjectWrapper.AppDefs.AXIS.Y_AXIS))
						{
							_chooseScaleFormY.Unit = this.CurrentScaleY;
							_chooseScaleFormY.Show();
						}
						else
						{
							error = _chooseScaleFormY.error;
							error.HandleError(true, false);
							_chooseScaleFormY.Dispose();
							
							return;
						}
					}
					else
					{
						_chooseScaleFormY.Visible = !_chooseScaleFormY.Visible;
						
						if (_chooseScaleFormY.Visible)
						{
							_chooseScaleFormY.Unit = this.CurrentScaleY;
						}
					}
				}
			}
			catch (Exception ex)
			{
					error = new GarmeDor.PrimaryProjects.AppError(ApplicatiobObjectWrapper.AppDefs.ERROR_GUI_COULD_NOT_HANDLE_SETTINGS_WINDOW, 
					                                                     ApplicatiobObjectWrapper.AppDefs.ERROR_GUI_COULD_NOT_HANDLE_SETTINGS_WINDOW_DETAILS, 
					                                                     ex.Message + " " + ex.StackTrace, 
					                                                     ApplicatiobObjectWrapper.AppDefs.ERROR_GUI_COULD_NOT_HANDLE_SETTINGS_WINDOW_TEXT);
					error.HandleError(true, false);
			}
		}
		
		/// <summary>
		/// The X settings button forwards to the X-scale menu handler with null arguments.
		/// </summary>
		void btnSettingsX_Click(object sender, EventArgs e)
		{
			settingsToolStripMenuItem_Click(null, null);
		}
        /// <summary>
        /// Renders the X axis with its scale values based on the current X scale.
        /// </summary>
        /// <param name="sender">The sender parameter</param>
        /// <param name="e">The e parameter.</param>
        public void RenderXAxisBasedOnCurrentXUnit(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            // Clearing first means the dictionaries hold only this paint's ticks. The click
            // conversions read them afterwards, so they always reflect the layout drawn last.
            this._xAxisCoordinates.Clear();
            this._xAxisCoordinatesValueAndPixel.Clear();

            // The axis runs from form X 50 to 50 pixels before the right edge. maxAxisUnit is the
            // number of tick intervals: the split count on a simple scale, the whole exponent span
            // on a log scale.
            const int LowerPixelLimit = 50;
            int upperPixelLimit = this.Width - 50;
            double maxAxisUnit = this._currentScaleX.Scale_Split_SimpleValue;
            double valueOnScaleAtLowerLimitPixel = this._currentScaleX.LowerLimit;
            double valueOnScaleAtUpperLimitPixel = this._currentScaleX.UpperLimit;

            // The lower limit is always labelled at the origin, with the format chosen by
            // _scaleValueFormat. A custom format that throws draws a red "??" instead.
            if (this._currentScaleX.Scale == AppDefs.SCALE.SIMPLE_VALUE)
            {
                if (this._scaleValueFormat.ToUpper().Equals(AppDefs.SCALE_VALUE_DISPLAY_FORMAT_DEFAULT))
                {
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
                // On a log scale there is one interval per whole exponent. Limits 1 and 4 give 3
                // intervals labelled 10(1) through 10(4). A span of 2.5 is cast to 2 intervals,
                // each covering 1.25 in the exponent.
                maxAxisUnit = (int)(valueOnScaleAtUpperLimitPixel - valueOnScaleAtLowerLimitPixel);
                if (this._scaleValueFormatLog.ToUpper().Equals(AppDefs.SCALE_VALUE_DISPLAY_FORMAT_LOG_DEFAULT))
                {
                    // Log labels show the exponent inside the chosen notation, for example 10(2),
                    // 10E2 or 10^2. Any other format string receives the exponent as its argument.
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
                    e.Graphics.DrawString(
                        string.Format(this._scaleValueFormatLog, valueOnScaleAtLowerLimitPixel).ToString(), 
                        this._usedFontForLog, 
                        this._usedBrush, 
                        new PointF(LowerPixelLimit - 13, this.Height - 15));
                }
            }

            // Vertical first defining step
            var currentPoint = new Point(LowerPixelLimit, this.Height - 15);
            // Ten-pixel tick at the origin, recorded with the lower limit so clicks at X 50
            // resolve to it.
            e.Graphics.DrawLine(this._tickPen, currentPoint, new Point(currentPoint.X, currentPoint.Y - 10));

            lock (this._xAxisCoordinateListLock)
            {
                if (!this._xAxisCoordinatesValueAndPixel.ContainsKey(currentPoint.X))
                {
                    this._xAxisCoordinates.Add(currentPoint.X);
                    this._xAxisCoordinatesValueAndPixel.Add(currentPoint.X, this._currentScaleX.LowerLimit);
                }
            }

            // Worked example: limits 0 and 1000, 10 splits, Width 800. The value step is 100, the
            // plot is 700 pixels long and the tick step is 70 pixels, so ticks fall at 120, 190
            // and so on up to 750.
            double defaultSplitAmount = maxAxisUnit;

            // Scale value between separations on the X axis
            double onePixelEquals = (valueOnScaleAtUpperLimitPixel - valueOnScaleAtLowerLimitPixel) / defaultSplitAmount;
            int totalPixelLength = upperPixelLimit - LowerPixelLimit;

            // Number of pixels between separations on the X axis
            double numberOfPixelsBetweenDefaultSeparations = totalPixelLength / defaultSplitAmount;

            // The running value for determining the location of the calling of the commands and the in-between divisional lines
            int startingPixelCoordinate = LowerPixelLimit + (int)numberOfPixelsBetweenDefaultSeparations;
            int lastXLocation = LowerPixelLimit;

            // The X scale amounts
            double xValueRunningTotal = valueOnScaleAtLowerLimitPixel + onePixelEquals;
            double xValuePreviousTotal = valueOnScaleAtLowerLimitPixel;

            var count = 0;
            // The 10000-pass cap bounds the loop when the break condition is not reached, for
            // example when a step adds nothing to the running value.
            while (count < 10000)
            {
                count++;

                // Vertical second display number on x axis
                if (this._currentScaleX.Scale == AppDefs.SCALE.SIMPLE_VALUE)
                {
                    // The pixel gap is the same on every pass, so either every tick is labelled
                    // or, below the minimum spacing, only every Nth tick and the final one are.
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
                        // The tick that reaches the upper value is always labelled, even when the
                        // spacing rule skips the others.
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
                        // With narrow spacing, the pass counter picks every Nth tick to label. An
                        // N of 3 labels ticks 3, 6, 9 and so on.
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
                    // The log axis applies the same spacing, last-tick and every-Nth rules, with
                    // the log notations and the smaller log font.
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

                        // Then, take the share of the decade that the value's exponent covers
                        double md = (Math.Log10(this._currentScaleX.UpperValueToPlotForLogScale) - xValuePreviousTotal) * nP
                                    / (xValueRunningTotal - xValuePreviousTotal);

                        // Finally, add to the number that md equals lastXLocation
                        md = md + lastXLocation;

                        // Example: previous exponent 2, current 3, a 70-pixel segment starting at
                        // 190, and a marker value of 500. Then (2.699 - 2) × 70 = 48.9, so the
                        // marker is drawn at X 238.
                        e.Graphics.DrawLine(this._usedPen, new Point((int)md, this.Height - 15), new Point((int)md, this.Height - 25));
                        if (this._scaleValueFormatLog.ToUpper().Equals(AppDefs.SCALE_VALUE_DISPLAY_FORMAT_LOG_DEFAULT))
                        {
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

                        // Then, take the share of the decade that the value's exponent covers
                        double md = (Math.Log10(this._currentScaleX.LowerValueToPlotForLogScale) - xValuePreviousTotal) * nP
                                    / (xValueRunningTotal - xValuePreviousTotal);

                        // Finally, add to the number that md equals lastXLocation
                        md = md + lastXLocation;

                        // The lower marker is placed the same way, but only in the segment whose
                        // real range strictly contains the value.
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

                // The previous value and pixel are advanced before the next pass, because the
                // marker interpolation works between this pair.
                xValuePreviousTotal = xValueRunningTotal;
                lastXLocation = startingPixelCoordinate;

                // Overwritten on every pass, so after the loop these hold the last tick's pixel
                // and value. The frame, clicks, handle clamping and GetXYSystemObjects all read
                // them.
                this._pixelCoordinateForUpperLimitX = startingPixelCoordinate;
                this._valueToBeDrawnOnCoordinateForUpperLimitX = xValueRunningTotal;

                // Vertical third Define vertical lines
                currentPoint = new Point(startingPixelCoordinate, this.Height - 15);
                // The tick is drawn and recorded even when it carries no label, so clicks can
                // always resolve against it.
                e.Graphics.DrawLine(
                    this._tickPen,
                    currentPoint,
                    new Point(currentPoint.X, currentPoint.Y - 10));

                // A tick whose pixel matches an earlier one is drawn but not recorded again, so
                // the dictionary keeps the first value stored at that pixel.
                lock (this._xAxisCoordinateListLock)
                {
                    if (!this._xAxisCoordinatesValueAndPixel.ContainsKey(currentPoint.X))
                    {
                        this._xAxisCoordinates.Add(currentPoint.X);
                        this._xAxisCoordinatesValueAndPixel.Add(currentPoint.X, xValueRunningTotal);
                    }
                }

                // The loop stops only after drawing the tick that reaches or passes the upper
                // value, so that value is always the last entry.
                if (xValueRunningTotal >= valueOnScaleAtUpperLimitPixel)
                {
                    break;
                }

                // The value grows by a fixed amount on each pass, so floating point error can
                // build up over many ticks. A value within half a step of the upper limit is that
                // limit, so the sum (0.1 ten times is 0.9999999999999999) never adds a tick beyond it.
                xValueRunningTotal = xValueRunningTotal + onePixelEquals;
                if (valueOnScaleAtUpperLimitPixel - xValueRunningTotal < onePixelEquals / 2)
                {
                    xValueRunningTotal = valueOnScaleAtUpperLimitPixel;
                }

                // Since we add the pixel coordinates of X onto the upper pixel limit, we want to stop when that limit is reach, but not take 
                // the additional step
                startingPixelCoordinate += (int)numberOfPixelsBetweenDefaultSeparations;
            }

            // The left limit is fixed at the origin column. DraggableControl_MouseUp uses it to
            // snap handles dragged past the Y axis.
            this._pixelCoordinateForLowerLimitX = LowerPixelLimit;
        }
        /// <summary>
        /// Draws the Y axis for a simple or log scale from the bottom row upward, recording each
        /// tick's row and value for the click conversions. Any exception is shown in a message box.
        /// </summary>
        public void RenderYAxisBasedOnCurrentYUnit(object sender, PaintEventArgs e)
        {
            try
            {
                _yAxisCoordinates.Clear();
                // The bottom row is Height - 15, and the top 25 pixels are kept free of ticks. The
                // tick count, lower and upper values come from the Y scale, and the log branch
                // below replaces the tick count.
                _yAxisCoordinatesValueAndPixel.Clear(); int height = this.Height - 15; int pixelsMinimum = 25; double numberOfScaleToDrawMeasurementOf = _currentScaleY.Scale_Split_SimpleValue; double minimumOfYAxisMeasurement = _currentScaleY.LowerLimit; double maximumOfYAxisMeasurement = _currentScaleY.UpperLimit;


                // The lower value is labelled at the left edge, 10 pixels above the bottom row,
                // with a red "??" when a custom format throws.
                if (_currentScaleY.Scale == ApplicatiobObjectWrapper.AppDefs.SCALE.SIMPLE_VALUE)
                {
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
                    // As on the X axis, a log Y axis uses one interval per whole exponent, and the
                    // labels show the exponent.
                    numberOfScaleToDrawMeasurementOf = (int)(maximumOfYAxisMeasurement - minimumOfYAxisMeasurement);
                    if (_scaleValueFormatLog.ToUpper().Equals(ApplicatiobObjectWrapper.AppDefs.SCALE_VALUE_DISPLAY_FORMAT_LOG_DEFAULT))
                    {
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

                    // Horizontal 10-pixel tick at the bottom row, recorded with the lower limit.
                    Point Xstart = new Point((int)(50), (int)(height));
                    e.Graphics.DrawLine(_tickPen, Xstart, new Point(Xstart.X + (int)(10), Xstart.Y));


                    lock (_yAxisCoordinateListLock)
                    {
                        if (!_yAxisCoordinatesValueAndPixel.ContainsKey(Xstart.Y))
                        {
                            _yAxisCoordinates.Add(Xstart.Y);
                            _yAxisCoordinatesValueAndPixel.Add(Xstart.Y, _currentScaleY.LowerLimit);
                        }
                    }

                    double m = numberOfScaleToDrawMeasurementOf;
                    // Value step per tick. 0 to 1000 with 10 ticks gives 100.
                    double measurement = (maximumOfYAxisMeasurement - minimumOfYAxisMeasurement) / m;

                    int pixelVertical = (int)(((height) - (pixelsMinimum * 1.0)));
                    // Example: Height 600 gives a bottom row of 585 and 560 usable pixels, so the
                    // int step is 56 and ticks fall at rows 529, 473 and so on up to 25.
                    int pixel = (int)(pixelVertical / m);

                    int currentScaleLocation = (int)(((height) - pixel));
                    int lastPointPlotted = height;
                    double meas = minimumOfYAxisMeasurement + measurement;
                    double tenToPowerOf = minimumOfYAxisMeasurement;
                    // Capped at 10000 passes. On each pass the tick at currentScaleLocation
                    // carries the value meas.
                    for (int iterationNumber = 1; iterationNumber <= 10000; iterationNumber++)
                    {
                        if (_currentScaleY.Scale == ApplicatiobObjectWrapper.AppDefs.SCALE.SIMPLE_VALUE)
                        {
                            // Spacing is measured between the last and the current tick row. At or
                            // above the minimum every tick is labelled, and below it only the
                            // final tick and every Nth tick are.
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

                                // The tick that reaches the upper value is labelled whatever the
                                // spacing rule says.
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
                            // Log labels are shifted 3 pixels lower than simple ones and use the
                            // log notations with the exponent inside.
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

                            if (_currentScaleY.UpperValueToPlotForLogScale < Math.Pow(10, meas) && _currentScaleY.UpperValueToPlotForLogScale > Math.Pow(10, tenToPowerOf))
                            {
                                // rangePixel is negative because y grows downward. The marker
                                // offset from the previous tick is the share of the decade that
                                // the value's exponent covers times the gap. For example, with a
                                // value of 500 in the decade 10^2 to 10^3 and a gap of -39, the
                                // offset is (2.699 - 2) * -39 = -27.3 pixels.
                                int rangePixel = ((int)currentScaleLocation - lastPointPlotted);
                                double rangeMes = ((Math.Log10(_currentScaleY.UpperValueToPlotForLogScale) - tenToPowerOf) * rangePixel / (meas - tenToPowerOf));
                                rangeMes = rangeMes + lastPointPlotted;
                                e.Graphics.DrawLine(_usedPen, new Point((int)50, (int)(rangeMes)), new Point((int)60, (int)(rangeMes)));
                                if (_scaleValueFormatLog.ToUpper().Equals(ApplicatiobObjectWrapper.AppDefs.SCALE_VALUE_DISPLAY_FORMAT_LOG_DEFAULT))
                                {
                                    e.Graphics.DrawString((_currentScaleY.UpperValueToPlotForLogScale).ToString("0.###E+0"), _usedFontForLog, _usedBrush, new System.Drawing.Point((int)(5), (int)(rangeMes - 5)));
                                }
                                else
                                {
                                    e.Graphics.DrawString((_currentScaleY.UpperValueToPlotForLogScale).ToString("0.###E+0"), _usedFontForLog, _usedBrush, new System.Drawing.Point((int)(5), (int)(rangeMes - 5)));
                                }
                            }

                            // The lower log marker uses the same interpolation as the upper one,
                            // and is drawn only inside the decade that strictly contains its real
                            // value.
                            if (_currentScaleY.LowerValueToPlotForLogScale < Math.Pow(10, meas) && _currentScaleY.LowerValueToPlotForLogScale > Math.Pow(10, tenToPowerOf))
                            {
                                int rangePixel = ((int)currentScaleLocation - lastPointPlotted);
                                double rangeMes = ((Math.Log10(_currentScaleY.LowerValueToPlotForLogScale) - tenToPowerOf) * rangePixel / (meas - tenToPowerOf));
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

                        // The exponent of this tick becomes the lower end of the next segment used
                        // by the marker interpolation.
                        tenToPowerOf = meas;
                        lastPointPlotted = currentScaleLocation;
                        // After the loop these hold the topmost tick's row and value, which set
                        // the plot's top boundary and the Y click conversion.
                        _pixelCoordinateForUpperLimitY = currentScaleLocation;
                        _valueToBeDrawnOnCoordinateForUpperLimitY = meas;

                        // Tick drawn 10 pixels to the right from X 50 and recorded by its row
                        // unless that row is already a key.
                        Point pX = new Point((int)(50), (int)(currentScaleLocation));
                        e.Graphics.DrawLine(_tickPen, pX, new Point(pX.X + (int)(10), pX.Y));

                        lock (_yAxisCoordinateListLock)
                        {
                            if (!_yAxisCoordinatesValueAndPixel.ContainsKey(pX.Y))
                            {
                                _yAxisCoordinates.Add(pX.Y);
                                _yAxisCoordinatesValueAndPixel.Add(pX.Y, meas);
                            }
                        }

                        // The loop stops after drawing the tick that reaches the upper value, so
                        // the topmost entry is that value.
                        if (meas >= maximumOfYAxisMeasurement)
                        {
                            break;
                        }

                        meas = meas + measurement;
                        // As on the X axis, a sum within half a step of the upper limit is that limit.
                        if (maximumOfYAxisMeasurement - meas < measurement / 2)
                        {
                            meas = maximumOfYAxisMeasurement;
                        }
                        // Rows decrease as values grow, because form Y grows downward.
                        currentScaleLocation = (int)(currentScaleLocation - pixel);
                    }
                    // The lower Y limit is the bottom row. DraggableControl_MouseUp and the
                    // clamping code compare point rows against it.
                    _pixelCoordinateForLowerLimitY = height;
                }

            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message + " " + exc.StackTrace);
            }
        }

        /// <summary>
        /// Draws a measurement-unit X axis: ticks every Pixel_Step_Measurement_Unit pixels from the
        /// origin until the next tick would pass Width - 50, each labelled with the lower limit
        /// plus the physical length those pixels represent in the chosen unit.
        /// </summary>
        public void RenderXAxisBasedOnCurrentXMeasurementScale(object sender, PaintEventArgs e)
        {
            _xAxisCoordinates.Clear();
            _xAxisCoordinatesValueAndPixel.Clear();
            int startPointOnCoordinateX = 50;
            int endPointOnCoordinateX = this.Width;
            // Despite its name, this variable holds the lower limit, and every tick value is that
            // limit plus an offset.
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

            // The origin tick is recorded with the lower limit before the unit is checked, so even
            // without a unit one tick exists.
            Point pX = new Point((int)(startPointOnCoordinateX), (int)(this.Height - 15));
            e.Graphics.DrawLine(_tickPen, pX, new Point(pX.X, pX.Y - 10));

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
            // Without a unit, only the origin tick is drawn, and the upper-limit pixel and value
            // keep what an earlier paint left in them.
            if (_currentScaleX.UnitOfMeasurement == null)
                return;
            // Length of one pixel step in the unit. A step of 70 pixels with a unit of 1 per 35
            // pixels gives 2, so ticks read lower + 2, lower + 4, and so on.
            double meas = (pixelsToAdd * (double)_currentScaleX.UnitOfMeasurement.LengthInUnits) / _currentScaleX.UnitOfMeasurement.NumberOfPixels;
            double measToChart = MaxValueForXMeasurements + meas;

            int iterationNumber = 0;
            // Capped at 10000 passes. Each pass labels, draws and records one tick, and moves the
            // upper-limit pixel and value to it.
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
                e.Graphics.DrawLine(_tickPen, pXx, new Point(pXx.X, pXx.Y - 10));
                
                lock (_xAxisCoordinateListLock)
                {
                    if (!_xAxisCoordinatesValueAndPixel.ContainsKey(pXx.X))
                    {
                        _xAxisCoordinates.Add(pXx.X);
                        _xAxisCoordinatesValueAndPixel.Add(pXx.X, measToChart);
                    }
                }

                // The loop stops when one more step would pass 50 pixels before the right edge, so
                // the last tick may end up to one step short of it.
                if ((pixelToChart + pixelsToAdd) > (this.Width - 50))
                {
                    break;
                }

                // Each value is computed as a multiple of the step rather than by adding steps, so
                // rounding does not build up across ticks.
                meas = ((pixelsToAdd * (iterationNumber + 1)) * (double)_currentScaleX.UnitOfMeasurement.LengthInUnits) / _currentScaleX.UnitOfMeasurement.NumberOfPixels;
                measToChart = MaxValueForXMeasurements + meas;
                pixelStart = pixelToChart;
                pixelToChart = (int)(pixelStart + pixelsToAdd);
            }
            _pixelCoordinateForLowerLimitX = startPointOnCoordinateX; 

        }

        /// <summary>
        /// Draws a measurement-unit Y axis from the bottom row upward, one tick every
        /// Pixel_Step_Measurement_Unit pixels, stopping before row 25. Any exception is shown in a
        /// message box.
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
                e.Graphics.DrawLine(_tickPen, startingLoc, new Point((int)(60), startingLoc.Y));


                lock (_yAxisCoordinateListLock)
                {
                    if (!_yAxisCoordinatesValueAndPixel.ContainsKey(startingLoc.Y))
                    {
                        _yAxisCoordinates.Add(startingLoc.Y);
                        _yAxisCoordinatesValueAndPixel.Add(startingLoc.Y, _currentScaleY.LowerLimit);
                    }
                }

                

                // Rows start at the bottom row and decrease by the pixel step, because form Y
                // grows downward.
                int pixelStart = height;
                int pixelsToAdd = _currentScaleY.Pixel_Step_Measurement_Unit;
                int pixelToChart = pixelStart - pixelsToAdd;
                // Without a unit, only the bottom tick exists, and the previous top limit stays in
                // place.
                if (_currentScaleY.UnitOfMeasurement == null)
                    return;
                // Same conversion as on the X axis: the pixel step times the unit's length,
                // divided by its pixel count.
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


                    // Each pass moves the top boundary and its value to the newest tick, so after
                    // the loop they describe the topmost one.
                    _pixelCoordinateForUpperLimitY = pixelToChart;
                    _valueToBeDrawnOnCoordinateForUpperLimitY = measToChart;

                    Point pX = new Point((int)(50), (int)(pixelToChart));
                    e.Graphics.DrawLine(_tickPen, pX, new Point(pX.X + (int)(10), pX.Y));
                    

                    lock (_yAxisCoordinateListLock)
                    {
                        if (!_yAxisCoordinatesValueAndPixel.ContainsKey(pX.Y))
                        {
                            _yAxisCoordinates.Add(pX.Y);
                            _yAxisCoordinatesValueAndPixel.Add(pX.Y, measToChart);
                        }
                    }

                    // Stops when the next tick would rise above row 25, keeping the top 25 pixels
                    // free, as the simple Y axis does.
                    if ((pixelToChart - pixelsToAdd) < 25)
                    {
                        break;
                    }

                    // Values are multiples of the step, computed again on each pass, so rounding
                    // does not build up.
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
        /// Packs the window size and the plot size for helper windows and template parameters. With
        /// Width 800, Height 600 and limits at X 750 and Y 25, ContainerSize is 700 by 560.
        /// </summary>
        public ApplicationObjectWrapper.AppXYSystemObjects GetXYSystemObjects()
        {
            ApplicationObjectWrapper.AppXYSystemObjects ret = new ApplicationObjectWrapper.AppXYSystemObjects();
            ret.WindowSize = new Size(this.Width, this.Height);
            ret.ContainerSize = new Size(_pixelCoordinateForUpperLimitX - 50, this.Height - 15 - _pixelCoordinateForUpperLimitY);
            ret.XySystemObject = this;
            return ret;
        }



        #region Helper

        public AppPointControllerInfo PointControllerInfo
        {
            // Holds the object whose Run method the point controller thread executes.
            // StartPointController assigns it the first time the controller starts.
            get { return _pointControllerInfo; }
            set { _pointControllerInfo = value; }
        }
    
        #endregion Helper

        #region Constructor
        
        #region GUI Events
        /// <summary>
        /// Opens the clicked-points window with all points, or toggles it when it already exists.
        /// When shown again it receives fresh system objects, reloads the points and comes to the
        /// front.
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
                    _clickedPointsForm.Dispose();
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
                    _clickedPointsForm.Dispose();
                }
            }
            else
            {
                // A hidden window keeps stale data, so it is refreshed each time the toggle shows
                // it.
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
            // Clicks made during a region selection only define the region and never add points.
            if (_selectingRegion)
            {
                return;
            }

            AppClickedPoint clickedPointToAdd = new AppClickedPoint();


            clickedPointToAdd.XAxisClickedAt = e.X;
                clickedPointToAdd.YAxisClickedAt = e.Y;

            // The click position is passed on as a synthetic left-button event. AddNewClickedPoint
            // reads only its X and Y.
            AddNewClickedPoint(clickedPointToAdd, new System.Windows.Forms.MouseEventArgs(System.Windows.Forms.MouseButtons.Left,
                1, e.X, e.Y, 0));

            // Clicking this form can put it above the magnifier, so the magnifier is made topmost
            // again.
            if (_magnifierForm != null)
            {
                if (!_magnifierForm.IsDisposed)
                {
                    _magnifierForm.TopMost = true;
                }
            }

        }
        #endregion GUI Events


        /// <summary>
        /// Adds a point at a form-pixel position inside the plot area and gives it a draggable
        /// handle. Both click handling and file import come through here, so both get the same
        /// bounds and count limits.
        /// </summary>
        public void AddNewClickedPoint(AppClickedPoint clickedPointToAdd, System.Windows.Forms.MouseEventArgs e)
        {
            // Inclusive bounds in form pixels: from X 50 to the right limit and from the top limit
            // down to Height - 15. Positions outside are ignored without a message.
            if (e.X >= 50 && e.Y <= this.Height - 15
                                            && e.X <= _pixelCoordinateForUpperLimitX &&
                                                    e.Y >= _pixelCoordinateForUpperLimitY)
            {
                // When the license key or the other context value is empty, the form runs in the
                // mode its message calls trial. A second point is refused here, with a message
                // shown on the next paint.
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
                
                // Stored as offsets from the origin. With Height 600, a click at (150, 385)
                // becomes X 100 and Y 200.
                newClickedPoint.XAxisClickedAt = e.X - 50;
                newClickedPoint.YAxisClickedAt = this.Height - 15 - e.Y;
                // Scale values are computed from the ticks of the latest paint, so they match what
                // the user saw when clicking.
                this.CalculateClickedPointXAxisBasedOnScale(newClickedPoint, e);
                this.CalculateClickedPointYAxisBasedOnScale(newClickedPoint, e);

                lock (_lockClickedPointsForPaint)
                { // begin Lock                                   

                    // The second trial check runs under the lock and refuses a new point once five
                    // are stored.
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
                    
                    _clickedPoints.Add(newClickedPoint);

                    // The point and its handle refer to each other, through AssociatedObject1 on
                    // the point and Tag1 on the handle. Removal code and the drag handlers rely on
                    // both links.
                    ucDraggableSimple newDraggableControl = new ucDraggableSimple();
                    newClickedPoint.AssociatedObject1 = newDraggableControl;

                    newDraggableControl.Cursor = System.Windows.Forms.Cursors.SizeAll;

                    // The handle's context menu offers the shape changes and removal, which find
                    // the handle through the menu's SourceControl.
                    newDraggableControl.ContextMenuStrip = this.ctxDraggableControl;

                    _draggableControls.Add(newDraggableControl);
                    newDraggableControl.Size = new System.Drawing.Size(40, 40);

                    

                    newDraggableControl.BackColor = Color.Blue;
                    newDraggableControl.Tag1 = newClickedPoint;

                    // The handle is placed below its point before it joins the form's controls,
                    // and it is shown only while handles are switched on.
                    this.RepositionDraggableControlBasedOnClickedPoint(newDraggableControl,
                                                        newClickedPoint);
                    newDraggableControl.Visible = _draggableControlsOn;
                    this.Controls.Add(newDraggableControl);


                    
                    // Moving the handle moves its point. Releasing it clamps the point into the
                    // plot, and a resize re-centers the handle under the point.
                    newDraggableControl.Move += new EventHandler(this.DraggableControl_Moved);
                    newDraggableControl.MouseUp += new System.Windows.Forms.MouseEventHandler(this.DraggableControl_MouseUp);
                    newDraggableControl.Resize += new EventHandler(this.DraggableControl_Resize);
                    newDraggableControl.Invalidate();
                } // end Lock  
                
                this.Invalidate();
            }
            
        }

        
        /// <summary>
        /// Re-centers a handle under its point when the handle changes size. Left uses the handle's
        /// own width: a 40-pixel handle under X 100 gets Left 100 - 20 + 50 = 130.
        /// </summary>
        public void DraggableControl_Resize(object sender, EventArgs e)
        {
            if (sender is ucDraggableSimple)
            {
                ucDraggableSimple draggableControl = (ucDraggableSimple)sender;

                if (draggableControl.Tag1 != null && draggableControl.Tag1 is AppClickedPoint)
                {
                    AppClickedPoint clickedPoint = (AppClickedPoint)((object)(draggableControl.Tag1));

                    // The handle's top is 15 + distance pixels below the point's row. With Height
                    // 600, Y 200 and distance 20, Top is 420, which is 35 below row 385.
                    draggableControl.Top = 
                            this.Height - (int)(clickedPoint.YAxisClickedAt) + _draggableControlDistanceFromPoint;
                    draggableControl.Left = (int)(clickedPoint.XAxisClickedAt) - (int)(draggableControl.Width / 2) + 50;
                    
                } // end if
            } // end if
        }


        /// <summary>
        /// After a handle is dropped, pulls its point back into the plot when it landed above the
        /// top, right of the right limit, left of the Y axis or below the X axis. The checks run in
        /// that order, and each one also takes the other coordinate from the handle's position.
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
                        // Dropped above the top: X follows the handle's center, and Y becomes
                        // Height - upperY - 15, which puts the point exactly on the top boundary
                        // row.
                        clickedPoint.XAxisClickedAt = (double)(draggableControl.Location.X
                                                                    + draggableControl.Width / 2 - 50);
                        clickedPoint.YAxisClickedAt =
                                (double)(this.Height
                                        - (_pixelCoordinateForUpperLimitY
                                                + _draggableControlDistanceFromPoint
                                                + 15)
                                        + _draggableControlDistanceFromPoint);
                         // The message pumping lets pending events, such as the handle's own Move,
                         // be handled before the handle is placed again.
                         for (int iIndex = 0; iIndex < 5; iIndex++)
                         {
                             Application.DoEvents();
                         }
                         // Setting Top and Left raises Move while preventMoved is false, so
                         // DraggableControl_Moved recomputes the point from the new location. Its
                         // formulas invert these, so the clamped values survive.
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
                       // Dropped past the right limit: X becomes the last tick's offset, and Y is
                       // read back from the handle's top.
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
                        // Dropped at or left of the Y axis: X snaps to the left limit's offset,
                        // which is 0 with the left limit at 50.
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
                    
                    if (((clickedPoint.YAxisClickedAt))
                                   <= 0f)
                    {
                        clickedPoint.XAxisClickedAt = (double)(draggableControl.Location.X
                                                                    + draggableControl.Width / 2 - 50);
                        // Dropped at or below the X axis: Y becomes 0 and X follows the handle's
                        // center.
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
        /// Keeps a point in step with its handle while the handle moves: the new offsets are read
        /// from the handle's location, the handle is set back on the exact spot, and the scale
        /// values are recomputed.
        /// </summary>
        public void DraggableControl_Moved(object sender, EventArgs e)
        {
            // Placing the handle raises Move again, and other code also sets preventMoved while it
            // positions handles itself. Returning here prevents those moves from rewriting the
            // point.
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

                    // X is taken from the handle's center. Left 130 with width 40 gives 130 + 20 -
                    // 50 = 100.
                    clickedPoint.XAxisClickedAt = (double)(draggableControl.Location.X
                                                               + draggableControl.Width / 2 - 50);
                    // Inverse of the placement rule. With Height 600, Top 420 and distance 20, Y
                    // is 200.
                    clickedPoint.YAxisClickedAt = (double)(this.Height
                                                                - draggableControl.Location.Y + _draggableControlDistanceFromPoint);
                    for (int iIndex = 0; iIndex < 5; iIndex++)
                    {
                        Application.DoEvents();
                    }
                    // Setting the handle back with the integer forms of the values keeps the
                    // handle and the point on the same pixel.
                    draggableControl.Left = (int)(clickedPoint.XAxisClickedAt)
                                                    - (int)(draggableControl.Width / 2) + 50;
                    draggableControl.Top = this.Height 
                                                - (int)(clickedPoint.YAxisClickedAt) 
                                                    + _draggableControlDistanceFromPoint;

                

                    preventMoved = false;

                    // Synthetic events at the point's form pixel let the conversions run exactly
                    // as they do for a click at that spot.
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
                // Ctrl+Z removes the most recently added point together with its handle. Any
                // exception raised by the undo is swallowed by the empty catch.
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
                        // The handle is taken off the form, dropped from the handle list and
                        // disposed before the point itself is removed.
                        if (clickedPointToUndo.AssociatedObject1 != null && clickedPointToUndo.AssociatedObject1 is ucDraggableSimple)
                        {
                            this.Controls.Remove((Control)(ucDraggableSimple)clickedPointToUndo.AssociatedObject1);
                            _draggableControls.Remove((ucDraggableSimple)clickedPointToUndo.AssociatedObject1);
                            ((ucDraggableSimple)clickedPointToUndo.AssociatedObject1).Dispose();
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
            
            // The window size labels follow each resize at once. CW and CH use the limits of the
            // last paint until the next one runs.
            this.lblCurrentWValue.Text = "W: " + this.Width.ToString();
            this.lblCurrentHValue.Text = "H:  " + this.Height.ToString();
               this.lblCurrentCWValue.Text = "CW:"
                        + (_pixelCoordinateForUpperLimitX - 50).ToString();
                this.lblCurrentCHValue.Text = "CH:"
                        + (this.Height - 15 - _pixelCoordinateForUpperLimitY).ToString();

        }

        /// <summary>
        /// Converts a click's form X into an X value on the current scale. Simple and measurement
        /// scales interpolate across the whole axis, from the origin to the last tick. A log scale
        /// interpolates linearly between the two ticks around the click.
        /// </summary>
        public void CalculateClickedPointXAxisBasedOnScale(AppClickedPoint clickedPoint,
                                            MouseEventArgs e)
        {
            // NORMAL SCALE
            int keyOne = 50;
            // Defaults for the whole axis: pixel 50 holds the lower limit, and the last tick's
            // pixel holds the last tick's value.
            int keyTwo = _pixelCoordinateForUpperLimitX;
            double valuesOne = _currentScaleX.LowerLimit;
            double valuesTwo = _valueToBeDrawnOnCoordinateForUpperLimitX;

            // Log scale: instead of the whole axis, interpolate between the two neighbouring tick
            // pixels in _xAxisCoordinatesValueAndPixel whose stored values are exponents of ten.
            if (_currentScaleX.Scale == AppDefs.SCALE.LOG_SCALE_10)
            {
                // Visiting keys in the order the renderer added them, left to right, keyOne ends
                // as the nearest tick at or left of the click and keyTwo as the first tick at or
                // right of it.
                bool secondKeyReached = false;

                keyOne = e.X;
                keyTwo = e.X;
                foreach (int key in this._xAxisCoordinatesValueAndPixel.Keys)
                {
                    // The same key can satisfy both tests when the click falls exactly on a tick,
                    // which makes the segment zero wide and leads to the direct lookup below.
                    if (key <= e.X)
                    {
                        keyOne = key;
                        valuesOne = this._xAxisCoordinatesValueAndPixel[key];
                    }
                    if (key >= e.X && secondKeyReached == false)
                    {
                       secondKeyReached = true;
                       keyTwo = key;
                        valuesTwo = this._xAxisCoordinatesValueAndPixel[keyTwo];
                    }
                }
            } // end if

            {
                // On a log scale the span is computed between the real values ten to the power of
                // each stored exponent: exponents 2 and 3 give 1000 - 100 = 900.
                double differenceBetweenUpperAndLowerLimits =
                    valuesTwo - valuesOne;

                // LOG SCALE
                if (_currentScaleX.Scale == AppDefs.SCALE.LOG_SCALE_10)
                {
                    differenceBetweenUpperAndLowerLimits =
                                     Math.Pow(10, valuesTwo) - Math.Pow(10, valuesOne);
                }

                // The keys are moved to plot offsets. On a simple scale, keyTwo then holds the
                // plot width, for example 750 - 50 = 700.
                keyOne -= 50;
                keyTwo -= 50;

                if (_currentScaleX.Scale == AppDefs.SCALE.LOG_SCALE_10)
                {
                    // On the log scale keyTwo becomes the pixel width of the local segment and newXValue the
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

                // A zero-width span cannot be divided, so that case reads the value stored at the
                // clicked pixel instead.
                if (keyTwo != 0)
                {
                    // The offset is first taken as a percentage of the span width and then turned
                    // back into a fraction, so the result is simply offset divided by width.
                    Width = (newXValue * 100d) / keyTwo;

                    divident = ((double)Width / 100);

                    newValueBasedOnScale =
                                divident * differenceBetweenUpperAndLowerLimits;

                    if (_currentScaleX.Scale == AppDefs.SCALE.SIMPLE_VALUE || _currentScaleX.Scale == AppDefs.SCALE.MEASUREMENT_UNIT)
                    {
                        // The expression reduces to the upper value minus the span plus the
                        // fraction of the span, which is the lower value plus that fraction. For 0
                        // to 1000 on a 700-pixel axis, a click at X 400 gives 350 / 700 × 1000 =
                        // 500.
                        clickedPoint.XAxisClickedAtBasedOnScale =
                            -1 * (differenceBetweenUpperAndLowerLimits
                                - _valueToBeDrawnOnCoordinateForUpperLimitX
                                    - newValueBasedOnScale);
                    }
                    else if (_currentScaleX.Scale == AppDefs.SCALE.LOG_SCALE_10)
                    {
                        // For the log scale the result is 10^valuesTwo minus the span plus the offset, i.e.
                        // linear interpolation between the two neighbouring real tick values.
                        clickedPoint.XAxisClickedAtBasedOnScale =
                            -1 * (differenceBetweenUpperAndLowerLimits
                                - Math.Pow(10, valuesTwo)
                                    - newValueBasedOnScale);
                    }
                }
                else
                {
                    // With zero width, the clicked pixel must be a recorded tick, and its stored
                    // value is used as it is.
                    if (_currentScaleX.Scale == AppDefs.SCALE.SIMPLE_VALUE || _currentScaleX.Scale == AppDefs.SCALE.MEASUREMENT_UNIT)
                    {
                        clickedPoint.XAxisClickedAtBasedOnScale = _xAxisCoordinatesValueAndPixel[e.X];
                    }
                    else
                    {
                        // On a log scale the stored exponent is turned back into its real value. A
                        // click on the tick for exponent 2 gives 100.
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
            // Defaults for the whole axis run from the bottom row, holding the lower limit, to the
            // topmost tick's row, holding its value.
            int keyTwo = _pixelCoordinateForUpperLimitY;
            double valuesOne = _currentScaleY.LowerLimit;
            double valuesTwo = _valueToBeDrawnOnCoordinateForUpperLimitY;
            
            // Y keys were added bottom to top, so keyOne ends as the nearest tick at or below the
            // click and keyTwo as the nearest tick at or above it.
            if (_currentScaleY.Scale == AppDefs.SCALE.LOG_SCALE_10)
            {
                bool secondKeyReached = false;

                keyOne = e.Y;
                keyTwo = e.Y;
                foreach (int key in this._yAxisCoordinatesValueAndPixel.Keys)
                {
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

                // LOG SCALE
                if (_currentScaleY.Scale == AppDefs.SCALE.LOG_SCALE_10)
                {
                    differenceBetweenUpperAndLowerLimits =
                                     Math.Pow(10, valuesTwo) - Math.Pow(10, valuesOne);
                }

                // Heights are measured up from the bottom row. With Height 600 and the top tick at
                // 25, the range is 560, and a click at row 305 is 280 up, half of the axis.
                int pixelRange = this.Height - 15 - keyTwo;

                int newXValue = this.Height - 15 - e.Y;

                // LOG SCALE
                if (_currentScaleY.Scale == AppDefs.SCALE.LOG_SCALE_10)
                {
                    // The log scale measures both the segment height and the click offset from the lower
                    // neighbouring tick rather than from the plot bottom.
                    pixelRange = keyOne - keyTwo;
                    newXValue = keyOne - e.Y;
                }

                double height = 0;
                double divident = 0;
                double newValueBasedOnScale = 0;

                // The Y value uses the same lower value plus fraction of the span as the X
                // conversion. A click halfway up 0..1000 yields 500.
                if (pixelRange != 0)
                {
                    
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
                        // Log example: ticks for exponents 2 and 3 at rows 473 and 417, click at
                        // row 445. Offset 28 of 56 gives 100 + 0.5 × 900 = 550.
                        clickedPoint.YAxisClickedAtBasedOnScale =
                            -1 * (differenceBetweenUpperAndLowerLimits
                                - Math.Pow(10, valuesTwo)
                                    - newValueBasedOnScale);
                    }
                }
                else
                {
                    // A click exactly on a tick row reads that tick's stored value, converted from
                    // an exponent on a log scale.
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


        /// <summary>
        /// Clamps all points into the plot and then recomputes every point's scale values from the
        /// ticks of the latest paint. Errors are reported through the shared error handler.
        /// </summary>
        private void recalculateAllPointsToolStripMenuItem_Click(object sender, EventArgs e)
        {

            try
            {
                lock(_clickedPoints)
                {
                    // A copy is walked, because BringAllPointsIntoView pumps messages, and an
                    // undo among them removes a point from the list.
                    foreach (AppClickedPoint clickedPoint in _clickedPoints.ToArray())
                    {
                        this.BringAllPointsIntoView();
                        // Each point is converted at its own form pixel, rebuilt from its offsets,
                        // so the results match the axes currently drawn.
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
        /// Clamps every handle's point into the plot area, from 0 up to the limits of the latest
        /// paint on both axes, and places the handle under it again.
        /// </summary>
        public void BringAllPointsIntoView()
        {
            lock (_lockClickedPointsForPaint)
            { // begin Lock    
                // A copy is walked, because the DoEvents calls below can run an undo that removes a
                // handle from the list.
                foreach (ucDraggableSimple draggableControl in _draggableControls.ToArray())
                {
                    if (draggableControl != null && draggableControl.Tag1 != null
                                        && draggableControl.Tag1 is AppClickedPoint)
                    {
                        AppClickedPoint clickedPoint = (AppClickedPoint)((object)(draggableControl.Tag1));
                                
                        // X is origin-relative, so its upper bound is the limit pixel less the
                        // 50-pixel origin offset.
                        if (clickedPoint.XAxisClickedAt >
                                _pixelCoordinateForUpperLimitX - 50)
                        {
                            clickedPoint.XAxisClickedAt = 
                                (double)(_pixelCoordinateForUpperLimitX - 50);
                        } 
                        // The highest allowed Y offset is the distance from the bottom row to the
                        // top limit. With Height 600 and the top tick at 25, that is 560.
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
                        // preventMoved stays set while the handle is placed, so its Move event
                        // does not recompute the point from a handle position that has not been
                        // updated yet.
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

        /// <summary>
        /// Asks for confirmation through a question dialog. On OK it removes every point, together
        /// with each handle from the form and the handle list, disposing the handles.
        /// </summary>
        private void clearAllPointsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            error = new AppError(AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_CLEAR_ALL_CLICKED_POINTS,
                                        AppPrimaryDefs.ERROR_TYPE_QUESTION,
                                        AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_CLEAR_ALL_CLICKED_POINTS_DETAILS,
                                        AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_CLEAR_ALL_CLICKED_POINTS_DETAILS,
                                            AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_CLEAR_ALL_CLICKED_POINTS_TEXT);
            this.error.HandleError(true, false);
            // IsOkOrCancel reports the user's answer to the question. Anything other than
            // confirmation leaves the points untouched.
            if (this.error.IsOkOrCancel)
            {

                
                // The handles are removed while walking the point list, and the point list is
                // cleared only after the loop, so the list is never changed during the walk.
                lock (_lockClickedPointsForPaint)
                { // begin Lock  
                    foreach (AppClickedPoint clickedPoint in _clickedPoints)
                    {
                        if (clickedPoint.AssociatedObject1 != null && clickedPoint.AssociatedObject1 is ucDraggableSimple)
                        {
                            this.Controls.Remove((Control)(ucDraggableSimple)clickedPoint.AssociatedObject1);
                            _draggableControls.Remove((ucDraggableSimple)clickedPoint.AssociatedObject1);
                            ((ucDraggableSimple)clickedPoint.AssociatedObject1).Dispose();
                        } // end if
                    } // end iteration
                    _clickedPoints.Clear();
                } // end Lock  
                this.Invalidate();
            }
  
        }

        public List<AppClickedPoint> ClickedPoints
        {
            // Other windows receive the live list. Code outside this form should hold
            // LockClickedPointsForPaint while walking or changing it, as this form does.
            get { return _clickedPoints; }
            set { _clickedPoints = value; }
        }

        public Object LockClickedPointsForPaint
        {
            get { return _lockClickedPointsForPaint; }
            set { _lockClickedPointsForPaint = value; }
        }

        /// <summary>
        /// Opens the magnifier on first use or after disposal, and otherwise toggles its
        /// visibility. A failed initialization is reported and the window is disposed, so the next
        /// click tries again.
        /// </summary>
        private void btnMagnifier_Click(object sender, EventArgs e)
        {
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
                    _magnifierForm.Dispose();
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
                    _magnifierForm.Dispose();
                }
            }
            else
            {
                _magnifierForm.Visible = !_magnifierForm.Visible;
            }

        }

        #region Form Events



        /// <summary>
        /// Opens the general settings window, or toggles it once it exists. Exceptions are reported
        /// as a settings-window error.
        /// </summary>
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
                    _settingsWindow.Dispose();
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
                    _settingsWindow.Dispose();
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

        /// <summary>
        /// Arms region selection: the next press anchors a rectangle, and the release selects the
        /// points inside it. Window dragging is switched off meanwhile, and its checkbox state is
        /// kept for the release to restore.
        /// </summary>
        private void btnSelectRegion_Click(object sender, EventArgs e)
        {

            // A tooltip explains the gesture for 1500 milliseconds, since the button itself gives
            // no other hint.
            AppPrimaryCurrentContext.GetInstance().ShowToolTipForControl(this.toolTip2, "Click and drag the mouse to select a rectangular region containing points!", (Control)this.btnSelectRegion, 1500);
            _selectingRegion = true;

            _draggingFormState = this.chkDragFormEnabled.Checked;
            this.chkDragFormEnabled.Checked = false;

            this.Cursor = Cursors.Hand;
            
        }
#endregion Constructor
        #region Methods
        /// <summary>
        /// Starts the controller thread once per form and shows the controller window. It creates
        /// the window again when it has been closed. Otherwise the button toggles the window and
        /// the selection code forces it visible.
        /// </summary>
        public void StartPointController(POINTS_CONTROLLER_START_CALL_LOCATION startMode)
        {
            try
            {
                // The flag is never cleared here, so the background thread is created and started
                // once, the first time any caller asks for the controller.
                if (!_firstTimeStartedPointController)
                {
                    _firstTimeStartedPointController = true;
                    _pointControllerInfo = new AppPointControllerInfo();
                    _pointControllerInfo.FrmMainForm = this;
                    _pointControllerInfo.PointMovementMode = default(POINT_MOVEMENT_MODE);
                    // The thread runs _pointControllerInfo.Run, and that object receives this form
                    // through FrmMainForm.
                    pointControllerThread = new Thread(new ThreadStart(_pointControllerInfo.Run));
                    // The apartment state must be set before Start, because .NET refuses to change
                    // it once the thread is running.
                    pointControllerThread.SetApartmentState(ApartmentState.STA);//NEEDED DONT TOUCH
                    pointControllerThread.Name = Guid.NewGuid().ToString();
                    // As a background thread it does not keep the process alive after the last
                    // foreground thread ends.
                    pointControllerThread.IsBackground = true;
                    pointControllerThread.Start();
                }
                //Initialize
                if (_pointController == null)
                {
                    // A new controller window is told which form it drives, brought to the front
                    // and shown.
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
                        // The controller button hides a visible controller and shows a hidden one.
                        _pointController.Visible = !_pointController.Visible;

                    }
                    //...or show when called from a button
                    else if (startMode == POINTS_CONTROLLER_START_CALL_LOCATION.MOUSEUP_METHOD_CONTROLLER_NEEDS_TO_BE_SEEN)
                    {
                        // The selection path always shows the controller, so the user can move the
                        // points just marked.
                        _pointController.Visible = true;
                    }
                    //In any case bring it to front
                    if (_pointController.Visible) { _pointController.BringToFront(); }
                }
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_SHOW_HIDE_POINT_CONTROLLER,
                    AppDefs.ERROR_GUI_COULD_NOT_SHOW_HIDE_POINT_CONTROLLER_DETAILS,
                    ex.Message + " " + ex.StackTrace,
                    AppDefs.ERROR_GUI_COULD_NOT_SHOW_HIDE_POINT_CONTROLLER_TEXT);
                error.HandleError(true, false);
                return;
            }
        }//end of method

        /// <summary>
        /// Applies a controller command. A movement mode in param1 with a step in param2 moves
        /// every marked point by that many pixels, while SELECT_POINTS starts a region selection
        /// whose result becomes the marked set. Without a step nothing happens.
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
                        // Presetting EDIT_POINTS makes the coming selection mark its points for
                        // the controller without asking the user for an action.
                        _alreadyChosenAction = ACTION_SPECIFIER.EDIT_POINTS;
                        this.btnSelectRegion_Click(null, null);
                        return;
                    }
                    // Direction multipliers per axis in screen terms: north is -1 on Y, south +1,
                    // east +1 on X, west -1, and the diagonals combine two of them.
                    int xMagnitudeMod = 0;
                    int yMagnitudeMod = 0;
                    if (movementMode == POINT_MOVEMENT_MODE.NORTH) { xMagnitudeMod = 0; yMagnitudeMod = -1; }
                    else if (movementMode == POINT_MOVEMENT_MODE.SOUTH) { xMagnitudeMod = 0; yMagnitudeMod = 1; }
                    else if (movementMode == POINT_MOVEMENT_MODE.EAST) { xMagnitudeMod = 1; yMagnitudeMod = 0; }
                    else if (movementMode == POINT_MOVEMENT_MODE.WEST) { xMagnitudeMod = -1; yMagnitudeMod = 0; }
                    else if (movementMode == POINT_MOVEMENT_MODE.NORTH_EAST) { xMagnitudeMod = 1; yMagnitudeMod = -1; }
                    else if (movementMode == POINT_MOVEMENT_MODE.NORTH_WEST) { xMagnitudeMod = -1; yMagnitudeMod = -1; }
                    else if (movementMode == POINT_MOVEMENT_MODE.SOUTH_EAST) { xMagnitudeMod = 1; yMagnitudeMod = 1; }
                    else if (movementMode == POINT_MOVEMENT_MODE.SOUTH_WEST) { xMagnitudeMod = -1; yMagnitudeMod = 1; }
                    //Calculate magnitude
                    int magnitudeOnAxisValue = Convert.ToInt32(param2);

                    // Example: a step of 5 with WEST gives xMagnitudeToMove = -5 and
                    // yMagnitudeToMove = 0.
                    int xMagnitudeToMove = magnitudeOnAxisValue * xMagnitudeMod;
                    int yMagnitudeToMove = magnitudeOnAxisValue * yMagnitudeMod;
                    // Only points marked by the last edit selection move. Each axis moves only
                    // when the new position stays inside the plot, so a point at an edge can still
                    // slide along it.
                    lock (_lockClickedPointsForPaint)
                    {
                        foreach (AppClickedPoint clickedPoint in _clickedPoints)
                        {
                            if (clickedPoint.MarkedForController)
                            {
                                //modify the position by setting the new coordinates which have been modified by the magnitude 
                                if (clickedPoint.XAxisClickedAt + xMagnitudeToMove + 50 <=
                                            _pixelCoordinateForUpperLimitX &&
                                    clickedPoint.XAxisClickedAt + xMagnitudeToMove + 50 >=
                                            50
                                    )
                                {
                                    // Moves X when the new form pixel, offset plus 50, stays
                                    // between column 50 and the right limit.
                                    clickedPoint.XAxisClickedAt = clickedPoint.XAxisClickedAt + xMagnitudeToMove;
                                }
                                // Y offsets grow upward while screen Y grows downward, so the step
                                // is subtracted. NORTH with step 5 turns Y 100 into 105, moving
                                // the point up by five pixels.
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
                                // Scale values are recomputed after each move from the ticks of
                                // the latest paint.
                                this.CalculateClickedPointYAxisBasedOnScale(clickedPoint,
                                                                new MouseEventArgs(
                                                                    MouseButtons.Left,
                                                                    1,
                                                                    (int)clickedPoint.XAxisClickedAt + 50,
                                                                    this.Height - (int)clickedPoint.YAxisClickedAt - 15,
                                                                    0));
                                //Reposition draggable control
                                preventMoved = true;
                                // The handle follows its point. preventMoved keeps the handle's
                                // Move event from writing the position back into the point.
                                this.RepositionDraggableControlBasedOnClickedPoint(clickedPoint);
                                preventMoved = false;
                            }
                        }
                    }//end of lock clickedPointsForPaint
                    // The form is repainted and pending messages are handled, so the moved points
                    // show before the next command arrives.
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
            // Flips the grid and repaints. The paint handler draws the grid after the points, so
            // it lies over them.
            _gridOn = !_gridOn;
            this.Invalidate();
        }//End of method


        /// <summary>
        /// Fills the primary screen's working area. The message pumping lets the resize and repaint
        /// finish before the handles are placed against the new Height.
        /// </summary>
        private void btnFullScreen_Click(object sender, EventArgs e)
        {
            this.Bounds = new Rectangle(0, 0, Screen.PrimaryScreen.WorkingArea.Width, Screen.PrimaryScreen.WorkingArea.Height);
            this.Invalidate();
            Application.DoEvents();Application.DoEvents();Application.DoEvents();Application.DoEvents();
            Application.DoEvents(); Application.DoEvents(); Application.DoEvents(); Application.DoEvents();
            this.ToggleDraggableControlsVisibility(this._draggableControlsOn);   
            Application.DoEvents(); Application.DoEvents(); Application.DoEvents(); Application.DoEvents();
            Application.DoEvents(); Application.DoEvents(); Application.DoEvents(); Application.DoEvents();
            this.Invalidate();
        }//End of method
        

        private void btnNormalSize_Click(object sender, EventArgs e)
        {
            // Restores the size and location saved by the resize grip or the last window drag,
            // then places the handles against the restored Height.
            this.Size = _normalSize;
            this.Location = _normalLocation;
            this.Invalidate();
            Application.DoEvents(); Application.DoEvents(); Application.DoEvents(); Application.DoEvents();
            Application.DoEvents(); Application.DoEvents(); Application.DoEvents(); Application.DoEvents();
            this.ToggleDraggableControlsVisibility(this._draggableControlsOn);   
            this.Invalidate();
        }//End of method

        private void frmXySystem_LocationChanged(object sender, EventArgs e)
        {
        }//end of method

        /// <summary>
        /// Saves a picture of the window to a chosen file. The format follows the file name's
        /// ending, and exceptions are reported as a snapshot error.
        /// </summary>
        private void btnTakeSnapshot_Click(object sender, EventArgs e)
        {
            //a. create a save file dialog
            try
            {
                using SaveFileDialog dlgSave = new SaveFileDialog();
                dlgSave.Filter = "All files(*.*)|*.*";
                dlgSave.FilterIndex = 0; dlgSave.RestoreDirectory = true;
                string tmpPath = string.Empty;
                if (dlgSave.ShowDialog() == DialogResult.OK && !dlgSave.FileName.Equals(string.Empty))
                {
                    tmpPath = dlgSave.FileName;
                    System.Drawing.Imaging.ImageFormat imgFormat = System.Drawing.Imaging.ImageFormat.Bmp;
                    // Endings are compared ignoring case: JPG or JPEG gives JPEG, TIF or TIFF
                    // gives TIFF, PNG gives PNG, and any other name is written as BMP.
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
                    using Bitmap bmp = new Bitmap(this.Width, this.Height);
                    // The window is captured at its current size into a bitmap of the same size.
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
            // The slider value is taken as a percentage, so 75 gives an opacity of 0.75.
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
        /// Opens the point text template window, creating it on first use or after disposal, and
        /// otherwise toggles it.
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
                    _pointViewSettings.Dispose();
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
                    _pointViewSettings.Dispose();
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
        /// Opens or toggles the window-moving helper. Whenever it ends up visible, it is sized 128
        /// by 225 and placed just below the move button.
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
                    _moveCanvas.Dispose();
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
                    _moveCanvas.Dispose();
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
                // The helper is centered under the button in screen terms: the button's X plus the
                // form's X, minus half the helper's width.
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
            // Flips whether point handles are shown and applies the new state to every handle at
            // once.
            _draggableControlsOn = !_draggableControlsOn;
            this.ToggleDraggableControlsVisibility(_draggableControlsOn);
        }//end of method


        /// <summary>
        /// Sets every handle's visibility and places each one under its point again, using the
        /// current Height. Exceptions are swallowed, so a failure leaves the remaining handles as
        /// they were.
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
                        if (control.Tag1 != null && control.Tag1 is AppClickedPoint)
                        {
                            this.RepositionDraggableControlBasedOnClickedPoint(control, (AppClickedPoint)control.Tag1);
                        }
                    }
                }
            }
            catch (Exception ex) { }
        }//end of method


        /// <summary>
        /// The shape menu items change only the handle that opened the context menu, found through
        /// SourceControl.
        /// </summary>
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
        /// Removes the point behind the handle that opened the context menu. The point, the handle
        /// on the form and the handle list entry go together under the lock, and the handle is
        /// disposed.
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
                            draggableControl.Dispose();
                        }
                    }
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
        /// Places the handle linked to a point, when the point has one.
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
        /// Positions a handle so that it is centered under its point and its top is 15 + distance
        /// pixels below the point's row.
        /// </summary>
        public void RepositionDraggableControlBasedOnClickedPoint(GarmeDor.PrimaryProjects.ucDraggableSimple draggableControl,
                                                                    ApplicationObjectWrapper.AppClickedPoint clickedPoint)
        {
            //Top is viceversa clickedPoint
            //Left is clickedPoint.X - draggableControl.Width/2 => Because the width changes each time, we need to use draggablecontrol.width
            draggableControl.Top = this.Height - (int)clickedPoint.YAxisClickedAt + _draggableControlDistanceFromPoint;
            draggableControl.Left = (int)clickedPoint.XAxisClickedAt - draggableControl.Width / 2
                + 50; 
        }//end of method


        /// <summary>
        /// Recomputes every point's X and Y scale values under the lock, converting each point's
        /// offsets back into the form pixel they stand for.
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

        /// <summary>
        /// Saves the form's settings while holding the main form's settings lock, so two windows
        /// never save at the same time.
        /// </summary>
        private void frmXySystem_FormClosing(object sender, FormClosingEventArgs e)
        {
            AppLocalSettings appSettings;
            bool operationResult;
            lock (_frmMain.LockForSavingXYSystemSettings())
            {
                appSettings = new AppLocalSettings(this);
                operationResult = appSettings.SaveXySystemSettings();
                // A failed save is shown but does not cancel closing; the form closes anyway.
                if (!operationResult)
                {
                    appSettings.error.HandleError(true, false);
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
        /// Finds a unit by tag, ignoring case. User-calibrated units from the units file are
        /// searched first, so one of them shadows a built-in unit with the same tag. Returns null
        /// when no unit matches or when an exception occurs.
        /// </summary>
        public AppUnit GetUnitBasedOnTag(string unitTag)
        {
            AppUnit retAppUnit = null;
            try
            {
                List<GarmeDor.xySystem.UserControls.ucCalibratedUnit> listToReturn = null;
                // Every call reads the units file again, so units calibrated after startup are
                // found.
                listToReturn = AppGuiFunction.ReadUnitsIntoList(_pathToUnitsFile);
                if (listToReturn.Count > 0)
                {
                    //Loop through the list of defined units...
                    foreach (ucCalibratedUnit ucItem in listToReturn)
                    {
                        AppUnit appUnit = AppGuiFunction.ConstructAppUnitBasedOnUcCalibratedUnit(ucItem);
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
                    // Built-in units are searched only when no calibrated unit matched.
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
                // The error is recorded but not shown here. The caller sees only the null result.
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
        /// Applies the form's chosen shape to every handle under the lock, then repaints.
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
        /// Places every handle again using the current distance from its point, by running the
        /// resize handler for each one.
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

        public bool LinkPointsYAxis
        {
            get { return _linkPointsYAxis; }
            set { _linkPointsYAxis = value; }
        }

        public bool LinkPointsPreviousNext
        {
            get { return _linkPointsPreviousNext; }
            set { _linkPointsPreviousNext = value; }
        }

        /// <summary>
        /// How many decimal places are allowed when rendering a scale value on a button?
        /// </summary>
        public int ScaleValueDecimalPlaces
        {
            get { return _scaleValueDecimalPlaces; }
            set { _scaleValueDecimalPlaces = value; }
        }

        public double ValueToBeDrawnOnCoordinateForUpperLimitY
        {
            get { return _valueToBeDrawnOnCoordinateForUpperLimitY; }
            set { _valueToBeDrawnOnCoordinateForUpperLimitY = value; }
        }

        public double ValueToBeDrawnOnCoordinateForUpperLimitX
        {
            get { return _valueToBeDrawnOnCoordinateForUpperLimitX; }
            set { _valueToBeDrawnOnCoordinateForUpperLimitX = value; }
        }

        /// <summary>
        /// Allow a user to export all points to an external file
        /// </summary>
        private void exportPointsToolStripMenuItem_Click(object sender, EventArgs e)
        {          
            try
            {
                // The count is read under the lock. With no points, a warning is shown and no file
                // dialog opens.
                int totalPointsCount = 0;

                lock(_lockClickedPointsForPaint)
                {
                    totalPointsCount = _clickedPoints.Count;
                }

                if (totalPointsCount == 0)
                {
                    error = new AppError(AppDefs.ERROR_GUI_THERE_ARE_NO_POINTS_TO_EXPORT,
                        AppPrimaryDefs.ERROR_TYPE_WARNING,
                        AppDefs.ERROR_GUI_THERE_ARE_NO_POINTS_TO_EXPORT_DETAILS,
                        AppDefs.ERROR_GUI_THERE_ARE_NO_POINTS_TO_EXPORT_DETAILS,
                        AppDefs.ERROR_GUI_THERE_ARE_NO_POINTS_TO_EXPORT_TEXT);
                    error.HandleError(true, false);
                    return;
                }

                // The dialog starts in the current working directory and offers text files first.
                SaveFileDialog sfd = new SaveFileDialog();
                sfd.InitialDirectory = Directory.GetCurrentDirectory();
                sfd.Title = "Enter file name for rendered export!";
                sfd.Filter = "Text Files(*.txt)|*.txt|All Files (*.*)|*.*";
                sfd.FilterIndex = 0;
                sfd.RestoreDirectory = false;

                if (sfd.ShowDialog() == DialogResult.OK)
                {
                string filePath = sfd.FileName;
                string textContent = string.Empty;

                lock (_lockClickedPointsForPaint)
                {
                    foreach (AppClickedPoint clickedPoint in _clickedPoints)
                    {
                        if (clickedPoint == null) continue;

                        //add grid correction - x in [0...width], y in [0...height]
                        int trueX = (int)clickedPoint.XAxisClickedAt + 50;
                        int trueY = Height - 15 - (int)clickedPoint.YAxisClickedAt;

                        //create a template
                        if (_pointRenderTemplate.Count > 0)
                        {
                            GetXYSystemObjects();
                        }

                        textContent += trueX + "," + trueY + AppDefs.NEWLINE;
                    }
                }

                //write out the text
                AppFileOperations file = new AppFileOperations();
                // A failed write is shown as a warning. On success, a confirmation is queued for
                // the next paint.
                bool isCreated = file.CreateTextFile(filePath, textContent);
                if (!isCreated)
                {
                    error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_WRITE_POINTS_TO_FILE,
                        AppPrimaryDefs.ERROR_TYPE_WARNING,
                        AppDefs.ERROR_GUI_COULD_NOT_WRITE_POINTS_TO_FILE_DETAILS,
                        AppDefs.ERROR_GUI_COULD_NOT_WRITE_POINTS_TO_FILE_DETAILS,
                        AppDefs.ERROR_GUI_COULD_NOT_WRITE_POINTS_TO_FILE_TEXT);
                    error.HandleError(true, false);
                    return;
                }
                else messagesForUser.Add("Points exported successfully!");

                }
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_EXPORT_POINTS,
                    AppDefs.ERROR_GUI_COULD_NOT_EXPORT_POINTS_DETAILS,
                    ex.Message + " " + ex.StackTrace,
                    AppDefs.ERROR_GUI_COULD_NOT_EXPORT_POINTS_TEXT);
                error.HandleError(true, false);
                return;
            }

        }

        /// <summary>
        /// Allow user to import a previously exported file - the file must have a one point on one line schema such as x,y
        /// </summary>
        private void importPointsToolStripMenuItem_Click(object sender, EventArgs e)
        {

            try
            {
                OpenFileDialog sfd = new OpenFileDialog();
                sfd.InitialDirectory = Directory.GetCurrentDirectory();
                sfd.Title = "Select the file containing the points which you want to import!";
                sfd.Filter = "All Files (*.*)|*.*";
                sfd.FilterIndex = 0;
                sfd.RestoreDirectory = false;
                

                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    string pathPoints = sfd.FileName;

                    AppFileOperations folderManager = new AppFileOperations();
                    // A null result means the read failed, and the reader's own error is shown.
                    List<String> lines = folderManager.ReadTextFileAsStringList(pathPoints);
                    if (lines == null)
                    {
                        folderManager.error.HandleError(true, false);
                        return;
                    }

                    List<AppClickedPoint> toBeAdded = new List<AppClickedPoint>();

                    int currentLine = 0;
                    String errorsFound = string.Empty;
                    // Lines are counted from 1 for the error report. Lines with fewer than two
                    // comma-separated fields are skipped without a message.
                    foreach (string line in lines)
                    {
                        currentLine++;

                        String currentLineAsString = line;
                        String[] xy = currentLineAsString.Split(",".ToCharArray());
                        if (xy.Length > 1)
                        {
                            String xS = xy[0], yS = xy[1];
                            xS = xS.Trim(); yS = yS.Trim();
                            try
                            {
                                // Whole numbers only. A value such as 150.5 fails to convert and
                                // lands in the report with its line number.
                                int xValue = Convert.ToInt32(xS);
                                int yValue = Convert.ToInt32(yS);
                                AppClickedPoint newPoint = new AppClickedPoint();
                                // The file holds form pixels, as a click does; AddNewClickedPoint
                                // inverts the export mapping, so it depends on the current form
                                // Height. If the window was resized between export and import,
                                // every imported point shifts vertically by the difference in
                                // height.
                                newPoint.XAxisClickedAt = xValue;
                                newPoint.YAxisClickedAt = yValue;
                                toBeAdded.Add(newPoint);
                            }
                            catch (Exception ex)
                            {
                                errorsFound += "Could not import line " + currentLine + " because " + ex.Message + AppDefs.NEWLINE;
                            }
                        }
                    }

                    // Parse errors for all lines are reported together, and the lines that parsed
                    // are still imported afterwards.
                    if (!errorsFound.Equals(string.Empty))
                    {
                        error = new AppError(AppDefs.ERROR_GUI_SOME_POINTS_COULD_NOT_BE_IMPORTED,
                            AppDefs.ERROR_GUI_SOME_POINTS_COULD_NOT_BE_IMPORTED_DETAILS + AppDefs.NEWLINE + errorsFound,
                            AppDefs.ERROR_GUI_SOME_POINTS_COULD_NOT_BE_IMPORTED_DETAILS + AppDefs.NEWLINE + errorsFound,
                            AppDefs.ERROR_GUI_SOME_POINTS_COULD_NOT_BE_IMPORTED_TEXT);
                        error.HandleError(true, false);
                    }

                    //import points by invoking the mouse down routine
                    foreach (AppClickedPoint point in toBeAdded)
                    {
                        // Each point goes through the same path as a click, so positions outside
                        // the plot are dropped and the point count limits apply.
                        AddNewClickedPoint(point, new MouseEventArgs(MouseButtons.Left, 1, (int)point.XAxisClickedAt, (int)point.YAxisClickedAt, 0));
                    }

                }
            }
            catch (Exception)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_IMPORT_POINTS,
                    AppDefs.ERROR_GUI_COULD_NOT_IMPORT_POINTS_DETAILS,
                    AppDefs.ERROR_GUI_COULD_NOT_IMPORT_POINTS_DETAILS,
                    AppDefs.ERROR_GUI_COULD_NOT_IMPORT_POINTS_TEXT);
                error.HandleError(true, false);
                return;
            }

        }

        /// <summary>
        /// This method shows how the window can be used by the user
        /// </summary>
        private void whatDoIDoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Queues the help text. It shows on the next paint and disappears after it, like every
            // other queued message.
            try
            {
                messagesForUser.Add("The three scales you can use are Simple Value, Log Scale and Measurement Unit");
                messagesForUser.Add("");
                messagesForUser.Add("Start clicking inside the white area to add a new point!");
                messagesForUser.Add("You can do the following for each point");
                messagesForUser.Add("- customize the text shown near each point (see 'eye' button).");
                messagesForUser.Add("- show or hide the draggable controls associated to a point (see buttons section).");
                messagesForUser.Add("- export to ANY CUSTOM DEFINED FORMAT all or only selected points.");
                messagesForUser.Add("This basically means that you can define your own export format by using your");
                messagesForUser.Add("own words and a lot of predefined parameters. You can even customize the way some ");
                messagesForUser.Add("predefined parameter are rendered using format expressions such as {0:E}, {0:c}, {0:d}");
                messagesForUser.Add("and many others. For example here's a new export format you can type:");
                messagesForUser.Add("'This is my new export format: the coordinates of this point are COORD.X,COORD.Y");
                messagesForUser.Add("and the same coordinates in E notation are CUSTOMCOORD.X{0:E},CUSTOMCOORD{0:E}'");
                messagesForUser.Add("- move points either by using W, A, S, D or by selecting them and using the point movement controller");
                messagesForUser.Add("- export the points to file for later retrieval. Each point is written on it's own line.");
                messagesForUser.Add("- import points from a file. Each point needs to be on its own line like this: x,y");
                messagesForUser.Add("");
                messagesForUser.Add("You can fully expand, shrink, move and change the opacity for this window.");
                messagesForUser.Add("You can take a snapshot of this window at any time (see 'camera' button).");
                messagesForUser.Add("You can enable/disable the grid and the magnifier for this window (see 'grid' and 'magnifier' buttons).");
                messagesForUser.Add("");
                messagesForUser.Add("Customize the values for each scale after clicking the buttons from top-left or right-bottom.");
                messagesForUser.Add("Customize general window settings from the top right settings button.");
                Invalidate();
            }
            catch { };
        }

        /// <summary>
        /// The form can communicate with its control panel
        /// </summary>
        public frmControlPanel ControlPanel
        {
            get { return _controlPanel; }
            set { _controlPanel = value; }
        }


        /// <summary>
        /// Allows user to show the control panel of the app
        /// </summary>
        private void showControlPanelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Nothing happens when no control panel has been assigned to this form.
            if (ControlPanel != null) ControlPanel.CallNotifyIcon();
        }

        /// <summary>
        /// the import points button
        /// </summary>
        private void btnImport_Click(object sender, EventArgs e)
        {
            importPointsToolStripMenuItem_Click(null, null);
        }

        /// <summary>
        /// the export points button
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            exportPointsToolStripMenuItem_Click(null, null);
        }

        /// <summary>
        /// the suggest a new format button
        /// </summary>
        private void btnSuggest_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// start browser for product homepage
        /// </summary>
        private void btnHome_Click(object sender, EventArgs e)
        {
            try
            {              
               // Starts the process for the stored target. A failure to start it is reported
               // through the shared error handler.
               System.Diagnostics.Process.Start(AppDefs.A_H_P);
            }
            catch (Exception ex)
            {
                error = new AppError(AppPrimaryDefs.ERROR_GUI_COULD_NOT_START_BROWSER_PROCESS,
                    AppPrimaryDefs.ERROR_GUI_COULD_NOT_START_BROWSER_PROCESS_DETAILS,
                    ex.StackTrace + " " + ex.Message,
                    AppPrimaryDefs.ERROR_GUI_COULD_NOT_START_BROWSER_PROCESS_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// start browser for online help
        /// </summary>
        private void btnHelp_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start(AppDefs.A_O_H_P);
            }
            catch (Exception ex)
            {
                error = new AppError(AppPrimaryDefs.ERROR_GUI_COULD_NOT_START_BROWSER_PROCESS,
                    AppPrimaryDefs.ERROR_GUI_COULD_NOT_START_BROWSER_PROCESS_DETAILS,
                    ex.StackTrace + " " + ex.Message,
                    AppPrimaryDefs.ERROR_GUI_COULD_NOT_START_BROWSER_PROCESS_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// define a point controller delegate witch matches the one used by the point controller
        /// </summary>
        public delegate void PointControllerDelegate(object param1, object parame2, object param3, object parame4, object param5, object parame6, object param7);
    }
}
