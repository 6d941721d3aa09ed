/*
 * Lets the user choose and set up the scale for one axis of an xy drawing surface: a plain linear
 * range, a base-10 log range, or a measurement unit with a start value and a pixel step.
 * InitializeForm must run first. It records the axis and the target surface, builds the path to
 * units.xml, fills the unit combo with the default units followed by the units read from that
 * file, and copies the surface's stored per-axis values into the controls. Apply Changes checks
 * the inputs, builds a new AppScale and assigns it as the axis's current scale. It then writes
 * every panel's raw field values back onto the surface, so the next opening shows them again.
 * Defining a new unit opens a calibration dialog and then rebuilds the unit list, trying to keep
 * the previous selection.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using ApplicatiobObjectWrapper;
using ApplicationGeneral;
using ApplicationObjectWrapper;
using GarmeDor.PrimaryProjects;
using GarmeDor.xySystem.UserControls;


namespace GarmeDor.xySystem
{
    public partial class frmChooseScale : PrimaryProjects.AppGeneralForm
    {
        /// <summary>
        /// Exposed through Unit; it is created empty in the constructor and replaced only through
        /// the setter. Loop variables named _unit further down are locals that hide this field, so
        /// those loops never touch it.
        /// </summary>
        private AppScale _unit;
        /// <summary>
        /// Decides X or Y in every step: which stored values InitializeForm loads, the window
        /// title, and which current scale and per-axis properties Apply Changes writes.
        /// </summary>
        private AppDefs.AXIS _axis;
        /// <summary>
        /// Surface whose per-axis values are loaded at start-up and written back on apply; only
        /// InitializeForm sets it.
        /// </summary>
        private frmXySystem _xySystem;
        /// <summary>
        /// Handed to the calibration dialog when a new unit is defined; it is set from outside
        /// through CustomUnit and may still be null at that point.
        /// </summary>
        private AppUnit _customUnit;
        /// <summary>
        /// Built in InitializeForm from the working folder plus units.xml and null until then, so
        /// ReadUnits and the define-unit handler depend on InitializeForm having run.
        /// </summary>
        private string pathToUnitsFile;

        public frmChooseScale()
        {
            // Designer setup must come first, because every later step reads or writes the
            // controls it creates.
            InitializeComponent();

            _unit = new AppScale();
        }

        #region "InitilizeGUI"
        /// <summary>
        /// Returns false instead of throwing. Any exception is caught and recorded in error for the
        /// caller to report, including a stored value outside a spin box's Minimum/Maximum, one too
        /// large for a decimal, or an empty unit list.
        /// </summary>
        public bool InitializeForm(frmXySystem xySystemParam, AppDefs.AXIS axis)
        {
            try
            {
                //------------------------
                //(1)

                if ((    AppCurrentContext.GetInstance().ActiveLicenseKey.Equals(string.Empty)) || (PrimaryProjects.AppPrimaryCurrentContext.GetInstance().PrimaryA.Equals(string.Empty)))
                {
                    // When either the active license key or PrimaryA is empty, the unit-definition
                    // button and the fields below are disabled and the four red notices are shown.
                    // The values loaded later still fill these controls; they just can't be
                    // edited.
                    btnDefineNewMeasurementUnit.Enabled = false;
                    lblTrial.Visible = true;
                    lblTrial2.Visible = true;
                    lblTrial3.Visible = true;
                    lblTrial4.Visible = true;


                    txtMeasurementUnitScaleMinValue.Enabled = false;
                    txtMeasurementUnitScalePixelStep.Enabled = false;

                    txtSimpleValueSteps.Enabled = false;

                    txtLogScaleMinNumber.Enabled = false;
                    txtLogScaleMaxNumber.Enabled = false;
                    txtLogScaleMinExponent.Enabled = false;
                    txtLogScaleMaxExponent.Enabled = false;

                }

                // ReadUnits and btnDefineNewMeasurementUnit_Click both read the unit file from
                // this path.
                pathToUnitsFile = System.IO.Path.Combine(PrimaryProjects.AppPrimaryCurrentContext.GetInstance().WorkingFolder, "units.xml");

                //------------------------
                //(2)

                _axis = axis;

                _xySystem = xySystemParam;



                //------------------------
                //(3)

                AddDefaultUnits();

                //------------------------
                //(4)

                ReadUnits();

                //------------------------
                //(5)

                string _tag = string.Empty;

                // The two axis branches mirror each other. If the surface or its current scale for
                // the axis is null, the controls keep their designer defaults (Simple Value
                // checked, 10 steps, max exponent 4) and only the title changes.
                if (_axis == AppDefs.AXIS.X_AXIS)
                {
                    this.Text = "Choose Scale Settings for the X Axis";
                    if (_xySystem != null)
                        if (_xySystem.CurrentScaleX != null)
                        {
                            // A scale of any other kind, such as NONE, leaves the designer's
                            // Simple Value choice checked.
                            if (_xySystem.CurrentScaleX.Scale == AppDefs.SCALE.SIMPLE_VALUE)
                            {
                                rdoScaleSimpleValue.Checked = true;
                            }
                            else if (_xySystem.CurrentScaleX.Scale == AppDefs.SCALE.LOG_SCALE_10)
                            {
                                rdoScaleLog10.Checked = true;
                            }
                            else if (_xySystem.CurrentScaleX.Scale == AppDefs.SCALE.MEASUREMENT_UNIT)
                            {
                                rdoScaleMeasurementUnit.Checked = true;
                            }

                            //General:
                            txtScaleName.Text = _xySystem.CurrentScaleX.ScaleName;
                            txtShortScaleName.Text = _xySystem.CurrentScaleX.ShortScaleName;

                            //Determine the last Measurement Unit scale selected:
                            if (_xySystem.MeasurementUnitScaleX != null)
                            {
                                // Only the unit's Tag is kept here; it is matched against the
                                // combo after the axis branches, once the list is filled.
                                _tag = _xySystem.MeasurementUnitScaleX.Tag;
                            }

                            //Measurement Unit Scale
                            txtMeasurementUnitScaleMinValue.Value = (decimal)_xySystem.MeasurementUnitLowerLimitX;
                            // Each value goes through a decimal cast and then the spin box's range
                            // check. A stored pixel step of 0, for example, is below the Minimum
                            // of 1 and throws, which ends the whole method in the catch below.
                            txtMeasurementUnitScalePixelStep.Value = (decimal)_xySystem.MeasurementUnitPixelStepX;

                            //Simple Value scale settings
                            txtSimpleValueScaleMinValue.Value = (decimal)_xySystem.SimpleValue_Scale_Lower_LimitX;
                            // Min and max are loaded independently; nothing checks their order
                            // until Apply Changes.
                            txtSimpleValueScaleMaxValue.Value = (decimal)_xySystem.SimpleValue_Scale_Upper_LimitX;
                            txtSimpleValueSteps.Value = (decimal)_xySystem.SimpleValue_Scale_SplitX;

                            //Log Scale Settings
                            txtLogScaleMinNumber.Value = (decimal)_xySystem.LogScale_MinValueX;
                            // These spin boxes set no Minimum in the designer, so the
                            // NumericUpDown default of 0 applies and a negative stored value
                            // throws.
                            txtLogScaleMaxNumber.Value = (decimal)_xySystem.LogScale_MaxValueX;

                            // The designer limits exponents to -1000..1000. Each number and its
                            // exponent are kept separate and are only multiplied on apply.
                            txtLogScaleMinExponent.Value = (decimal)_xySystem.LogScale_Exponent_MinValueX;
                            txtLogScaleMaxExponent.Value = (decimal)_xySystem.LogScale_Exponent_MaxValueX;
                        }
                }
                else if (_axis == AppDefs.AXIS.Y_AXIS)
                {
                    // Same steps as the X branch, reading the Y-suffixed properties.
                    this.Text = "Choose Scale Settings for the Y Axis";
                    if (_xySystem != null)
                        if (_xySystem.CurrentScaleY != null)
                        {
                            if (_xySystem.CurrentScaleY.Scale == AppDefs.SCALE.SIMPLE_VALUE)
                            {
                                rdoScaleSimpleValue.Checked = true;
                            }
                            else if (_xySystem.CurrentScaleY.Scale == AppDefs.SCALE.LOG_SCALE_10)
                            {
                                rdoScaleLog10.Checked = true;
                            }
                            else if (_xySystem.CurrentScaleY.Scale == AppDefs.SCALE.MEASUREMENT_UNIT)
                            {
                                rdoScaleMeasurementUnit.Checked = true;
                            }

                            //General:
                            txtScaleName.Text = _xySystem.CurrentScaleY.ScaleName;
                            txtShortScaleName.Text = _xySystem.CurrentScaleY.ShortScaleName;

                            //Measurement Unit Scale
                            if (_xySystem.MeasurementUnitScaleY != null)
                            {
                                _tag = _xySystem.MeasurementUnitScaleY.Tag;
                            }

                            txtMeasurementUnitScaleMinValue.Value = (decimal)_xySystem.MeasurementUnitLowerLimitY;
                            txtMeasurementUnitScalePixelStep.Value = (decimal)_xySystem.MeasurementUnitPixelStepY;

                            //Simple Value scale settings
                            txtSimpleValueScaleMinValue.Value = (decimal)_xySystem.SimpleValue_Scale_Lower_LimitY;
                            txtSimpleValueScaleMaxValue.Value = (decimal)_xySystem.SimpleValue_Scale_Upper_LimitY;
                            txtSimpleValueSteps.Value = (decimal)_xySystem.SimpleValue_Scale_SplitY;

                            //Log Scale Settings
                            txtLogScaleMinNumber.Value = (decimal)_xySystem.LogScale_MinValueY;
                            txtLogScaleMaxNumber.Value = (decimal)_xySystem.LogScale_MaxValueY;

                            txtLogScaleMinExponent.Value = (decimal)_xySystem.LogScale_Exponent_MinValueY;
                            txtLogScaleMaxExponent.Value = (decimal)_xySystem.LogScale_Exponent_MaxValueY;
                        }
                }

                //------------------------
                //(6)

                int _count = -1;
                // _count counts the items walked so far, and _selectedIndex stays -1 unless a Tag
                // matches. The match ignores case through ToUpper, so a stored tag of "cm" matches
                // a unit tagged "CM".
                int _selectedIndex = -1;

                if (!(_tag.Equals(string.Empty)))
                {
                    foreach (object _object in cmbMeasurementUnits.Items)
                    {
                        _count = _count + 1;

                        // Every combo item is cast to AppUnit, which is the only type
                        // AddDefaultUnits and ReadUnits add. This local hides the _unit field.
                        AppUnit _unit = (AppUnit) _object;

                        if (_unit.Tag.ToUpper().Equals(_tag.ToUpper()))
                        {
                            _selectedIndex = _count;
                            break;
                        }
                    }

                    if (_selectedIndex >= 0)
                    {
                        try
                        {
                            // The loop breaks on the match, so _count equals the matched position
                            // here; a match on the third item gives 2 for both. Any exception from
                            // setting the index is swallowed, and initialization carries on.
                            cmbMeasurementUnits.SelectedIndex = _count;
                        }
                        catch
                        {

                        }

                    }
                    else
                    {
                        // No unit with the remembered tag is in the list, for example a unit no
                        // longer in units.xml, so the first item is selected instead. An empty
                        // combo makes this assignment throw, and the method returns false.
                        cmbMeasurementUnits.SelectedIndex = 0;
                    }
                }
                else
                {

                    // No unit is remembered, so the first item is chosen. Because AddDefaultUnits
                    // ran before ReadUnits, that is the first default unit whenever defaults
                    // exist.
                    cmbMeasurementUnits.SelectedIndex = 0;
                }

                return true;
            }
            catch (System.Exception ex)
            {
                // The error is only stored here, unlike ReadUnits, which shows its error itself.
                this.error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_CHOOSE_SCALE_WINDOW,
                                            AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_CHOOSE_SCALE_WINDOW_DETAILS, ex.Message + " " + ex.StackTrace,
                                            AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_CHOOSE_SCALE_WINDOW_TEXT);

                return false;
            }
        }

        #endregion

        #region "UnitsManagement"
        /// <summary>
        /// Appends to whatever the combo already holds without clearing it, so calling this twice
        /// lists the file's units twice. InitializeForm calls it right after AddDefaultUnits, so
        /// the file's units follow the defaults.
        /// </summary>
        public void ReadUnits()
        {
            try
            {

                List<ucCalibratedUnit> _units = null;
                // A null list would throw at Count and be reported by the catch below. Units added
                // before a failure stay in the combo.
                _units = AppGuiFunction.ReadUnitsIntoList(pathToUnitsFile);

                if (_units.Count > 0)
                {
                    foreach (ucCalibratedUnit _unit in _units)
                    {
                        // Each calibrated unit from the file is converted to an AppUnit, so the
                        // combo holds a single item type.
                        AppUnit _appUnit = AppGuiFunction.ConstructAppUnitBasedOnUcCalibratedUnit(_unit);

                        //Add this unit to the combo box
                        cmbMeasurementUnits.Items.Add(_appUnit);
                    }
                }
            }
            catch (System.Exception ex)
            {
                this.error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_READ_CALIBRATED_UNITS,
                                           AppDefs.ERROR_GUI_COULD_NOT_READ_CALIBRATED_UNITS_DETAILS, ex.Message + " " + ex.StackTrace,
                                           AppDefs.ERROR_GUI_COULD_NOT_READ_CALIBRATED_UNITS_TEXT);

                error.HandleError(true, false);
            }
        }

        #endregion

        #region "Properties"
        /// <summary>
        /// Returns the AppScale created in the constructor unless replaced; Apply Changes builds
        /// its own AppScale and does not store it here.
        /// </summary>
        public AppScale Unit
        {
            get { return _unit; }
            set { _unit = value; }
        }

        /// <summary>
        /// Setting this after InitializeForm changes only where Apply Changes writes; the loaded
        /// values and the title still belong to the first axis.
        /// </summary>
        public AppDefs.AXIS Axis
        {
            get { return _axis; }
            set { _axis = value; }
        }
        #endregion

        #region "Events"
        /// <summary>
        /// Any validation error is shown and ends the handler before the surface is changed. A
        /// successful apply leaves the form open.
        /// </summary>
        private void btnApplyChanges_Click(object sender, EventArgs e)
        {
            // Starts from the Simple Value fields; the Log and Measurement branches below
            // overwrite the limits they need.
            double _lowerLimit = (double)this.txtSimpleValueScaleMinValue.Value;
            double _upperLimit = (double)this.txtSimpleValueScaleMaxValue.Value;
            double _lowerNumber = 0.0;
            double _upperNumber = 0.0;
            // Read for every scale type, but only the Measurement Unit branch stores it in the new
            // scale.
            int _pixelStep = (int)this.txtMeasurementUnitScalePixelStep.Value;

            double _lowerExponent = (double)this.txtLogScaleMinExponent.Value;
            double _upperExponent = (double)this.txtLogScaleMaxExponent.Value;

            //------------------------
            //(1)

            if (this.rdoScaleLog10.Checked)
            {
                // Each limit is number × 10^exponent: a min number of 1.5 with exponent 2 gives
                // 150, and a max of 2 with exponent 4 gives 20000.
                _lowerNumber = (double)this.txtLogScaleMinNumber.Value;
                _upperNumber = (double)this.txtLogScaleMaxNumber.Value;

                try
                {
                    _lowerLimit = _lowerNumber * (double) Math.Pow(10, _lowerExponent);
                    _upperLimit = _upperNumber * (double) Math.Pow(10, _upperExponent);

                    // Math.Pow does not throw on overflow. With an exponent of 400 it returns
                    // positive infinity, which compares greater than Double.MaxValue and is
                    // stopped here.
                    if (_upperLimit > Double.MaxValue)
                    {
                        this.error = new AppError(AppDefs.ERROR_GUI_THE_NUMBER_IS_EXTREMELY_HIGH,
                             AppPrimaryDefs.ERROR_TYPE_WARNING, AppDefs.ERROR_GUI_THE_NUMBER_IS_EXTREMELY_HIGH_DETAILS,
                             AppDefs.ERROR_GUI_THE_NUMBER_IS_EXTREMELY_HIGH_DETAILS, AppDefs.ERROR_GUI_THE_NUMBER_IS_EXTREMELY_HIGH_TEXT);

                        error.HandleError(true, false);

                        return;
                    }
                }
                catch (System.Exception ex)
                {
                    // Handles exceptions raised inside the try; overflow to infinity is handled by
                    // the check above instead.
                    this.error = new AppError(AppDefs.ERROR_GUI_THE_NUMBER_IS_EXTREMELY_LOW_OR_HIGH_FOR_DECIMAL,
                             AppPrimaryDefs.ERROR_TYPE_WARNING, AppDefs.ERROR_GUI_THE_NUMBER_IS_EXTREMELY_LOW_OR_HIGH_FOR_DECIMAL_DETAILS,
                             ex.Message + " " + ex.StackTrace,
                             AppDefs.ERROR_GUI_THE_NUMBER_IS_EXTREMELY_LOW_OR_HIGH_FOR_DECIMAL_TEXT);

                    error.HandleError(true, false);

                    return;
                }

                // This runs before the zero checks, so a min that becomes 0 against a positive max
                // passes here and is stopped by the next check.
                if (_lowerLimit >= _upperLimit)
                {
                    this.error = new AppError(AppDefs.ERROR_GUI_MIN_VALUE_MUST_BE_LOWER_THAN_MAX_VALUE,
                                        AppPrimaryDefs.ERROR_TYPE_WARNING, AppDefs.ERROR_GUI_MIN_VALUE_MUST_BE_LOWER_THAN_MAX_VALUE_DETAILS,
                                        AppDefs.ERROR_GUI_MIN_VALUE_MUST_BE_LOWER_THAN_MAX_VALUE_DETAILS,
                                        AppDefs.ERROR_GUI_MIN_VALUE_MUST_BE_LOWER_THAN_MAX_VALUE_TEXT);

                    this.error.HandleError(true, false);

                    return;
                }

                // The product can come out as 0: a min number of 0 gives 0 outright, and 1 ×
                // 10^-400 underflows to 0.0. The log of 0 is undefined, so such a range is
                // refused.
                if (_lowerLimit == 0.0)
                {
                    this.error = new AppError(AppDefs.ERROR_GUI_THE_RESULTING_MINIMUM_VALUE_FOR_THE_LOG_SCALE_WOULD_BE_0_PLEASE_CHOOSE_ANOTHER_VALUE,
                                           AppPrimaryDefs.ERROR_TYPE_WARNING, AppDefs.ERROR_GUI_THE_RESULTING_MINIMUM_VALUE_FOR_THE_LOG_SCALE_WOULD_BE_0_PLEASE_CHOOSE_ANOTHER_VALUE_DETAILS,
                                            AppDefs.ERROR_GUI_THE_RESULTING_MINIMUM_VALUE_FOR_THE_LOG_SCALE_WOULD_BE_0_PLEASE_CHOOSE_ANOTHER_VALUE_DETAILS,
                                           AppDefs.ERROR_GUI_THE_RESULTING_MINIMUM_VALUE_FOR_THE_LOG_SCALE_WOULD_BE_0_PLEASE_CHOOSE_ANOTHER_VALUE_TEXT);

                    this.error.HandleError(true, false);

                    return;
                }

                if ((_lowerLimit == 0.0) || (_upperLimit == 0.0))
                {
                    this.error = new AppError(AppDefs.ERROR_GUI_THE_NUMBER_IN_A_LOG_SCALE_CANNOT_BE_0,
                                           AppPrimaryDefs.ERROR_TYPE_WARNING, AppDefs.ERROR_GUI_THE_NUMBER_IN_A_LOG_SCALE_CANNOT_BE_0_DETAILS,
                                            AppDefs.ERROR_GUI_THE_NUMBER_IN_A_LOG_SCALE_CANNOT_BE_0_DETAILS,
                                           AppDefs.ERROR_GUI_THE_NUMBER_IN_A_LOG_SCALE_CANNOT_BE_0_TEXT);

                    this.error.HandleError(true, false);

                    return;
                }

                // Each limit is turned into a range by the math helper. The min's lower bound and
                // the max's upper bound become the axis limits, while the products as typed are
                // kept below as the values to plot.
                AppRange _logMinRange = AppMathOperations.GetLogarithmicExponentsAsRangeForValue(_lowerLimit);
                AppRange _logMaxRange = AppMathOperations.GetLogarithmicExponentsAsRangeForValue(_upperLimit);

                _lowerLimit = _logMinRange.LowerValue;
                _upperLimit = _logMaxRange.UpperValue;


            }
            else if (this.rdoScaleMeasurementUnit.Checked)
            {
                // A measurement scale uses only a start value. The upper limit keeps the Simple
                // Value max and is not checked below.
                _lowerLimit = (double)this.txtMeasurementUnitScaleMinValue.Value;
            }


            //------------------------
            //(2)

            if (!(this.rdoScaleMeasurementUnit.Checked))
                if (_lowerLimit >= _upperLimit)
                {
                    // Covers Simple Value, and covers Log again on the ranged limits; a Simple min
                    // of 5 with a max of 5 stops here.
                    this.error = new AppError(AppDefs.ERROR_GUI_MIN_VALUE_MUST_BE_LOWER_THAN_MAX_VALUE,
                                        AppPrimaryDefs.ERROR_TYPE_WARNING, AppDefs.ERROR_GUI_MIN_VALUE_MUST_BE_LOWER_THAN_MAX_VALUE_DETAILS,
                                        AppDefs.ERROR_GUI_MIN_VALUE_MUST_BE_LOWER_THAN_MAX_VALUE_DETAILS,
                                        AppDefs.ERROR_GUI_MIN_VALUE_MUST_BE_LOWER_THAN_MAX_VALUE_TEXT);
                    
                    this.error.HandleError(true, false);

                    return;
                }

            //------------------------
            //(3)

            double _simpleValueScaleSplit = (double)this.txtSimpleValueSteps.Value;

            //------------------------
            //(4)

            string _scaleName = this.txtScaleName.Text;
            string _shortScaleName = this.txtShortScaleName.Text;

            // A new AppScale on every apply, so the surface gets a fresh instance each time.
            AppScale _scale = new AppScale();
            _scale.ShortScaleName = _shortScaleName;
            _scale.ScaleName = _scaleName;

            // NONE is what remains if no radio button is checked. The three radio buttons share
            // one group box, so in normal use exactly one of them is checked.
            _scale.Scale = AppDefs.SCALE.NONE;
            if (this.rdoScaleSimpleValue.Checked)
            {
                _scale.Scale = AppDefs.SCALE.SIMPLE_VALUE;
                // Steps has no decimal places, so the cast keeps the whole value: 10 steps over
                // 0..100 gives ten regions of 10.
                _scale.Scale_Split_SimpleValue = (int)_simpleValueScaleSplit;

                _scale.LowerLimit = _lowerLimit;
                _scale.UpperLimit = _upperLimit;

            }
            else if (this.rdoScaleLog10.Checked)
            {
                _scale.Scale = AppDefs.SCALE.LOG_SCALE_10;
                _scale.LowerLimit = _lowerLimit;
                _scale.UpperLimit = _upperLimit;
                // The products before ranging, as the user typed them, kept apart from the ranged
                // axis limits set just above.
                _scale.LowerValueToPlotForLogScale = _lowerNumber * (double)Math.Pow(10, _lowerExponent);
                _scale.UpperValueToPlotForLogScale = _upperNumber * (double)Math.Pow(10, _upperExponent);

            }
            else if (this.rdoScaleMeasurementUnit.Checked)
            {
                _scale.Scale = AppDefs.SCALE.MEASUREMENT_UNIT;

                _scale.LowerLimit = _lowerLimit;
                // Takes whatever item the combo shows. InitializeForm selects an item whenever the
                // list has any, but after the define-unit handler the selection can be empty,
                // giving null.
                _scale.UnitOfMeasurement = (AppUnit)this.cmbMeasurementUnits.SelectedItem;
                _scale.Pixel_Step_Measurement_Unit = _pixelStep;
            }


            //------------------------
            //(5)

            if (this._axis == AppDefs.AXIS.X_AXIS)
            {
                // Replaces the axis's scale object as a whole. An axis other than X or Y leaves
                // both scales unchanged, but the redraw still runs.
                this._xySystem.CurrentScaleX = _scale;
            }
            else if (this._axis == AppDefs.AXIS.Y_AXIS)
            {
                this._xySystem.CurrentScaleY = _scale;
            }

            this._xySystem.Invalidate();

            //------------------------
            //(6)
            //Update VALUES in xyControl

            //To main XY surface

            if (this._axis == AppDefs.AXIS.X_AXIS)
            {
                //Unit
                if (cmbMeasurementUnits.SelectedIndex >= 0)
                    _xySystem.MeasurementUnitScaleX = (AppUnit)cmbMeasurementUnits.Items[cmbMeasurementUnits.SelectedIndex];
                else
                    _xySystem.MeasurementUnitScaleX = null;

                // All three panels' fields are written back, not only the chosen scale's, so a
                // later switch of scale type starts from the values last applied. InitializeForm
                // reads these same properties.
                _xySystem.MeasurementUnitLowerLimitX = (double)this.txtMeasurementUnitScaleMinValue.Value;
                _xySystem.MeasurementUnitPixelStepX = (int)this.txtMeasurementUnitScalePixelStep.Value;

                _xySystem.SimpleValue_Scale_Lower_LimitX = (double)this.txtSimpleValueScaleMinValue.Value;
                _xySystem.SimpleValue_Scale_Upper_LimitX = (double)this.txtSimpleValueScaleMaxValue.Value;
                _xySystem.SimpleValue_Scale_SplitX = (double)this.txtSimpleValueSteps.Value;


                _xySystem.LogScale_MinValueX = (double)this.txtLogScaleMinNumber.Value;
                _xySystem.LogScale_MaxValueX = (double)this.txtLogScaleMaxNumber.Value;

                _xySystem.LogScale_Exponent_MinValueX = (double)this.txtLogScaleMinExponent.Value;
                _xySystem.LogScale_Exponent_MaxValueX = (double)this.txtLogScaleMaxExponent.Value;


                _xySystem.Scale_Long_Name_X = this.txtScaleName.Text;
                _xySystem.Scale_Short_Name_X = this.txtShortScaleName.Text;

                if (this.rdoScaleSimpleValue.Checked)
                {
                    // These strings name the chosen scale kind on the surface, alongside the enum
                    // value in the AppScale.
                    _xySystem.Scale_Is_X = "SIMPLE";
                }
                else if (this.rdoScaleLog10.Checked)
                {
                    _xySystem.Scale_Is_X = "LOG";

                }
                else if (this.rdoScaleMeasurementUnit.Checked)
                {
                    _xySystem.Scale_Is_X = "MEASUREMENT";
                }

                // Copied for every scale kind; for non-log scales this handler never set them on
                // the new AppScale.
                _xySystem.Lower_Value_For_Log_Scale_To_Plot_X = _scale.LowerValueToPlotForLogScale;
                _xySystem.Higher_Value_For_Log_Scale_To_Plot_X = _scale.UpperValueToPlotForLogScale;

                // Copied for every kind despite the log names; for a log scale they hold the
                // ranged limits.
                _xySystem.Log_Scale_Actual_Min_Value_X = _scale.LowerLimit;
                _xySystem.Log_Scale_Actual_Max_Value_X = _scale.UpperLimit;

            }
            else if (this._axis == AppDefs.AXIS.Y_AXIS)
            {
                //Unit
                if (cmbMeasurementUnits.SelectedIndex >= 0)
                    _xySystem.MeasurementUnitScaleY = (AppUnit)cmbMeasurementUnits.Items[cmbMeasurementUnits.SelectedIndex];
                else
                    _xySystem.MeasurementUnitScaleY = null;

                // Same write-back as the X branch, into the Y-suffixed properties.
                _xySystem.MeasurementUnitLowerLimitY = (double)this.txtMeasurementUnitScaleMinValue.Value;
                _xySystem.MeasurementUnitPixelStepY = (int)this.txtMeasurementUnitScalePixelStep.Value;

                _xySystem.SimpleValue_Scale_Lower_LimitY = (double)this.txtSimpleValueScaleMinValue.Value;
                _xySystem.SimpleValue_Scale_Upper_LimitY = (double)this.txtSimpleValueScaleMaxValue.Value;
                _xySystem.SimpleValue_Scale_SplitY = (double)this.txtSimpleValueSteps.Value;

                _xySystem.LogScale_MinValueY = (double)this.txtLogScaleMinNumber.Value;
                _xySystem.LogScale_MaxValueY = (double)this.txtLogScaleMaxNumber.Value;

                _xySystem.LogScale_Exponent_MinValueY = (double)this.txtLogScaleMinExponent.Value;
                _xySystem.LogScale_Exponent_MaxValueY = (double)this.txtLogScaleMaxExponent.Value;


                _xySystem.Scale_Long_Name_Y = this.txtScaleName.Text;
                _xySystem.Scale_Short_Name_Y = this.txtShortScaleName.Text;

                if (this.rdoScaleSimpleValue.Checked)
                {
                    _xySystem.Scale_Is_Y = "SIMPLE";
                }
                else if (this.rdoScaleLog10.Checked)
                {
                    _xySystem.Scale_Is_Y = "LOG";

                }
                else if (this.rdoScaleMeasurementUnit.Checked)
                {
                    _xySystem.Scale_Is_Y = "MEASUREMENT";
                }

                _xySystem.Lower_Value_For_Log_Scale_To_Plot_Y = _scale.LowerValueToPlotForLogScale;
                _xySystem.Higher_Value_For_Log_Scale_To_Plot_Y = _scale.UpperValueToPlotForLogScale;


                _xySystem.Log_Scale_Actual_Min_Value_Y = _scale.LowerLimit;
                _xySystem.Log_Scale_Actual_Max_Value_Y = _scale.UpperLimit;
            }

            // The axis is drawn with the new scale first, so the points' values are recomputed
            // against its new ticks.
            this._xySystem.Refresh();
            this._xySystem.CalculateClickedPointsXAndYAxisBasedOnScale();
            this._xySystem.Invalidate();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Edits not yet applied are dropped; in this form only Apply Changes writes to the
            // surface.
            this.Close();
        }

        #endregion

        #region "Functions"

        public void GetUnitValuesIntoFormValues()
        {

        }

        #endregion

        private void btnMeasurementUnitScaleInfo_Click(object sender, EventArgs e)
        {
            // Each info button shows fixed help text on the shared red toolTip2, anchored to that
            // button.
            string text = "You can select a unit of measurement as the Scale for either axis (X or Y). " +
                                  "There are predefined units of measurement that come packaged with the application and you can also define your own new units of measurement.";


            PrimaryProjects.AppPrimaryCurrentContext.GetInstance().ShowToolTipForControl(toolTip2,
                                   text, btnMeasurementUnitScaleInfo, 5000);
        }

        #region "Properties"
        /// <summary>
        /// Read only by the define-unit handler, which passes it to the calibration dialog.
        /// </summary>
        public AppUnit CustomUnit
        {
            get { return _customUnit; }
            set { _customUnit = value; }
        }
	    #endregion

        #region "Events"
        /// <summary>
        /// Rebuilds the unit list after the calibration dialog closes, whatever the dialog's
        /// result, and tries to keep the unit that was selected before.
        /// </summary>
        private void btnDefineNewMeasurementUnit_Click(object sender, EventArgs e)
        {
            try
            {
                using frmCalibrateUnits _frm = new frmCalibrateUnits();
                // If the dialog cannot initialize, its own error is shown and the list is left
                // unchanged.
                if (!_frm.InitializeForm(_customUnit))
                {
                    _frm.Error.HandleError(true, false);
                    return;
                }

                // Modal, so the code below runs only after the dialog closes, and the reread picks
                // up whatever units.xml then holds.
                _frm.ShowDialog();

                // Captured before clearing, because Clear resets the selection.
                AppUnit _previousSelectedUnit= (AppUnit)cmbMeasurementUnits.SelectedItem;

                //Read units
                cmbMeasurementUnits.Items.Clear();

                // Same order as at start-up: defaults first, then the file's units appended.
                AddDefaultUnits();

                //Read all units
                List <ucCalibratedUnit> _units = null;
                _units = AppGuiFunction.ReadUnitsIntoList(pathToUnitsFile);

                if (_units.Count > 0)
                {
                    foreach(ucCalibratedUnit _unit in _units)
                    {
                        AppUnit _appUnit = AppGuiFunction.ConstructAppUnitBasedOnUcCalibratedUnit(_unit);

                        //Add this unit to the combo box
                        cmbMeasurementUnits.Items.Add(_appUnit);
                    }
                }

                //Restore the previously selected unit
                if (_previousSelectedUnit != null)
                if (_previousSelectedUnit.Tag != null)
                {
                    // Matched by Tag, ignoring case. With no match the combo stays without a
                    // selection, and Apply Changes then stores a null unit; if several units
                    // match, the last one wins.
                    foreach (AppUnit _unit in cmbMeasurementUnits.Items)
                    {
                        if (_unit.Tag.ToUpper().Equals(_previousSelectedUnit.Tag.ToUpper()))
                        {
                            cmbMeasurementUnits.SelectedItem = _unit;
                        }
                    }
                }


            }
            catch(System.Exception ex)
            {
                // Any failure after the dialog setup ends here and is shown at once; the combo may
                // be left partly filled.
                this.error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_ADD_NEW_UNIT,
                                           AppDefs.ERROR_GUI_COULD_NOT_ADD_NEW_UNIT_DETAILS, ex.Message + " " + ex.StackTrace,
                                           AppDefs.ERROR_GUI_COULD_NOT_ADD_NEW_UNIT_TEXT);

                error.HandleError(true, false);
            }
        }




        /// <summary>
        /// Clears the combo first, so the defaults always start the list. ReadUnits must run after
        /// it, not before, or the file's units are lost.
        /// </summary>
        public void AddDefaultUnits() 
        {
            this.cmbMeasurementUnits.Items.Clear();

            List<AppUnit> _units = AppGuiFunction.GetDefaultUnits();

            //Fill the combo with the default measurement units.
            foreach (AppUnit _unit in _units)
            {
                cmbMeasurementUnits.Items.Add(_unit);
            }
        }

        #endregion

        #region "Form Events"
        private void frmChooseScale_KeyPress(object sender, KeyPressEventArgs e)
        {

        }
        private void frmChooseScale_KeyUp(object sender, KeyEventArgs e)
        {
            // Works from any focused control, because the designer sets KeyPreview and the form
            // sees the key first. Escape closes without applying.
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }

        #endregion

        #region "Info"

        private void btnSimpleValueScaleInfo_Click(object sender, EventArgs e)
        {
            string text = "When this scale is selected, at the bottom of the scale " +
                            "there will be Min value and at the top there will be Max value. The number of regions between the " +
                            "Min value and Max value is given by the 'Steps' field.";

            PrimaryProjects.AppPrimaryCurrentContext.GetInstance().ShowToolTipForControl(toolTip2, 
                                                text , btnSimpleValueScaleInfo, 5000);
        }

        private void btnScaleInfo_Click(object sender, EventArgs e)
        {
            string text = "These names will be shown at the top of each axis.";

            PrimaryProjects.AppPrimaryCurrentContext.GetInstance().ShowToolTipForControl(toolTip2,
                                                 text, btnScaleInfo, 5000);
        }

        private void btnLogScaleInfo_Click(object sender, EventArgs e)
        {
            string text = "When this scale is selected, at the bottom of the scale there will be the immediate 10^(x) which is lower or equal to " +
                                "Min^(MinExponent) and at the top of the scale there will be the immediate 10^(y) which is higher or equal " +
                                "to Max^(MaxExponent).";

            PrimaryProjects.AppPrimaryCurrentContext.GetInstance().ShowToolTipForControl(toolTip2,
                                                 text, btnLogScaleInfo, 5000);
        }
        #endregion 
    }

}
