/*
 * Defines a draggable WinForms user control that stands for one named parameter and shows it
 * through two inherited text labels: the first holds the parameter name, the second its render
 * mode. The constructor sets up the inherited visuals, hides the bottom-right picture box, fills
 * both labels with a "[]" placeholder and sets the background colour. A caller then picks a
 * parameter with InitializeTo, which maps an INITIALIZE_PARAMETER_FOR_DRAGGABLE_CONTAINER_TO value
 * to a pair of AppDefs constants, stores the pair, flags long names through IsOneLine and writes
 * the pair into the labels. The three public properties read and write that state but never touch
 * the labels.
 */
namespace GarmeDor.xySystem.UserControls
{
    using System.ComponentModel;
    using System.Windows.Forms;
    using static ApplicatiobObjectWrapper.AppDefs;


    /// <summary>
    /// Keeps the parameter name, render mode, one-line flag and last requested mode for one
    /// instance. The labels, picture boxes and image list it drives come from the ucDraggable base,
    /// and it reaches them through inherited members such as ChangeLabel1TextTo and
    /// BottomRightPictureBox.
    /// </summary>
    public class ucEditFormatDraggable : GarmeDor.PrimaryProjects.ucDraggable
    {
        /// <summary>
        /// Container for components released in Dispose; it starts as null, so Dispose only
        /// releases it if something assigns a container first.
        /// </summary>
        private IContainer components = null;
        /// <summary>
        /// Text for the first label; it starts empty and changes only through a matching branch in
        /// InitializeTo or through the ParameterName setter.
        /// </summary>
        private string _parameterName;
        /// <summary>
        /// Text for the second label; it starts empty and changes only through a matching branch in
        /// InitializeTo or through the RenderMode setter.
        /// </summary>
        private string _renderMode;
        /// <summary>
        /// InitializeTo sets this to true when the parameter name has 14 or more characters; apart
        /// from the constructor, only the IsOneLine setter can make it false again.
        /// </summary>
        private bool _isOneLine;
        /// <summary>
        /// Last mode passed to InitializeTo, stored even when no branch there matches it.
        /// </summary>
        private INITIALIZE_PARAMETER_FOR_DRAGGABLE_CONTAINER_TO _initializeMode;

        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose (disposing is true) and
            // only when the container exists, which keeps a null container from throwing.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call runs in every case, so the inherited control still releases its own
            // resources when the container is null or disposing is false.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Configures the inherited image list and picture box plus this control's scaling and
        /// colour. Layout is suspended for the whole block, and pictureBox1 is bracketed by
        /// BeginInit and EndInit so its changes apply as one batch. ResumeLayout(false) followed by
        /// PerformLayout then lays the control out once at the end. The image stream is read from
        /// this type's resources, and index 0 gets a key name so that image can be looked up by key
        /// as well as by index.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucEditFormatDraggable));
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.Images.SetKeyName(0, "copyToClipboard.gif");
            // 
            // ucEditFormatDraggable
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.Name = "ucEditFormatDraggable";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Calls InitializeComponent first because the inherited picture boxes, labels and image
        /// list must already be configured before the steps below hide or relabel them.
        /// </summary>
        public ucEditFormatDraggable()
        {
            InitializeComponent();

            // These defaults keep the fields non-null, so the length test and label writes in
            // InitializeTo work on a new control; until InitializeTo runs, the instance reports an
            // empty name and mode and IsOneLine is false.
            _isOneLine = false;
            _parameterName = string.Empty;
            _renderMode = string.Empty;

            // Hides the bottom-right picture box; nothing in this class shows it again.
            BottomRightPictureBox.Visible = false;

            // Both labels show the "[]" placeholder until InitializeTo replaces the text with the
            // parameter name and render mode.
            ChangeLabel1TextTo("[]");
            ChangeLabel1VisibilityTo(true);
            // The contrast adjustments for both labels run here, while BackColor still holds the
            // colour assigned in InitializeComponent; the constructor's own background is set only
            // afterwards.
            ChangeLabel1ForeColorToBeSeenAgaintsBackground();

            ChangeLabel2TextTo("[]");
            ChangeLabel2VisibilityTo(true);
            ChangeLabel2ForeColorToBeSeenAgaintsBackground();

            // Replaces the colour from InitializeComponent (192, 255, 192) with (228, 240, 242),
            // so after construction the control shows this second colour.
            BackColor = System.Drawing.Color.FromArgb(228, 240, 242);

            // The default of an enum is the value whose underlying number is zero; it is only a
            // starting value until InitializeTo stores the caller's choice.
            _initializeMode = default(INITIALIZE_PARAMETER_FOR_DRAGGABLE_CONTAINER_TO);
        }

        /// <summary>
        /// Finds the name and render-mode pair with a chain of equality tests, one for each
        /// supported mode, so at most one branch runs. If initializeMode matches none of them, both
        /// fields keep their earlier values (empty strings on a new control), and the labels are
        /// rewritten with those same values. Call it after construction. A second call with another
        /// mode overwrites the pair, but IsOneLine stays true once an earlier call has set it.
        /// </summary>
        public void InitializeTo(INITIALIZE_PARAMETER_FOR_DRAGGABLE_CONTAINER_TO initializeMode)
        {
            // Stored before any branch test, so the field records the request even when no branch
            // applies.
            _initializeMode = initializeMode;

            #region SECTION_REPEATER [PARAMETERS_SECTION]
            if (initializeMode == INITIALIZE_PARAMETER_FOR_DRAGGABLE_CONTAINER_TO.START_REPEATER_SECTION)
            {
                // The repeater start and end markers use one constant for both fields, so both
                // labels show the same text for these two modes.
                _parameterName = PARAMETER_START_REPEATER_SECTION;
                _renderMode = PARAMETER_START_REPEATER_SECTION;
            }
            else if (initializeMode == INITIALIZE_PARAMETER_FOR_DRAGGABLE_CONTAINER_TO.END_REPEATER_SECTION)
            {
                _parameterName = PARAMETER_END_REPEATER_SECTION;
                _renderMode = PARAMETER_END_REPEATER_SECTION;
            }
            #endregion

            #region PARAMETERS
            else if (initializeMode == INITIALIZE_PARAMETER_FOR_DRAGGABLE_CONTAINER_TO.COORDX)
            {
                // From here on, most modes pair a parameter constant with a second constant whose
                // name ends in _RENDER_MODE; label 1 shows the first and label 2 the second.
                _parameterName = PARAMETER_COORD_X;
                _renderMode = PARAMETER_COORD_X_RENDER_MODE;
            }
            else if (initializeMode == INITIALIZE_PARAMETER_FOR_DRAGGABLE_CONTAINER_TO.COORDY)
            {
                _parameterName = PARAMETER_COORD_Y;
                _renderMode = PARAMETER_COORD_Y_RENDER_MODE;
            }
            else if (initializeMode == INITIALIZE_PARAMETER_FOR_DRAGGABLE_CONTAINER_TO.VALX)
            {
                // VALX and VALY map to PARAMETER_COORD_VALX and PARAMETER_COORD_VALY, so the enum
                // names and the constant names do not follow one naming scheme; check both when
                // adding a mode.
                _parameterName = PARAMETER_COORD_VALX;
                _renderMode = PARAMETER_COORD_VALX_RENDER_MODE;
            }
            else if (initializeMode == INITIALIZE_PARAMETER_FOR_DRAGGABLE_CONTAINER_TO.VALY)
            {
                _parameterName = PARAMETER_COORD_VALY;
                _renderMode = PARAMETER_COORD_VALY_RENDER_MODE;
            }
            else if (initializeMode == INITIALIZE_PARAMETER_FOR_DRAGGABLE_CONTAINER_TO.LOGX)
            {
                // The log modes draw on the PARAMETER_FUNC_ family rather than PARAMETER_COORD_,
                // even though they sit in the same group as the coordinate modes.
                _parameterName = PARAMETER_FUNC_LOGX;
                _renderMode = PARAMETER_FUNC_LOGX_RENDER_MODE;
            }
            else if (initializeMode == INITIALIZE_PARAMETER_FOR_DRAGGABLE_CONTAINER_TO.LOGY)
            {
                _parameterName = PARAMETER_FUNC_LOGY;
                _renderMode = PARAMETER_FUNC_LOGY_RENDER_MODE;
            }
            else if (initializeMode == INITIALIZE_PARAMETER_FOR_DRAGGABLE_CONTAINER_TO.LOGVALX)
            {
                _parameterName = PARAMETER_FUNC_LOGVALX;
                _renderMode = PARAMETER_FUNC_LOGVALX_RENDER_MODE;
            }
            else if (initializeMode == INITIALIZE_PARAMETER_FOR_DRAGGABLE_CONTAINER_TO.LOGVALY)
            {
                _parameterName = PARAMETER_FUNC_LOGVALY;
                _renderMode = PARAMETER_FUNC_LOGVALY_RENDER_MODE;
            }
            else if (initializeMode == INITIALIZE_PARAMETER_FOR_DRAGGABLE_CONTAINER_TO.WIDTH)
            {
                // The size modes (WIDTH, HEIGHT, CWIDTH, CHEIGHT) map to the PARAMETER_SIZE_
                // family, and each enum name matches the tail of its constant name.
                _parameterName = PARAMETER_SIZE_WIDTH;
                _renderMode = PARAMETER_SIZE_WIDTH_RENDER_MODE;
            }
            else if (initializeMode == INITIALIZE_PARAMETER_FOR_DRAGGABLE_CONTAINER_TO.HEIGHT)
            {
                _parameterName = PARAMETER_SIZE_HEIGHT;
                _renderMode = PARAMETER_SIZE_HEIGHT_RENDER_MODE;
            }
            else if (initializeMode == INITIALIZE_PARAMETER_FOR_DRAGGABLE_CONTAINER_TO.CWIDTH)
            {
                _parameterName = PARAMETER_SIZE_CWIDTH;
                _renderMode = PARAMETER_SIZE_CWIDTH_RENDER_MODE;
            }
            else if (initializeMode == INITIALIZE_PARAMETER_FOR_DRAGGABLE_CONTAINER_TO.CHEIGHT)
            {
                _parameterName = PARAMETER_SIZE_CHEIGHT;
                _renderMode = PARAMETER_SIZE_CHEIGHT_RENDER_MODE;
            }
            #endregion

            #region EXPR_PARAMETERS
            else if (initializeMode == INITIALIZE_PARAMETER_FOR_DRAGGABLE_CONTAINER_TO.ECOORDX)
            {
                // The EXPR group repeats the PARAMETERS group mode for mode, with E added to the
                // enum names and to the constant names; for example, ECOORDX selects
                // PARAMETER_COORD_EX.
                _parameterName = PARAMETER_COORD_EX;
                _renderMode = PARAMETER_COORD_EX_RENDER_MODE;
            }
            else if (initializeMode == INITIALIZE_PARAMETER_FOR_DRAGGABLE_CONTAINER_TO.ECOORDY)
            {
                _parameterName = PARAMETER_COORD_EY;
                _renderMode = PARAMETER_COORD_EY_RENDER_MODE;
            }
            else if (initializeMode == INITIALIZE_PARAMETER_FOR_DRAGGABLE_CONTAINER_TO.EVALX)
            {
                _parameterName = PARAMETER_COORD_EVALX;
                _renderMode = PARAMETER_COORD_EVALX_RENDER_MODE;
            }
            else if (initializeMode == INITIALIZE_PARAMETER_FOR_DRAGGABLE_CONTAINER_TO.EVALY)
            {
                _parameterName = PARAMETER_COORD_EVALY;
                _renderMode = PARAMETER_COORD_EVALY_RENDER_MODE;
            }
            else if (initializeMode == INITIALIZE_PARAMETER_FOR_DRAGGABLE_CONTAINER_TO.ELOGX)
            {
                // As in the plain group, the E log modes use PARAMETER_FUNC_E... constants, and
                // each branch sets both fields, so neither label keeps a value from an earlier
                // call.
                _parameterName = PARAMETER_FUNC_ELOGX;
                _renderMode = PARAMETER_FUNC_ELOGX_RENDER_MODE;
            }
            else if (initializeMode == INITIALIZE_PARAMETER_FOR_DRAGGABLE_CONTAINER_TO.ELOGY)
            {
                _parameterName = PARAMETER_FUNC_ELOGY;
                _renderMode = PARAMETER_FUNC_ELOGY_RENDER_MODE;
            }
            else if (initializeMode == INITIALIZE_PARAMETER_FOR_DRAGGABLE_CONTAINER_TO.ELOGVALX)
            {
                _parameterName = PARAMETER_FUNC_ELOGVALX;
                _renderMode = PARAMETER_FUNC_ELOGVALX_RENDER_MODE;
            }
            else if (initializeMode == INITIALIZE_PARAMETER_FOR_DRAGGABLE_CONTAINER_TO.ELOGVALY)
            {
                _parameterName = PARAMETER_FUNC_ELOGVALY;
                _renderMode = PARAMETER_FUNC_ELOGVALY_RENDER_MODE;
            }
            else if (initializeMode == INITIALIZE_PARAMETER_FOR_DRAGGABLE_CONTAINER_TO.EWIDTH)
            {
                // The E size modes close the EXPR group; a mode missing from this chain falls
                // through to the length test with unchanged fields.
                _parameterName = PARAMETER_SIZE_EWIDTH;
                _renderMode = PARAMETER_SIZE_EWIDTH_RENDER_MODE;
            }
            else if (initializeMode == INITIALIZE_PARAMETER_FOR_DRAGGABLE_CONTAINER_TO.EHEIGHT)
            {
                _parameterName = PARAMETER_SIZE_EHEIGHT;
                _renderMode = PARAMETER_SIZE_EHEIGHT_RENDER_MODE;
            }
            else if (initializeMode == INITIALIZE_PARAMETER_FOR_DRAGGABLE_CONTAINER_TO.ECWIDTH)
            {
                _parameterName = PARAMETER_SIZE_ECWIDTH;
                _renderMode = PARAMETER_SIZE_ECWIDTH_RENDER_MODE;
            }
            else if (initializeMode == INITIALIZE_PARAMETER_FOR_DRAGGABLE_CONTAINER_TO.ECHEIGHT)
            {
                _parameterName = PARAMETER_SIZE_ECHEIGHT;
                _renderMode = PARAMETER_SIZE_ECHEIGHT_RENDER_MODE;
            }
            #endregion

            #region 2EXPR_PARAMETERS
            else if (initializeMode == INITIALIZE_PARAMETER_FOR_DRAGGABLE_CONTAINER_TO.N2VALX)
            {
                // The numbered groups 2 to 5 each cover VALX, VALY, LOGX, LOGY, LOGVALX and
                // LOGVALY. The enum members carry an N before the digit while the constants carry
                // only the digit; for example, N3LOGX selects PARAMETER_FUNC_3LOGX and
                // N3LOGX_RENDER_MODE does not exist, only PARAMETER_FUNC_3LOGX_RENDER_MODE.
                _parameterName = PARAMETER_COORD_2VALX;
                _renderMode = PARAMETER_COORD_2VALX_RENDER_MODE;
            }
            else if (initializeMode == INITIALIZE_PARAMETER_FOR_DRAGGABLE_CONTAINER_TO.N2VALY)
            {
                _parameterName = PARAMETER_COORD_2VALY;
                _renderMode = PARAMETER_COORD_2VALY_RENDER_MODE;
            }
            else if (initializeMode == INITIALIZE_PARAMETER_FOR_DRAGGABLE_CONTAINER_TO.N2LOGX)
            {
                _parameterName = PARAMETER_FUNC_2LOGX;
                _renderMode = PARAMETER_FUNC_2LOGX_RENDER_MODE;
            }
            else if (initializeMode == INITIALIZE_PARAMETER_FOR_DRAGGABLE_CONTAINER_TO.N2LOGY)
            {
                _parameterName = PARAMETER_FUNC_2LOGY;
                _renderMode = PARAMETER_FUNC_2LOGY_RENDER_MODE;
            }
            else if (initializeMode == INITIALIZE_PARAMETER_FOR_DRAGGABLE_CONTAINER_TO.N2LOGVALX)
            {
                _parameterName = PARAMETER_FUNC_2LOGVALX;
                _renderMode = PARAMETER_FUNC_2LOGVALX_RENDER_MODE;
            }
            else if (initializeMode == INITIALIZE_PARAMETER_FOR_DRAGGABLE_CONTAINER_TO.N2LOGVALY)
            {
                _parameterName = PARAMETER_FUNC_2LOGVALY;
                _renderMode = PARAMETER_FUNC_2LOGVALY_RENDER_MODE;
            }
            else if (initializeMode == INITIALIZE_PARAMETER_FOR_DRAGGABLE_CONTAINER_TO.N3VALX)
            {
                // The group-3 branches follow the same six-mode pattern as group 2, and so do
                // groups 4 and 5 below; none of the numbered groups has size modes.
                _parameterName = PARAMETER_COORD_3VALX;
                _renderMode = PARAMETER_COORD_3VALX_RENDER_MODE;
            }
            else if (initializeMode == INITIALIZE_PARAMETER_FOR_DRAGGABLE_CONTAINER_TO.N3VALY)
            {
                _parameterName = PARAMETER_COORD_3VALY;
                _renderMode = PARAMETER_COORD_3VALY_RENDER_MODE;
            }
            else if (initializeMode == INITIALIZE_PARAMETER_FOR_DRAGGABLE_CONTAINER_TO.N3LOGX)
            {
                _parameterName = PARAMETER_FUNC_3LOGX;
                _renderMode = PARAMETER_FUNC_3LOGX_RENDER_MODE;
            }
            else if (initializeMode == INITIALIZE_PARAMETER_FOR_DRAGGABLE_CONTAINER_TO.N3LOGY)
            {
                _parameterName = PARAMETER_FUNC_3LOGY;
                _renderMode = PARAMETER_FUNC_3LOGY_RENDER_MODE;
            }
            else if (initializeMode == INITIALIZE_PARAMETER_FOR_DRAGGABLE_CONTAINER_TO.N3LOGVALX)
            {
                _parameterName = PARAMETER_FUNC_3LOGVALX;
                _renderMode = PARAMETER_FUNC_3LOGVALX_RENDER_MODE;
            }
            else if (initializeMode == INITIALIZE_PARAMETER_FOR_DRAGGABLE_CONTAINER_TO.N3LOGVALY)
            {
                _parameterName = PARAMETER_FUNC_3LOGVALY;
                _renderMode = PARAMETER_FUNC_3LOGVALY_RENDER_MODE;
            }
            else if (initializeMode == INITIALIZE_PARAMETER_FOR_DRAGGABLE_CONTAINER_TO.N4VALX)
            {
                _parameterName = PARAMETER_COORD_4VALX;
                _renderMode = PARAMETER_COORD_4VALX_RENDER_MODE;
            }
            else if (initializeMode == INITIALIZE_PARAMETER_FOR_DRAGGABLE_CONTAINER_TO.N4VALY)
            {
                _parameterName = PARAMETER_COORD_4VALY;
                _renderMode = PARAMETER_COORD_4VALY_RENDER_MODE;
            }
            else if (initializeMode == INITIALIZE_PARAMETER_FOR_DRAGGABLE_CONTAINER_TO.N4LOGX)
            {
                _parameterName = PARAMETER_FUNC_4LOGX;
                _renderMode = PARAMETER_FUNC_4LOGX_RENDER_MODE;
            }
            else if (initializeMode == INITIALIZE_PARAMETER_FOR_DRAGGABLE_CONTAINER_TO.N4LOGY)
            {
                _parameterName = PARAMETER_FUNC_4LOGY;
                _renderMode = PARAMETER_FUNC_4LOGY_RENDER_MODE;
            }
            else if (initializeMode == INITIALIZE_PARAMETER_FOR_DRAGGABLE_CONTAINER_TO.N4LOGVALX)
            {
                _parameterName = PARAMETER_FUNC_4LOGVALX;
                _renderMode = PARAMETER_FUNC_4LOGVALX_RENDER_MODE;
            }
            else if (initializeMode == INITIALIZE_PARAMETER_FOR_DRAGGABLE_CONTAINER_TO.N4LOGVALY)
            {
                _parameterName = PARAMETER_FUNC_4LOGVALY;
                _renderMode = PARAMETER_FUNC_4LOGVALY_RENDER_MODE;
            }
            else if (initializeMode == INITIALIZE_PARAMETER_FOR_DRAGGABLE_CONTAINER_TO.N5VALX)
            {
                _parameterName = PARAMETER_COORD_5VALX;
                _renderMode = PARAMETER_COORD_5VALX_RENDER_MODE;
            }
            else if (initializeMode == INITIALIZE_PARAMETER_FOR_DRAGGABLE_CONTAINER_TO.N5VALY)
            {
                _parameterName = PARAMETER_COORD_5VALY;
                _renderMode = PARAMETER_COORD_5VALY_RENDER_MODE;
            }
            else if (initializeMode == INITIALIZE_PARAMETER_FOR_DRAGGABLE_CONTAINER_TO.N5LOGX)
            {
                _parameterName = PARAMETER_FUNC_5LOGX;
                _renderMode = PARAMETER_FUNC_5LOGX_RENDER_MODE;
            }
            else if (initializeMode == INITIALIZE_PARAMETER_FOR_DRAGGABLE_CONTAINER_TO.N5LOGY)
            {
                _parameterName = PARAMETER_FUNC_5LOGY;
                _renderMode = PARAMETER_FUNC_5LOGY_RENDER_MODE;
            }
            else if (initializeMode == INITIALIZE_PARAMETER_FOR_DRAGGABLE_CONTAINER_TO.N5LOGVALX)
            {
                _parameterName = PARAMETER_FUNC_5LOGVALX;
                _renderMode = PARAMETER_FUNC_5LOGVALX_RENDER_MODE;
            }
            else if (initializeMode == INITIALIZE_PARAMETER_FOR_DRAGGABLE_CONTAINER_TO.N5LOGVALY)
            {
                _parameterName = PARAMETER_FUNC_5LOGVALY;
                _renderMode = PARAMETER_FUNC_5LOGVALY_RENDER_MODE;
            }
            #endregion

            #region MEASUREMENT_UNIT_PARAMETERS
            else if (initializeMode == INITIALIZE_PARAMETER_FOR_DRAGGABLE_CONTAINER_TO.MEASUREMENT_UNIT_SCALE_UNIT_SHORT_NAME_X)
            {
                // For the X short-name and long-name modes the name constant also serves as the
                // render mode, so both labels match; the Y name modes further down use separate
                // _RENDER_MODE constants and can show two different texts.
                _parameterName = PARAMETER_MEASUREMENT_UNIT_SCALE_SHORT_NAME_X;
                _renderMode = PARAMETER_MEASUREMENT_UNIT_SCALE_SHORT_NAME_X;
            }
            else if (initializeMode == INITIALIZE_PARAMETER_FOR_DRAGGABLE_CONTAINER_TO.MEASUREMENT_UNIT_SCALE_UNIT_LONG_NAME_X)
            {
                _parameterName = PARAMETER_MEASUREMENT_UNIT_SCALE_LONG_NAME_X;
                _renderMode = PARAMETER_MEASUREMENT_UNIT_SCALE_LONG_NAME_X;
            }
            else if (initializeMode == INITIALIZE_PARAMETER_FOR_DRAGGABLE_CONTAINER_TO.MEASUREMENT_UNIT_SCALE_UNIT_PIXELS_X)
            {
                // The pixel and length-in-units modes pair each name with its own render-mode
                // constant on both axes.
                _parameterName = PARAMETER_MEASUREMENT_UNIT_SCALE_PIXELS_X;
                _renderMode = PARAMETER_MEASUREMENT_UNIT_SCALE_PIXELS_X_RENDER_MODE;
            }
            else if (initializeMode == INITIALIZE_PARAMETER_FOR_DRAGGABLE_CONTAINER_TO.MEASUREMENT_UNIT_SCALE_UNIT_LENGTH_IN_UNITS_X)
            {
                _parameterName = PARAMETER_MEASUREMENT_UNIT_LENGTH_IN_UNITS_X;
                _renderMode = PARAMETER_MEASUREMENT_UNIT_LENGTH_IN_UNITS_X_RENDER_MODE;
            }
            else if (initializeMode == INITIALIZE_PARAMETER_FOR_DRAGGABLE_CONTAINER_TO.MEASUREMENT_UNIT_SCALE_UNIT_SHORT_NAME_Y)
            {
                _parameterName = PARAMETER_MEASUREMENT_UNIT_SCALE_SHORT_NAME_Y;
                _renderMode = PARAMETER_MEASUREMENT_UNIT_SCALE_SHORT_NAME_Y_RENDER_MODE;
            }
            else if (initializeMode == INITIALIZE_PARAMETER_FOR_DRAGGABLE_CONTAINER_TO.MEASUREMENT_UNIT_SCALE_UNIT_LONG_NAME_Y)
            {
                _parameterName = PARAMETER_MEASUREMENT_UNIT_SCALE_LONG_NAME_Y;
                _renderMode = PARAMETER_MEASUREMENT_UNIT_SCALE_LONG_NAME_Y_RENDER_MODE;
            }
            else if (initializeMode == INITIALIZE_PARAMETER_FOR_DRAGGABLE_CONTAINER_TO.MEASUREMENT_UNIT_SCALE_UNIT_PIXELS_Y)
            {
                _parameterName = PARAMETER_MEASUREMENT_UNIT_SCALE_PIXELS_Y;
                _renderMode = PARAMETER_MEASUREMENT_UNIT_SCALE_PIXELS_Y_RENDER_MODE;
            }
            else if (initializeMode == INITIALIZE_PARAMETER_FOR_DRAGGABLE_CONTAINER_TO.MEASUREMENT_UNIT_SCALE_UNIT_LENGTH_IN_UNITS_Y)
            {
                _parameterName = PARAMETER_MEASUREMENT_UNIT_LENGTH_IN_UNITS_Y;
                _renderMode = PARAMETER_MEASUREMENT_UNIT_LENGTH_IN_UNITS_Y_RENDER_MODE;
            }
            else if (initializeMode == INITIALIZE_PARAMETER_FOR_DRAGGABLE_CONTAINER_TO.MEASUREMENT_UNIT_SCALE_CUSTOM_UNIT_PIXELS_X)
            {
                // The custom unit modes mirror the pixel and length modes above, using constants
                // with PARAMETER_CUSTOM_ prepended.
                _parameterName = PARAMETER_CUSTOM_MEASUREMENT_UNIT_SCALE_PIXELS_X;
                _renderMode = PARAMETER_CUSTOM_MEASUREMENT_UNIT_SCALE_PIXELS_X_RENDER_MODE;
            }
            else if (initializeMode == INITIALIZE_PARAMETER_FOR_DRAGGABLE_CONTAINER_TO.MEASUREMENT_UNIT_SCALE_CUSTOM_UNIT_LENGTH_IN_UNITS_X)
            {
                _parameterName = PARAMETER_CUSTOM_MEASUREMENT_UNIT_LENGTH_IN_UNITS_X;
                _renderMode = PARAMETER_CUSTOM_MEASUREMENT_UNIT_LENGTH_IN_UNITS_X_RENDER_MODE;
            }
            else if (initializeMode == INITIALIZE_PARAMETER_FOR_DRAGGABLE_CONTAINER_TO.MEASUREMENT_UNIT_SCALE_CUSTOM_UNIT_PIXELS_Y)
            {
                _parameterName = PARAMETER_CUSTOM_MEASUREMENT_UNIT_SCALE_PIXELS_Y;
                _renderMode = PARAMETER_CUSTOM_MEASUREMENT_UNIT_SCALE_PIXELS_Y_RENDER_MODE;
            }
            else if (initializeMode == INITIALIZE_PARAMETER_FOR_DRAGGABLE_CONTAINER_TO.MEASUREMENT_UNIT_SCALE_CUSTOM_UNIT_LENGTH_IN_UNITS_Y)
            {
                _parameterName = PARAMETER_CUSTOM_MEASUREMENT_UNIT_LENGTH_IN_UNITS_Y;
                _renderMode = PARAMETER_CUSTOM_MEASUREMENT_UNIT_LENGTH_IN_UNITS_Y_RENDER_MODE;
            }
            #endregion

            #region SCALE_MIN_MAX_VALUES_PARAMETERS
            else if (initializeMode == INITIALIZE_PARAMETER_FOR_DRAGGABLE_CONTAINER_TO.MIN_VALUE_X)
            {
                // The scale limit modes map MIN/MAX and X/Y to the PARAMETER_SCALE_ constants, one
                // branch for each of the four combinations.
                _parameterName = PARAMETER_SCALE_MIN_VALUE_X;
                _renderMode = PARAMETER_SCALE_MIN_VALUE_X_RENDER_MODE;
            }
            else if (initializeMode == INITIALIZE_PARAMETER_FOR_DRAGGABLE_CONTAINER_TO.MAX_VALUE_X)
            {
                _parameterName = PARAMETER_SCALE_MAX_VALUE_X;
                _renderMode = PARAMETER_SCALE_MAX_VALUE_X_RENDER_MODE;
            }
            else if (initializeMode == INITIALIZE_PARAMETER_FOR_DRAGGABLE_CONTAINER_TO.MIN_VALUE_Y)
            {
                _parameterName = PARAMETER_SCALE_MIN_VALUE_Y;
                _renderMode = PARAMETER_SCALE_MIN_VALUE_Y_RENDER_MODE;
            }
            else if (initializeMode == INITIALIZE_PARAMETER_FOR_DRAGGABLE_CONTAINER_TO.MAX_VALUE_Y)
            {
                _parameterName = PARAMETER_SCALE_MAX_VALUE_Y;
                _renderMode = PARAMETER_SCALE_MAX_VALUE_Y_RENDER_MODE;
            }
            // custom scale min max values
            else if (initializeMode == INITIALIZE_PARAMETER_FOR_DRAGGABLE_CONTAINER_TO.CUSTOM_MIN_VALUE_X)
            {
                // The custom limits insert CUSTOM after PARAMETER_SCALE_ instead of prepending
                // PARAMETER_CUSTOM_, so custom constant names are not built the same way in every
                // group.
                _parameterName = PARAMETER_SCALE_CUSTOM_MIN_VALUE_X;
                _renderMode = PARAMETER_SCALE_CUSTOM_MIN_VALUE_X_RENDER_MODE;
            }
            else if (initializeMode == INITIALIZE_PARAMETER_FOR_DRAGGABLE_CONTAINER_TO.CUSTOM_MAX_VALUE_X)
            {
                _parameterName = PARAMETER_SCALE_CUSTOM_MAX_VALUE_X;
                _renderMode = PARAMETER_SCALE_CUSTOM_MAX_VALUE_X_RENDER_MODE;
            }
            else if (initializeMode == INITIALIZE_PARAMETER_FOR_DRAGGABLE_CONTAINER_TO.CUSTOM_MIN_VALUE_Y)
            {
                _parameterName = PARAMETER_SCALE_CUSTOM_MIN_VALUE_Y;
                _renderMode = PARAMETER_SCALE_CUSTOM_MIN_VALUE_Y_RENDER_MODE;
            }
            else if (initializeMode == INITIALIZE_PARAMETER_FOR_DRAGGABLE_CONTAINER_TO.CUSTOM_MAX_VALUE_Y)
            {
                _parameterName = PARAMETER_SCALE_CUSTOM_MAX_VALUE_Y;
                _renderMode = PARAMETER_SCALE_CUSTOM_MAX_VALUE_Y_RENDER_MODE;
            }
            #endregion

            #region DISPLAY_FORMAT_MIN_MAX_VALUES_PARAMETERS
            else if (initializeMode == INITIALIZE_PARAMETER_FOR_DRAGGABLE_CONTAINER_TO.DISPLAYFORMAT_FORLOGSCALE)
            {
                // The two display-format modes choose between the log-scale and simple-scale
                // format constants.
                _parameterName = PARAMETER_DISPLAY_FORMAT_FOR_LOG_SCALE;
                _renderMode = PARAMETER_DISPLAY_FORMAT_FOR_LOG_SCALE_RENDER_MODE;
            }
            else if (initializeMode == INITIALIZE_PARAMETER_FOR_DRAGGABLE_CONTAINER_TO.DISPLAYFORMAT_FORSIMPLESCALE)
            {
                _parameterName = PARAMETER_DISPLAY_FORMAT_FOR_SIMPLE_SCALE;
                _renderMode = PARAMETER_DISPLAY_FORMAT_FOR_SIMPLE_SCALE_RENDER_MODE;
            }
            #endregion

            #region CUSTOM_PARAMETERS
            else if (initializeMode == INITIALIZE_PARAMETER_FOR_DRAGGABLE_CONTAINER_TO.CUSTOMCOORDX)
            {
                // The custom group mirrors the PARAMETERS group mode for mode, using constants
                // with PARAMETER_CUSTOM_ prepended; for example, CUSTOMLOGX selects
                // PARAMETER_CUSTOM_FUNC_LOGX.
                _parameterName = PARAMETER_CUSTOM_COORD_X;
                _renderMode = PARAMETER_CUSTOM_COORD_X_RENDER_MODE;
            }
            else if (initializeMode == INITIALIZE_PARAMETER_FOR_DRAGGABLE_CONTAINER_TO.CUSTOMCOORDY)
            {
                _parameterName = PARAMETER_CUSTOM_COORD_Y;
                _renderMode = PARAMETER_CUSTOM_COORD_Y_RENDER_MODE;
            }
            else if (initializeMode == INITIALIZE_PARAMETER_FOR_DRAGGABLE_CONTAINER_TO.CUSTOMVALX)
            {
                _parameterName = PARAMETER_CUSTOM_COORD_VALX;
                _renderMode = PARAMETER_CUSTOM_COORD_VALX_RENDER_MODE;
            }
            else if (initializeMode == INITIALIZE_PARAMETER_FOR_DRAGGABLE_CONTAINER_TO.CUSTOMVALY)
            {
                _parameterName = PARAMETER_CUSTOM_COORD_VALY;
                _renderMode = PARAMETER_CUSTOM_COORD_VALY_RENDER_MODE;
            }
            else if (initializeMode == INITIALIZE_PARAMETER_FOR_DRAGGABLE_CONTAINER_TO.CUSTOMLOGX)
            {
                _parameterName = PARAMETER_CUSTOM_FUNC_LOGX;
                _renderMode = PARAMETER_CUSTOM_FUNC_LOGX_RENDER_MODE;
            }
            else if (initializeMode == INITIALIZE_PARAMETER_FOR_DRAGGABLE_CONTAINER_TO.CUSTOMLOGY)
            {
                _parameterName = PARAMETER_CUSTOM_FUNC_LOGY;
                _renderMode = PARAMETER_CUSTOM_FUNC_LOGY_RENDER_MODE;
            }
            else if (initializeMode == INITIALIZE_PARAMETER_FOR_DRAGGABLE_CONTAINER_TO.CUSTOMLOGVALX)
            {
                _parameterName = PARAMETER_CUSTOM_FUNC_LOGVALX;
                _renderMode = PARAMETER_CUSTOM_FUNC_LOGVALX_RENDER_MODE;
            }
            else if (initializeMode == INITIALIZE_PARAMETER_FOR_DRAGGABLE_CONTAINER_TO.CUSTOMLOGVALY)
            {
                _parameterName = PARAMETER_CUSTOM_FUNC_LOGVALY;
                _renderMode = PARAMETER_CUSTOM_FUNC_LOGVALY_RENDER_MODE;
            }
            else if (initializeMode == INITIALIZE_PARAMETER_FOR_DRAGGABLE_CONTAINER_TO.CUSTOMWIDTH)
            {
                // The custom size modes end the chain; any value not listed anywhere above leaves
                // both fields unchanged.
                _parameterName = PARAMETER_CUSTOM_SIZE_WIDTH;
                _renderMode = PARAMETER_CUSTOM_SIZE_WIDTH_RENDER_MODE;
            }
            else if (initializeMode == INITIALIZE_PARAMETER_FOR_DRAGGABLE_CONTAINER_TO.CUSTOMHEIGHT)
            {
                _parameterName = PARAMETER_CUSTOM_SIZE_HEIGHT;
                _renderMode = PARAMETER_CUSTOM_SIZE_HEIGHT_RENDER_MODE;
            }
            else if (initializeMode == INITIALIZE_PARAMETER_FOR_DRAGGABLE_CONTAINER_TO.CUSTOMCWIDTH)
            {
                _parameterName = PARAMETER_CUSTOM_SIZE_CWIDTH;
                _renderMode = PARAMETER_CUSTOM_SIZE_CWIDTH_RENDER_MODE;
            }
            else if (initializeMode == INITIALIZE_PARAMETER_FOR_DRAGGABLE_CONTAINER_TO.CUSTOMCHEIGHT)
            {
                _parameterName = PARAMETER_CUSTOM_SIZE_CHEIGHT;
                _renderMode = PARAMETER_CUSTOM_SIZE_CHEIGHT_RENDER_MODE;
            }
            #endregion

            // A name of 14 or more characters marks the control as one-line: a 14-character name
            // sets the flag, while a 13-character one leaves it as it was. The test reads the
            // field after the branches, so when no branch matched it measures the previous name.
            // It would throw if the ParameterName setter had stored null and no branch overwrote
            // it.
            if (_parameterName.Length >= 14)
            {
                _isOneLine = true;
            }

            // The labels are refreshed only here and in the constructor; the property setters
            // below change the fields without updating the displayed text.
            ChangeLabel1TextTo(_parameterName);
            ChangeLabel2TextTo(_renderMode);
        }

        /// <summary>
        /// Read and write access to the render mode; setting it leaves label 2 and IsOneLine
        /// untouched.
        /// </summary>
        public string RenderMode
        {
            get { return _renderMode; }
            set { _renderMode = value; }
        }

        /// <summary>
        /// Setting the name skips both the 14-character check and the label update done in
        /// InitializeTo, so IsOneLine and label 1 are not recomputed from the new value.
        /// </summary>
        public string ParameterName
        {
            get { return _parameterName; }
            set { _parameterName = value; }
        }

        /// <summary>
        /// Apart from construction, this setter is the only way to clear the flag once InitializeTo
        /// has set it.
        /// </summary>
        public bool IsOneLine
        {
            get { return _isOneLine; }
            set { _isOneLine = value; }
        }
    }
}
