/*
 * Declares the XY point form's Windows Forms controls, menus and image lists, and the state it
 * keeps for scales, clicked points, region selection, dragging, fonts and pens. Dispose releases
 * the component container and then hands off to the base form's disposal. Only the container has
 * an explicit initializer (null), so every reference field starts as null and every number or flag
 * at its default until the form assigns it. As a partial class, these declarations merge with the
 * form's other parts into one type derived from the application's general form.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace GarmeDor.xySystem
{
    /// <summary>The main form of this application. XY Point System</summary>
    public partial class frmXySystem : GarmeDor.PrimaryProjects.AppGeneralForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only when disposing is true, which is the Dispose()
            // path. On the finalizer path (false), managed objects must not be touched. A null
            // container means nothing was ever added to it, so the call is skipped.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base class is called on both paths, so the form's own handle and resources are
            // released even when the container is null.
            base.Dispose(disposing);
        }

        /// <summary>
        /// These control and menu references stay null until assigned, so any code that reads them
        /// before the controls are created throws a NullReferenceException.
        /// </summary>
        private System.Windows.Forms.PictureBox pictureBox1;
        private CheckBox chkDragFormEnabled;
        private ContextMenuStrip ctxXySystem;
        private ToolStripMenuItem applicationExitToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem closeToolStripMenuItem;
        private ToolStripMenuItem settingsToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator2;
        private Button btnSettingsY;
        private Button btnSettingsX;
        private ToolStripMenuItem settingsYAxisToolStripMenuItem;
        private Button btnExportSettings;
        private Label lblCurrentXValue;
        private Label lblCurrentYValue;
        private ToolStripMenuItem recalculateAllPointsToolStripMenuItem;
        private Button btnAllSettings;
        private Label lblCurrentHValue;
        private Label lblCurrentWValue;
        private Label lblCurrentCHValue;
        private Label lblCurrentCWValue;
        private ToolStripMenuItem repaintToolStripMenuItem1;
        private ToolStripMenuItem clearAllPointsToolStripMenuItem;
        private Button btnMagnifier;
        private Button btnSelectRegion;
        private ToolTip toolTip2;
        private Button btnPointsController;
        private Button btnGrid;
        private ImageList imageList2222;
        private Panel pnlSeparatorCommands;
        private Button btnNormalSize;
        private Button btnFullScreen;
        private Button btnTakeSnapshot;
        private TrackBar trackBarOpacity;
        private Panel pnlTrackBar;
        private Button btnPointRepresentation;
        private Button btnMoveForm;
        private Button btnDraggablePointControls;
        private ContextMenuStrip ctxDraggableControl;
        private ToolStripMenuItem changeShapeToRectangleToolStripMenuItem;
        private ToolStripMenuItem changeShapeToEllipseToolStripMenuItem;
        private ToolStripMenuItem changeShapeToTriangleUpToolStripMenuItem;
        private ToolStripMenuItem changeShapeToTriangleDownToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem applicationExitToolStripMenuItem1;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripMenuItem removePointToolStripMenuItem;
        private ToolStripMenuItem closeToolStripMenuItem1;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripMenuItem exportPointsToolStripMenuItem;
        private ToolStripMenuItem importPointsToolStripMenuItem;
        private ToolStripMenuItem whatDoIDoToolStripMenuItem;
        private ToolStripMenuItem showControlPanelToolStripMenuItem;
        private Panel pnlSeparatorCommands2;
        private Button btnImport;
        private Button btnExport;
        private Panel pnlSeparator10;
        private Button btnSuggest;
        private Button btnHome;
        private Button btnHelp;
        private ImageList imgList16bit_2020;

        #region Simple Scale

        // Private variables

        private frmControlPanel _controlPanel;

        /// <summary>
        /// An int that defaults to 0 until set.
        /// </summary>
        private int _scaleValueDecimalPlaces;
        /// <summary>
        /// Null until a list is created; callers must create it before adding messages.
        /// </summary>
        private List<string> messagesForUser;


        private bool _linkPointsXAxis;
        private bool _linkPointsYAxis;
        private bool _linkPointsPreviousNext;

        private int _minimumPixelLengthForShowingScaleValues;
        private int _showScaleValuesEveryOtherN;
        private string _scaleValueFormat;
        private string _scaleValueFormatLog;
        private string _pathToUnitsFile;

        private frmMain _frmMain;


        /// <summary>
        /// These flags all start false, so draggable controls and the grid begin switched off until
        /// set.
        /// </summary>
        private bool _draggableControlsOn;
        /// <summary>
        /// An enum field; until assigned it holds the member whose value is 0.
        /// </summary>
        private GarmeDor.PrimaryProjects.AppPrimaryDefs.CHANGE_REGION_TO _shapeOfDraggableControl;
        private bool _gridOn;


        /// <summary>
        /// Null until created; the int below defaults to 0.
        /// </summary>
        private List<GarmeDor.PrimaryProjects.ucDraggableSimple> _draggableControls;
        private int _draggableControlDistanceFromPoint;







        private GarmeDor.xySystem.AppGuiFunction gui;

        private frmPointController _pointController;
        /// <summary>Information about the point controller window</summary>
        private GarmeDor.PrimaryProjects.AppPointControllerInfo _pointControllerInfo;
        /// <summary>
        /// These two fields are public, so other classes can read and replace them directly, unlike
        /// the private state around them.
        /// </summary>
        public PointControllerDelegate _pointControllerDelegate;
        public bool _firstTimeStartedPointController;
        /// <summary>
        /// Windows Forms controls belong to the thread that created them, so any work this thread
        /// does on the form's controls has to go through Invoke or BeginInvoke.
        /// </summary>
        private System.Threading.Thread pointControllerThread;


        private List<string> _pointRenderTemplate;


        /// <summary>
        /// Point and Size are value structs, so these fields hold copies, not references. Both read
        /// as zero until stored.
        /// </summary>
        private System.Drawing.Point _normalLocation;
        private System.Drawing.Size _normalSize;


        private ApplicationObjectWrapper.AppUnit _unitXAxis;
        private ApplicationObjectWrapper.AppUnit _unitYAxis;




        /// <summary>
        /// Both flags start false.
        /// </summary>
        private bool _selectingRegion;
        private bool _selectedRegion;
        /// <summary>
        /// An action chosen before the region is selected (the point controller's "mark region");
        /// NONE asks the user when the selection ends.
        /// </summary>
        private ApplicatiobObjectWrapper.AppDefs.ACTION_SPECIFIER _alreadyChosenAction;

        /// <summary>
        /// Ints that default to 0 until a start position is stored.
        /// </summary>
        private int _startRegionX;
        private int _startRegionY;

        private bool _draggingFormState;

        /// <summary>
        /// Null until created; these lists hold only int values.
        /// </summary>
        private List<int> _xAxisCoordinates;
        private List<int> _yAxisCoordinates;

        /// <summary>
        /// Each key maps to one double. Add throws on a duplicate key, while the indexer overwrites
        /// the existing value.
        /// </summary>
        private Dictionary<int, double> _xAxisCoordinatesValueAndPixel;
        private Dictionary<int, double> _yAxisCoordinatesValueAndPixel;

        private string _showScaleStringX;
        private string _showScaleStringY;

        /// <summary>
        /// These object fields are null until each is given an instance. Any lock statement on one
        /// of them throws ArgumentNullException until then.
        /// </summary>
        private object _lockClickedPointsForPaint;
        private object _xAxisCoordinateListLock;
        private object _yAxisCoordinateListLock;



        private frmClickedPoints _clickedPointsForm;

        private frmChooseScale _chooseScaleFormX;
        private frmChooseScale _chooseScaleFormY;

        /// <summary>
        /// Separate X and Y scale objects, so each axis can carry its own scale.
        /// </summary>
        private ApplicationObjectWrapper.AppScale _currentScaleX;
        private ApplicationObjectWrapper.AppScale _currentScaleY;


        private GarmeDor.xySystem.frmSettings _settingsWindow;
        private frmPointViewSettings _pointViewSettings;
        private frmMoveWindow _moveCanvas;
        private frmMagnifierForm _magnifierForm;



        /// <summary>
        /// Null until a list is created; it holds the AppClickedPoint objects.
        /// </summary>
        private List<ApplicationObjectWrapper.AppClickedPoint> _clickedPoints;


        /// <summary>
        /// Pixel limits are ints and the upper value is a double; all read 0 until computed.
        /// </summary>
        private int _pixelCoordinateForLowerLimitX;
        private int _pixelCoordinateForUpperLimitX;
        private double _valueToBeDrawnOnCoordinateForUpperLimitX;

        /// <summary>
        /// The Y axis keeps the same trio of fields as the X axis above.
        /// </summary>
        private int _pixelCoordinateForLowerLimitY;
        private int _pixelCoordinateForUpperLimitY;
        private double _valueToBeDrawnOnCoordinateForUpperLimitY;



        /// <summary>
        /// Fonts, brushes and pens are GDI+ objects that implement IDisposable; each stays null
        /// until created.
        /// </summary>
        private Font _usedFont;
        private Font _usedFontClickForNewPoint;
        private Font _usedFontUnderlined;
        private Font _usedFontForLog;
        private System.Drawing.Brush _usedBrush;
        private Brush _usedBrushClickForNewPoint;
        private Brush _usedBrushRedError;
        private Pen  _usedPen;
        private Pen _gridPen;
        private Pen _tickPen;

        private Brush _brushSides;



        #endregion Simple Scale


        /// <summary>
        /// Both ints are declared on one line and start at 0.
        /// </summary>
        private int _lastMouseX, _lastMouseY;

        /// <summary>
        /// These are public fields, so code outside the form can read and change the drag state
        /// directly.
        /// </summary>
        public bool _isDragging;
        public int _startDraggingX;
        public int _startDraggingY;
        public int _startDraggingLeft;
        public int _startDraggingTop;


        /// <summary>
        /// Value types again: a Point and a Size, each zero until stored.
        /// </summary>
        private System.Drawing.Point startResizePoint;
        private System.Drawing.Size startResizeSize;








        private ApplicationObjectWrapper.AppUnit _measurementUnitScaleX;
        /// <summary>
        /// Fields without an access modifier are private by default in C#, so these match the
        /// private fields around them.
        /// </summary>
        double _measurementUnitLowerLimitX;
        int _measurementUnitPixelStepX;
        private double _simpleValue_Scale_SplitX;
        private double _simpleValue_Scale_Lower_LimitX;
        private double _simpleValue_Scale_Upper_LimitX;
        /// <summary>
        /// All of these doubles read 0.0 until assigned.
        /// </summary>
        private double _logScale_MinValueX;
        private double _logScale_MaxValueX;
        private double _logScale_Exponent_MinValueX;
        private double _logScale_Exponent_MaxValueX;

        /// <summary>
        /// This block mirrors the X-axis block above field for field.
        /// </summary>
        private ApplicationObjectWrapper.AppUnit _measurementUnitScaleY;
        double _measurementUnitLowerLimitY;
        int _measurementUnitPixelStepY;
        private double _simpleValue_Scale_SplitY;
        private double _simpleValue_Scale_Lower_LimitY;
        private double _simpleValue_Scale_Upper_LimitY;
        private double _logScale_MinValueY;
        private double _logScale_MaxValueY;
        private double _logScale_Exponent_MinValueY;
        private double _logScale_Exponent_MaxValueY;



        /// <summary>
        /// These string fields are null, not empty, until assigned.
        /// </summary>
        private string _scale_Long_Name_X;
        private string _scale_Short_Name_X;
        private string _scale_Long_Name_Y;
        private string _scale_Short_Name_Y;
        private string _scale_Is_X;
        private string _scale_Is_Y;

        /// <summary>
        /// These doubles default to 0.0.
        /// </summary>
        private double _lower_Value_For_Log_Scale_To_Plot_X;
        private double _higher_Value_For_Log_Scale_To_Plot_X;
        private double _lower_Value_For_Log_Scale_To_Plot_Y;
        private double _higher_Value_For_Log_Scale_To_Plot_Y;

        /// <summary>
        /// These doubles read 0.0 until assigned.
        /// </summary>
        private double _log_Scale_Actual_Min_Value_X;
        private double _log_Scale_Actual_Max_Value_X;
        private double _log_Scale_Actual_Min_Value_Y;
        private double _log_Scale_Actual_Max_Value_Y;


        /// <summary>
        /// A bool that starts false.
        /// </summary>
        private bool preventMoved;


    }
}
