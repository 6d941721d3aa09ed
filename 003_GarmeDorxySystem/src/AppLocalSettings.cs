/*
 * Saves and loads the scale, unit, label and display settings held by a frmXySystem form, using a
 * text file of KEY=value lines in the working folder. SaveXySystemSettings reads the form's
 * properties and encodes each double as an integer part and a fraction joined by a slash. It then
 * writes the whole text in one call. ReadXySystemSettings parses the same file into a Hashtable
 * and writes each key it finds back into the form. The two methods share only the form handed to
 * the constructor and the file path, and they report failures through the inherited error member
 * and a false return.
 */
using System;

using System.IO;
using System.Windows.Forms;
using System.Collections;

using GarmeDor.PrimaryProjects;
using ApplicatiobObjectWrapper;

namespace GarmeDor.xySystem
{
    /// <summary>
    /// A helper bound to one form that keeps no settings of its own: every value it saves or loads
    /// lives on the form. The error member assigned in both methods is not declared here, so it
    /// comes from AppGeneralOperations. Callers read it after a false return to learn what failed.
    /// </summary>
    public class AppLocalSettings : AppGeneralOperations
    {
        /// <summary>
        /// The form whose properties are serialized. The constructor sets it and nothing replaces
        /// it, so one instance always saves and loads the same form.
        /// </summary>
        private frmXySystem _xySystem = null;

        /// <summary>
        /// The form is not checked for null. With a null form, SaveXySystemSettings throws on its
        /// first property read, catches that and returns false. ReadXySystemSettings touches the
        /// form only inside per-key try blocks, so each key fails silently and the method can still
        /// return true.
        /// </summary>
        public AppLocalSettings(frmXySystem xySystemParam)
        {
            _xySystem = xySystemParam;
        }

        #region XySystem Settings

        /// <summary>
        /// Returns true when the text was built and the write call finished, even if CreateTextFile
        /// reported failure. In that case the failure goes to the write helper's own error handler,
        /// not to this object's error member. Returns false only when an exception escapes the
        /// building or writing, with the details stored in error.
        /// </summary>
        public bool SaveXySystemSettings()
        {
            // One try covers both building and writing. An exception from any property getter
            // stops the save before CreateTextFile is called, so nothing is written by this call.
            try
            {
                // Keys are looked up by name on reading, so the order of the lines built below has
                // no meaning for ReadXySystemSettings.
                string fileContent = string.Empty;

                #region Build FileContent
                {
                    // These two locals are reused for every numeric setting. Each block assigns
                    // them again before writing, so no value carries over from one key to the
                    // next.
                    int integerPart;
                    int fractionalPart;

                    // Every double setting is written as "integer/fraction". The cast truncates
                    // toward zero, and Math.Abs keeps the remainder non-negative, so the sign
                    // travels in the integer part. For 12.75 the integer part is 12 and the
                    // remainder passed on is 0.75. For -3.25 the integer part is -3 and the
                    // remainder is 0.25. An integer part of 0 cannot carry a sign, so the value
                    // itself is passed on: -0.5 is written as 0/-500.
                    integerPart = (int)_xySystem.SimpleValue_Scale_Lower_LimitX;
                    // The 3 is the digit argument handed to GetFractionPartAsInt.
                    // ReadXySystemSettings rebuilds the double with
                    // GetDoubleFromDecimalAndFractional, so the two helpers must agree on sign and
                    // digit count for a value to round-trip. The value carries no decimal
                    // separator, so the file does not depend on a culture's decimal mark.
                    fractionalPart = AppMathOperations.GetFractionPartAsInt(
                        integerPart == 0 ? _xySystem.SimpleValue_Scale_Lower_LimitX : Math.Abs(integerPart - _xySystem.SimpleValue_Scale_Lower_LimitX), 
                        3);

                    // The key text here is a literal, but the reader looks the value up through an
                    // AppDefs constant and splits lines on
                    // AppDefs.FILES_XY_SYSTEM_SETTINGS_FILE_SEPARATOR. Both must match what is
                    // written here, or the value is saved but ignored on load. For 12.75 the line
                    // is SIMPLE_SCALE_LOWER_LIMIT_X=12/ followed by the helper's result for 0.75.
                    fileContent += "SIMPLE_SCALE_LOWER_LIMIT_X="
                        + integerPart + "/" + fractionalPart
                        + AppDefs.NEWLINE;

                    // The upper X limit repeats the same integer/fraction steps. Any change to the
                    // encoding has to be made in each of these repeated blocks and in the matching
                    // reader block.
                    integerPart = (int)_xySystem.SimpleValue_Scale_Upper_LimitX;
                    fractionalPart = AppMathOperations.GetFractionPartAsInt(
                        integerPart == 0 ? _xySystem.SimpleValue_Scale_Upper_LimitX : Math.Abs(integerPart - _xySystem.SimpleValue_Scale_Upper_LimitX),
                        3);

                    fileContent += "SIMPLE_SCALE_UPPER_LIMIT_X="
                        + integerPart + "/" + fractionalPart
                        + AppDefs.NEWLINE;

                    // The split value for X uses the same encoding. A whole number such as 5.0
                    // gives integer part 5 and a remainder of 0, so the text after the slash is
                    // whatever the helper returns for zero.
                    integerPart = (int)_xySystem.SimpleValue_Scale_SplitX;
                    fractionalPart = AppMathOperations.GetFractionPartAsInt(
                        integerPart == 0 ? _xySystem.SimpleValue_Scale_SplitX : Math.Abs(integerPart - _xySystem.SimpleValue_Scale_SplitX),
                        3);

                    fileContent += "SIMPLE_SCALE_SPLIT_X="
                        + integerPart + "/" + fractionalPart
                        + AppDefs.NEWLINE;

                    // The Y-axis simple-scale values repeat the X-axis steps under their own keys.
                    // The reader finds them through AppDefs constants whose names end in
                    // LOWER_LIMIT_Y, UPPER_LIMIT_Y and SPLIT_Y.
                    integerPart = (int)_xySystem.SimpleValue_Scale_Lower_LimitY;
                    fractionalPart = AppMathOperations.GetFractionPartAsInt(
                        integerPart == 0 ? _xySystem.SimpleValue_Scale_Lower_LimitY : Math.Abs(integerPart - _xySystem.SimpleValue_Scale_Lower_LimitY),
                        3);

                    fileContent += "SIMPLE_SCALE_LOWER_LIMIT_Y="
                        + integerPart + "/" + fractionalPart
                        + AppDefs.NEWLINE;

                    integerPart = (int)_xySystem.SimpleValue_Scale_Upper_LimitY;
                    fractionalPart = AppMathOperations.GetFractionPartAsInt(
                        integerPart == 0 ? _xySystem.SimpleValue_Scale_Upper_LimitY : Math.Abs(integerPart - _xySystem.SimpleValue_Scale_Upper_LimitY),
                        3);

                    fileContent += "SIMPLE_SCALE_UPPER_LIMIT_Y="
                        + integerPart + "/" + fractionalPart
                        + AppDefs.NEWLINE;

                    integerPart = (int)_xySystem.SimpleValue_Scale_SplitY;
                    fractionalPart = AppMathOperations.GetFractionPartAsInt(
                        integerPart == 0 ? _xySystem.SimpleValue_Scale_SplitY : Math.Abs(integerPart - _xySystem.SimpleValue_Scale_SplitY),
                        3);

                    fileContent += "SIMPLE_SCALE_SPLIT_Y="
                        + integerPart + "/" + fractionalPart
                        + AppDefs.NEWLINE;

                    // The log-scale minimum and maximum for each axis are stored with the same
                    // slash encoding, as the property's own value. The exponent bounds below are
                    // separate keys.
                    integerPart = (int)_xySystem.LogScale_MinValueX;
                    fractionalPart = AppMathOperations.GetFractionPartAsInt(
                        integerPart == 0 ? _xySystem.LogScale_MinValueX : Math.Abs(integerPart - _xySystem.LogScale_MinValueX),
                        3);

                    fileContent += "LOG_SCALE_MIN_VALUE_X="
                        + integerPart + "/" + fractionalPart
                        + AppDefs.NEWLINE;

                    integerPart = (int)_xySystem.LogScale_MaxValueX;
                    fractionalPart = AppMathOperations.GetFractionPartAsInt(
                        integerPart == 0 ? _xySystem.LogScale_MaxValueX : Math.Abs(integerPart - _xySystem.LogScale_MaxValueX),
                        3);

                    fileContent += "LOG_SCALE_MAX_VALUE_X="
                        + integerPart + "/" + fractionalPart
                        + AppDefs.NEWLINE;

                    // Exponent bounds are doubles too. For -2.5 the cast gives -2, Math.Abs(-2 -
                    // -2.5) gives 0.5 for the helper, and the sign stays in the integer part.
                    integerPart = (int)_xySystem.LogScale_Exponent_MinValueX;
                    fractionalPart = AppMathOperations.GetFractionPartAsInt(
                        integerPart == 0 ? _xySystem.LogScale_Exponent_MinValueX : Math.Abs(integerPart - _xySystem.LogScale_Exponent_MinValueX),
                        3);

                    fileContent += "LOG_SCALE_EXPONENT_MIN_VALUE_X="
                        + integerPart + "/" + fractionalPart
                        + AppDefs.NEWLINE;

                    integerPart = (int)_xySystem.LogScale_Exponent_MaxValueX;
                    fractionalPart = AppMathOperations.GetFractionPartAsInt(
                        integerPart == 0 ? _xySystem.LogScale_Exponent_MaxValueX : Math.Abs(integerPart - _xySystem.LogScale_Exponent_MaxValueX),
                        3);

                    fileContent += "LOG_SCALE_EXPONENT_MAX_VALUE_X="
                        + integerPart + "/" + fractionalPart
                        + AppDefs.NEWLINE;

                    // The Y log bounds come after the X exponent bounds in the file. The reader
                    // checks these keys in a different order, which does no harm because each is
                    // fetched by name.
                    integerPart = (int)_xySystem.LogScale_MinValueY;
                    fractionalPart = AppMathOperations.GetFractionPartAsInt(
                        integerPart == 0 ? _xySystem.LogScale_MinValueY : Math.Abs(integerPart - _xySystem.LogScale_MinValueY),
                        3);

                    fileContent += "LOG_SCALE_MIN_VALUE_Y="
                        + integerPart + "/" + fractionalPart
                        + AppDefs.NEWLINE;

                    integerPart = (int)_xySystem.LogScale_MaxValueY;
                    fractionalPart = AppMathOperations.GetFractionPartAsInt(
                        integerPart == 0 ? _xySystem.LogScale_MaxValueY : Math.Abs(integerPart - _xySystem.LogScale_MaxValueY),
                        3);

                    fileContent += "LOG_SCALE_MAX_VALUE_Y="
                        + integerPart + "/" + fractionalPart
                        + AppDefs.NEWLINE;

                    integerPart = (int)_xySystem.LogScale_Exponent_MinValueY;
                    fractionalPart = AppMathOperations.GetFractionPartAsInt(
                        integerPart == 0 ? _xySystem.LogScale_Exponent_MinValueY : Math.Abs(integerPart - _xySystem.LogScale_Exponent_MinValueY),
                        3);

                    fileContent += "LOG_SCALE_EXPONENT_MIN_VALUE_Y="
                        + integerPart + "/" + fractionalPart
                        + AppDefs.NEWLINE;

                    integerPart = (int)_xySystem.LogScale_Exponent_MaxValueY;
                    fractionalPart = AppMathOperations.GetFractionPartAsInt(
                        integerPart == 0 ? _xySystem.LogScale_Exponent_MaxValueY : Math.Abs(integerPart - _xySystem.LogScale_Exponent_MaxValueY),
                        3);

                    fileContent += "LOG_SCALE_EXPONENT_MAX_VALUE_Y="
                        + integerPart + "/" + fractionalPart
                        + AppDefs.NEWLINE;

                    // The measurement-unit lower limit uses the slash encoding, like the scale
                    // limits.
                    integerPart = (int)_xySystem.MeasurementUnitLowerLimitX;
                    fractionalPart = AppMathOperations.GetFractionPartAsInt(
                        integerPart == 0 ? _xySystem.MeasurementUnitLowerLimitX : Math.Abs(integerPart - _xySystem.MeasurementUnitLowerLimitX),
                        3);

                    fileContent += "MEASUREMENT_UNIT_LOWER_LIMIT_X="
                        + integerPart + "/" + fractionalPart
                        + AppDefs.NEWLINE;

                    // The pixel step is written as the integer part alone, with no slash, so a
                    // step of 7.9 is saved as 7. ReadXySystemSettings parses this key with
                    // Convert.ToInt32 on the whole text, so adding a slash here would make the
                    // load skip this key.
                    integerPart = (int)_xySystem.MeasurementUnitPixelStepX;
                    fractionalPart = AppMathOperations.GetFractionPartAsInt(
                        integerPart == 0 ? _xySystem.MeasurementUnitPixelStepX : Math.Abs(integerPart - _xySystem.MeasurementUnitPixelStepX),
                        3);

                    fileContent += "MEASUREMENT_UNIT_PIXEL_STEP_X="
                        + integerPart
                        + AppDefs.NEWLINE;

                    integerPart = (int)_xySystem.MeasurementUnitLowerLimitY;
                    fractionalPart = AppMathOperations.GetFractionPartAsInt(
                        integerPart == 0 ? _xySystem.MeasurementUnitLowerLimitY : Math.Abs(integerPart - _xySystem.MeasurementUnitLowerLimitY),
                        3);

                    fileContent += "MEASUREMENT_UNIT_LOWER_LIMIT_Y="
                        + integerPart + "/" + fractionalPart
                        + AppDefs.NEWLINE;

                    // The Y pixel step uses the same integer-only form as the X pixel step.
                    integerPart = (int)_xySystem.MeasurementUnitPixelStepY;
                    fractionalPart = AppMathOperations.GetFractionPartAsInt(
                        integerPart == 0 ? _xySystem.MeasurementUnitPixelStepY : Math.Abs(integerPart - _xySystem.MeasurementUnitPixelStepY),
                        3);

                    fileContent += "MEASUREMENT_UNIT_PIXEL_STEP_Y="
                        + integerPart
                        + AppDefs.NEWLINE;

                    // Only the unit's Tag is saved. When the form has no unit object the line is
                    // left out, and on reading the form's current unit stays as it is. When the
                    // line is present, the reader creates a unit if needed and sets only its Tag.
                    if (_xySystem.MeasurementUnitScaleX != null)
                    {
                        // Tag is joined into the string by concatenation, so a null Tag on a
                        // non-null unit writes an empty value after the key.
                        fileContent += "MEASUREMENT_UNIT_TAG_X="
                            + _xySystem.MeasurementUnitScaleX.Tag
                            + AppDefs.NEWLINE;
                    }

                    if (_xySystem.MeasurementUnitScaleY != null)
                    {
                        fileContent += "MEASUREMENT_UNIT_TAG_Y="
                            + _xySystem.MeasurementUnitScaleY.Tag
                            + AppDefs.NEWLINE;
                    }

                    // Axis names are written as they stand. A name containing the line break that
                    // AppDefs.NEWLINE writes would split into a second line and be misread on
                    // load. A null name skips the line, so the reader leaves the form's current
                    // name in place.
                    if (_xySystem.Scale_Long_Name_X != null)
                    {
                        fileContent += "SCALE_LONG_NAME_X="
                            + _xySystem.Scale_Long_Name_X
                            + AppDefs.NEWLINE;
                    }

                    if (_xySystem.Scale_Short_Name_X != null)
                    {
                        fileContent += "SCALE_SHORT_NAME_X="
                            + _xySystem.Scale_Short_Name_X
                            + AppDefs.NEWLINE;
                    }

                    if (_xySystem.Scale_Long_Name_Y != null)
                    {
                        fileContent += "SCALE_LONG_NAME_Y="
                            + _xySystem.Scale_Long_Name_Y
                            + AppDefs.NEWLINE;
                    }

                    if (_xySystem.Scale_Short_Name_Y != null)
                    {
                        fileContent += "SCALE_SHORT_NAME_Y="
                            + _xySystem.Scale_Short_Name_Y
                            + AppDefs.NEWLINE;
                    }

                    // The Scale_Is values are written the same way, and ReadXySystemSettings
                    // assigns the text straight back without parsing it.
                    if (_xySystem.Scale_Is_X != null)
                    {
                        fileContent += "SCALE_IS_X="
                            + _xySystem.Scale_Is_X
                            + AppDefs.NEWLINE;
                    }

                    if (_xySystem.Scale_Is_Y != null)
                    {
                        fileContent += "SCALE_IS_Y="
                            + _xySystem.Scale_Is_Y
                            + AppDefs.NEWLINE;
                    }

                    // The four log plot-range values and, after them, the four actual log min/max
                    // values all use the slash encoding. Each has its own key and its own reader
                    // block.
                    integerPart = (int)_xySystem.Lower_Value_For_Log_Scale_To_Plot_X;
                    fractionalPart = AppMathOperations.GetFractionPartAsInt(
                        integerPart == 0 ? _xySystem.Lower_Value_For_Log_Scale_To_Plot_X : Math.Abs(integerPart - _xySystem.Lower_Value_For_Log_Scale_To_Plot_X),
                        3);

                    fileContent += "LOWER_VALUE_FOR_LOG_TO_PLOT_X="
                        + integerPart + "/" + fractionalPart
                        + AppDefs.NEWLINE;

                    integerPart = (int)_xySystem.Higher_Value_For_Log_Scale_To_Plot_X;
                    fractionalPart = AppMathOperations.GetFractionPartAsInt(
                        integerPart == 0 ? _xySystem.Higher_Value_For_Log_Scale_To_Plot_X : Math.Abs(integerPart - _xySystem.Higher_Value_For_Log_Scale_To_Plot_X),
                        3);

                    fileContent += "HIGHER_VALUE_FOR_LOG_TO_PLOT_X="
                        + integerPart + "/" + fractionalPart
                        + AppDefs.NEWLINE;

                    integerPart = (int)_xySystem.Lower_Value_For_Log_Scale_To_Plot_Y;
                    fractionalPart = AppMathOperations.GetFractionPartAsInt(
                        integerPart == 0 ? _xySystem.Lower_Value_For_Log_Scale_To_Plot_Y : Math.Abs(integerPart - _xySystem.Lower_Value_For_Log_Scale_To_Plot_Y),
                        3);

                    fileContent += "LOWER_VALUE_FOR_LOG_TO_PLOT_Y="
                        + integerPart + "/" + fractionalPart
                        + AppDefs.NEWLINE;

                    integerPart = (int)_xySystem.Higher_Value_For_Log_Scale_To_Plot_Y;
                    fractionalPart = AppMathOperations.GetFractionPartAsInt(
                        integerPart == 0 ? _xySystem.Higher_Value_For_Log_Scale_To_Plot_Y : Math.Abs(integerPart - _xySystem.Higher_Value_For_Log_Scale_To_Plot_Y),
                        3);

                    fileContent += "HIGHER_VALUE_FOR_LOG_TO_PLOT_Y="
                        + integerPart + "/" + fractionalPart
                        + AppDefs.NEWLINE;

                    integerPart = (int)_xySystem.Log_Scale_Actual_Min_Value_X;
                    fractionalPart = AppMathOperations.GetFractionPartAsInt(
                        integerPart == 0 ? _xySystem.Log_Scale_Actual_Min_Value_X : Math.Abs(integerPart - _xySystem.Log_Scale_Actual_Min_Value_X),
                        3);

                    fileContent += "LOG_SCALE_ACTUAL_MIN_VALUE_X="
                        + integerPart + "/" + fractionalPart
                        + AppDefs.NEWLINE;

                    integerPart = (int)_xySystem.Log_Scale_Actual_Max_Value_X;
                    fractionalPart = AppMathOperations.GetFractionPartAsInt(
                        integerPart == 0 ? _xySystem.Log_Scale_Actual_Max_Value_X : Math.Abs(integerPart - _xySystem.Log_Scale_Actual_Max_Value_X),
                        3);

                    fileContent += "LOG_SCALE_ACTUAL_MAX_VALUE_X="
                        + integerPart + "/" + fractionalPart
                        + AppDefs.NEWLINE;

                    integerPart = (int)_xySystem.Log_Scale_Actual_Min_Value_Y;
                    fractionalPart = AppMathOperations.GetFractionPartAsInt(
                        integerPart == 0 ? _xySystem.Log_Scale_Actual_Min_Value_Y : Math.Abs(integerPart - _xySystem.Log_Scale_Actual_Min_Value_Y),
                        3);

                    fileContent += "LOG_SCALE_ACTUAL_MIN_VALUE_Y="
                        + integerPart + "/" + fractionalPart
                        + AppDefs.NEWLINE;

                    integerPart = (int)_xySystem.Log_Scale_Actual_Max_Value_Y;
                    fractionalPart = AppMathOperations.GetFractionPartAsInt(
                        integerPart == 0 ? _xySystem.Log_Scale_Actual_Max_Value_Y : Math.Abs(integerPart - _xySystem.Log_Scale_Actual_Max_Value_Y),
                        3);

                    fileContent += "LOG_SCALE_ACTUAL_MAX_VALUE_Y="
                        + integerPart + "/" + fractionalPart
                        + AppDefs.NEWLINE;

                    // These three settings are assigned to integerPart without a cast, so they are
                    // whole numbers. They are written as plain integers and read back with
                    // Convert.ToInt32.
                    integerPart = _xySystem.MinimumPixelLengthForShowingScaleValues;
                    fileContent += "MINIMUM_PIXEL_LENGTH_FOR_SHOWING_SCALE_VALUES="
                        + integerPart
                        + AppDefs.NEWLINE;

                    // On reading, this key is applied only when
                    // MINIMUM_PIXEL_LENGTH_FOR_SHOWING_SCALE_VALUES is also present, because its
                    // read sits inside that key's block.
                    integerPart = _xySystem.ShowScaleValuesEveryOtherN;
                    fileContent += "SHOW_SCALE_VALUES_EVERY_OTHER_N="
                        + integerPart
                        + AppDefs.NEWLINE;

                    integerPart = _xySystem.DraggableControlDistanceFromPoint;
                    fileContent += "DRAGGABLE_CONTROL_DISTANCE_FROM_POINT="
                        + integerPart
                        + AppDefs.NEWLINE;

                    // bool.ToString writes True or False. Convert.ToBoolean on the reading side
                    // accepts either in any letter case, and any other text leaves the flag
                    // unchanged.
                    fileContent += "LINK_POINTS_X_AXIS="
                        + _xySystem.LinkPointsXAxis.ToString()
                        + AppDefs.NEWLINE;

                    fileContent += "LINK_POINTS_Y_AXIS="
                        + _xySystem.LinkPointsYAxis.ToString()
                        + AppDefs.NEWLINE;

                    fileContent += "LINK_POINTS_PREVIOUS_TO_NEXT="
                        + _xySystem.LinkPointsPreviousNext.ToString()
                        + AppDefs.NEWLINE;

                    // Decimal places are written with ToString and read back with Convert.ToInt32,
                    // so this property round-trips as a whole number.
                    fileContent += "SCALE_VALUE_DECIMAL_PLACES="
                        + _xySystem.ScaleValueDecimalPlaces.ToString()
                        + AppDefs.NEWLINE;

                    // The two display-format strings are written with ToString and read back as
                    // raw text.
                    fileContent += "SCALE_VALUE_DISPLAY_FORMAT="
                        + _xySystem.ScaleValueFormat.ToString()
                        + AppDefs.NEWLINE;

                    // The last entry gets no trailing AppDefs.NEWLINE, so the file ends right
                    // after the log display format value. A key added after this one must start by
                    // writing AppDefs.NEWLINE, or it will be joined onto this line.
                    fileContent += "SCALE_VALUE_LOG_DISPLAY_FORMAT="
                        + _xySystem.ScaleValueFormatLog.ToString();

                }
                #endregion

                // The file lives in the shared working folder from AppPrimaryCurrentContext.
                // ReadXySystemSettings builds its path from the same two values, so both must stay
                // in step for a save to be found on the next load.
                string workingFolder = AppPrimaryCurrentContext.GetInstance().WorkingFolder;
                string layoutFileName = AppDefs.FILES_LAYOUT_XYSYSTEM_FILE;
                string layoutFullPath = Path.Combine(workingFolder, layoutFileName);
                AppFileOperations fileOperation = new AppFileOperations();
                // A false result is not turned into an exception, so control falls through to the
                // return true at the end.
                bool result = fileOperation.CreateTextFile(layoutFullPath, fileContent);
                if (result == false)
                {
                    // HandleError is called only when the helper recorded a non-zero error number.
                    // A false result with error number 0 is passed over without any report.
                    if (fileOperation.Error.ErrorNumber != 0)
                    {
                        fileOperation.Error.HandleError(true, false);
                    }
                }
            }
            catch (Exception exc)
            {
                // The exception message and stack trace are joined with a space into the details
                // argument, next to the three AppDefs texts for this failure. The new object
                // replaces any earlier error.
                error = new AppError(
                    AppDefs.ERROR_GUI_COULD_NOT_SAVE_XYSYSTEM_SETTINGS,
                    AppDefs.ERROR_GUI_COULD_NOT_SAVE_XYSYSTEM_SETTINGS_DETAILS,
                    exc.Message + " " + exc.StackTrace,
                    AppDefs.ERROR_GUI_COULD_NOT_SAVE_XYSYSTEM_SETTINGS_TEXT);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Loads the settings file into the form. It writes the default file when none exists, and
        /// it applies each key independently. Returns false when the file cannot be read into
        /// properties or an exception escapes the per-key handling.
        /// </summary>
        public bool ReadXySystemSettings()
        {
            // One outer try guards the path building, the first-run file creation and the table
            // parsing. Every key below also has its own try, so only failures outside those blocks
            // reach the outer catch and give false.
            try
            {
                string layoutFileName = AppDefs.FILES_LAYOUT_XYSYSTEM_FILE;
                string workingFolder = AppPrimaryCurrentContext.GetInstance().WorkingFolder;
                // This is the same path SaveXySystemSettings uses, so a save followed by a read
                // addresses the same file.
                string layoutFileNameFullPath = Path.Combine(workingFolder, layoutFileName);

                // On first run there is nothing to load. The default text from AppDefs is written
                // out and the method returns true at once, leaving the form's properties as they
                // were. Those defaults reach the form only on a later call, once the file exists.
                if (!File.Exists(layoutFileNameFullPath))
                {
                    // The default text must use the same key names, separator and slash encoding
                    // the reader expects, or its values will be skipped when they are loaded
                    // later.
                    string fileContent = AppDefs.FILES_CONTENT_INITIAL_XYSYSTEM_SETTINGS;
                    AppFileOperations fileOperation = new AppFileOperations();
                    // The method returns true whether or not the file was created. A failed
                    // creation leaves no file, so the next call comes back to this branch and
                    // tries again.
                    bool result = fileOperation.CreateTextFile(layoutFileNameFullPath, fileContent);
                    if (result == false)
                    {
                        if (fileOperation.error.ErrorNumber != 0)
                        {
                        }
                    }
                    return true;
                }

                AppStringOperations stringOperation = new AppStringOperations();
                // The file is turned into a key-to-value table, using the separator from AppDefs.
                // Everything after this point reads from the table, not from the file.
                Hashtable hashTable = stringOperation.ReadPropertiesFromFileInHashTable(
                    layoutFileNameFullPath, AppDefs.FILES_XY_SYSTEM_SETTINGS_FILE_SEPARATOR);
                // A null table means the file could not be parsed into properties. Nothing is
                // applied; the error is kept and the caller sees false.
                if (hashTable == null)
                {
                    if (stringOperation.error.ErrorNumber != 0)
                    {
                        // The parser's error object becomes this object's error only when it
                        // carries a non-zero number. Otherwise error keeps whatever it held
                        // before.
                        error = stringOperation.error;
                    }
                    return false;
                }

                #region SIMPLE_SCALE_LOWER_LIMIT_X
                // Each setting follows the same pattern: test for the key, fetch and convert its
                // value inside its own try, and assign the property only when conversion succeeds.
                // A missing, malformed or out-of-range value leaves that one property unchanged
                // and does not stop the other keys.
                if (hashTable.Contains(AppDefs.XY_SYSTEM_VALUES_SIMPLE_SCALE_LOWER_VALUE_X))
                {
                    try
                    {
                        string tmp;
                        string[] tmp2;

                        // The stored value is turned into text with ToString before splitting. A
                        // null value would throw here and be absorbed by the empty catch below.
                        tmp = hashTable[AppDefs.XY_SYSTEM_VALUES_SIMPLE_SCALE_LOWER_VALUE_X].ToString();

                        // Splitting on the slash reverses the save format. Text such as 12/750
                        // gives the parts 12 and 750, while 0/-500 gives 0 and -500, so for a
                        // value between -1 and 1 the sign arrives on the second part.
                        tmp2 = tmp.Split("/".ToCharArray());
                        // Exactly two parts are required. Text without a slash, such as 12, gives
                        // one part, and 1/2/3 gives three; both are skipped without touching the
                        // property. 12/ passes this check but fails in Convert.ToInt32 on the
                        // empty second part.
                        if (tmp2.Length == 2)
                        {
                            // Convert.ToInt32 throws on non-numeric text or on a number beyond the
                            // int range. The empty catch absorbs it, so the property is set only
                            // when both parts parse.
                            int integerPart = Convert.ToInt32(tmp2[0]);
                            int fractionalPart = Convert.ToInt32(tmp2[1]);
                            // The property is assigned only after both parts have parsed, so a
                            // half-valid entry never changes it. The helper must treat the sign
                            // and the fraction digits the way SaveXySystemSettings produced them.
                            _xySystem.SimpleValue_Scale_Lower_LimitX =
                                AppMathOperations.GetDoubleFromDecimalAndFractional(integerPart, fractionalPart);
                        }
                    }
                    catch
                    { }
                }
                #endregion

                #region SIMPLE_SCALE_UPPER_LIMIT_X
                // The remaining slash-encoded keys repeat the block above, each assigning a
                // different form property. A change to the format must be repeated in every copy.
                if (hashTable.Contains(AppDefs.XY_SYSTEM_VALUES_SIMPLE_SCALE_UPPER_VALUE_X))
                {
                    try
                    {
                        string tmp;
                        string[] tmp2;

                        tmp = hashTable[AppDefs.XY_SYSTEM_VALUES_SIMPLE_SCALE_UPPER_VALUE_X].ToString();

                        tmp2 = tmp.Split("/".ToCharArray());
                        if (tmp2.Length == 2)
                        {
                            int integerPart = Convert.ToInt32(tmp2[0]);
                            int fractionalPart = Convert.ToInt32(tmp2[1]);
                            _xySystem.SimpleValue_Scale_Upper_LimitX =
                                AppMathOperations.GetDoubleFromDecimalAndFractional(integerPart, fractionalPart);
                        }
                    }
                    catch
                    { }
                }
                #endregion

                #region SIMPLE_SCALE_SPLIT_X
                if (hashTable.Contains(AppDefs.XY_SYSTEM_VALUES_SIMPLE_SCALE_SPLIT_X))
                {
                    try
                    {
                        string tmp;
                        string[] tmp2;

                        tmp = hashTable[AppDefs.XY_SYSTEM_VALUES_SIMPLE_SCALE_SPLIT_X].ToString();

                        tmp2 = tmp.Split("/".ToCharArray());
                        if (tmp2.Length == 2)
                        {
                            int integerPart = Convert.ToInt32(tmp2[0]);
                            int fractionalPart = Convert.ToInt32(tmp2[1]);
                            _xySystem.SimpleValue_Scale_SplitX =
                                AppMathOperations.GetDoubleFromDecimalAndFractional(integerPart, fractionalPart);
                        }
                    }
                    catch
                    { }
                }
                #endregion

                #region SIMPLE_SCALE_LOWER_LIMIT_Y
                // The Y-axis lower and upper limits are looked up through constants named
                // LOWER_LIMIT_Y and UPPER_LIMIT_Y, while the X-axis ones use LOWER_VALUE_X and
                // UPPER_VALUE_X. Each must match the literal key SaveXySystemSettings writes.
                if (hashTable.Contains(AppDefs.XY_SYSTEM_VALUES_SIMPLE_SCALE_LOWER_LIMIT_Y))
                {
                    try
                    {
                        string tmp;
                        string[] tmp2;

                        tmp = hashTable[AppDefs.XY_SYSTEM_VALUES_SIMPLE_SCALE_LOWER_LIMIT_Y].ToString();

                        tmp2 = tmp.Split("/".ToCharArray());
                        if (tmp2.Length == 2)
                        {
                            int integerPart = Convert.ToInt32(tmp2[0]);
                            int fractionalPart = Convert.ToInt32(tmp2[1]);
                            _xySystem.SimpleValue_Scale_Lower_LimitY =
                                AppMathOperations.GetDoubleFromDecimalAndFractional(integerPart, fractionalPart);
                        }
                    }
                    catch
                    { }
                }
                #endregion

                #region SIMPLE_SCALE_UPPER_LIMIT_Y
                if (hashTable.Contains(AppDefs.XY_SYSTEM_VALUES_SIMPLE_SCALE_UPPER_LIMIT_Y))
                {
                    try
                    {
                        string tmp;
                        string[] tmp2;

                        tmp = hashTable[AppDefs.XY_SYSTEM_VALUES_SIMPLE_SCALE_UPPER_LIMIT_Y].ToString();

                        tmp2 = tmp.Split("/".ToCharArray());
                        if (tmp2.Length == 2)
                        {
                            int integerPart = Convert.ToInt32(tmp2[0]);
                            int fractionalPart = Convert.ToInt32(tmp2[1]);
                            _xySystem.SimpleValue_Scale_Upper_LimitY =
                                AppMathOperations.GetDoubleFromDecimalAndFractional(integerPart, fractionalPart);
                        }
                    }
                    catch
                    { }
                }
                #endregion

                #region SIMPLE_SCALE_SPLIT_Y
                if (hashTable.Contains(AppDefs.XY_SYSTEM_VALUES_SIMPLE_SCALE_SPLIT_Y))
                {
                    try
                    {
                        string tmp;
                        string[] tmp2;

                        tmp = hashTable[AppDefs.XY_SYSTEM_VALUES_SIMPLE_SCALE_SPLIT_Y].ToString();

                        tmp2 = tmp.Split("/".ToCharArray());
                        if (tmp2.Length == 2)
                        {
                            int integerPart = Convert.ToInt32(tmp2[0]);
                            int fractionalPart = Convert.ToInt32(tmp2[1]);
                            _xySystem.SimpleValue_Scale_SplitY =
                                AppMathOperations.GetDoubleFromDecimalAndFractional(integerPart, fractionalPart);
                        }
                    }
                    catch
                    { }
                }
                #endregion

                #region LOG_SCALE_MIN_VALUE_X
                // The four log-scale bounds are checked here in the order min X, max X, min Y, max
                // Y, which differs from the save order. Each lookup is by name, so the order has
                // no effect.
                if (hashTable.Contains(AppDefs.XY_SYSTEM_VALUES_LOG_SCALE_MIN_VALUE_X))
                {
                    try
                    {
                        string tmp;
                        string[] tmp2;

                        tmp = hashTable[AppDefs.XY_SYSTEM_VALUES_LOG_SCALE_MIN_VALUE_X].ToString();

                        tmp2 = tmp.Split("/".ToCharArray());
                        if (tmp2.Length == 2)
                        {
                            int integerPart = Convert.ToInt32(tmp2[0]);
                            int fractionalPart = Convert.ToInt32(tmp2[1]);
                            _xySystem.LogScale_MinValueX =
                                AppMathOperations.GetDoubleFromDecimalAndFractional(integerPart, fractionalPart);
                        }
                    }
                    catch
                    { }
                }
                #endregion

                #region LOG_SCALE_MAX_VALUE_X
                if (hashTable.Contains(AppDefs.XY_SYSTEM_VALUES_LOG_SCALE_MAX_VALUE_X))
                {
                    try
                    {
                        string tmp;
                        string[] tmp2;

                        tmp = hashTable[AppDefs.XY_SYSTEM_VALUES_LOG_SCALE_MAX_VALUE_X].ToString();

                        tmp2 = tmp.Split("/".ToCharArray());
                        if (tmp2.Length == 2)
                        {
                            int integerPart = Convert.ToInt32(tmp2[0]);
                            int fractionalPart = Convert.ToInt32(tmp2[1]);
                            _xySystem.LogScale_MaxValueX =
                                AppMathOperations.GetDoubleFromDecimalAndFractional(integerPart, fractionalPart);
                        }
                    }
                    catch
                    { }
                }
                #endregion

                #region LOG_SCALE_MIN_VALUE_Y
                if (hashTable.Contains(AppDefs.XY_SYSTEM_VALUES_LOG_SCALE_MIN_VALUE_Y))
                {
                    try
                    {
                        string tmp;
                        string[] tmp2;

                        tmp = hashTable[AppDefs.XY_SYSTEM_VALUES_LOG_SCALE_MIN_VALUE_Y].ToString();

                        tmp2 = tmp.Split("/".ToCharArray());
                        if (tmp2.Length == 2)
                        {
                            int integerPart = Convert.ToInt32(tmp2[0]);
                            int fractionalPart = Convert.ToInt32(tmp2[1]);
                            _xySystem.LogScale_MinValueY =
                                AppMathOperations.GetDoubleFromDecimalAndFractional(integerPart, fractionalPart);
                        }
                    }
                    catch
                    { }
                }
                #endregion

                #region LOG_SCALE_MAX_VALUE_Y
                if (hashTable.Contains(AppDefs.XY_SYSTEM_VALUES_LOG_SCALE_MAX_VALUE_Y))
                {
                    try
                    {
                        string tmp;
                        string[] tmp2;

                        tmp = hashTable[AppDefs.XY_SYSTEM_VALUES_LOG_SCALE_MAX_VALUE_Y].ToString();

                        tmp2 = tmp.Split("/".ToCharArray());
                        if (tmp2.Length == 2)
                        {
                            int integerPart = Convert.ToInt32(tmp2[0]);
                            int fractionalPart = Convert.ToInt32(tmp2[1]);
                            _xySystem.LogScale_MaxValueY =
                                AppMathOperations.GetDoubleFromDecimalAndFractional(integerPart, fractionalPart);
                        }
                    }
                    catch
                    { }
                }
                #endregion

                #region LOG_SCALE_EXPONENT_MIN_VALUE_X
                // Exponent bounds come back through the same integer/fraction decoding, so an
                // integer part of -2 restores a negative exponent.
                if (hashTable.Contains(AppDefs.XY_SYSTEM_VALUES_LOG_SCALE_EXPONENT_MIN_VALUE_X))
                {
                    try
                    {
                        string tmp;
                        string[] tmp2;

                        tmp = hashTable[AppDefs.XY_SYSTEM_VALUES_LOG_SCALE_EXPONENT_MIN_VALUE_X].ToString();

                        tmp2 = tmp.Split("/".ToCharArray());
                        if (tmp2.Length == 2)
                        {
                            int integerPart = Convert.ToInt32(tmp2[0]);
                            int fractionalPart = Convert.ToInt32(tmp2[1]);
                            _xySystem.LogScale_Exponent_MinValueX =
                                AppMathOperations.GetDoubleFromDecimalAndFractional(integerPart, fractionalPart);
                        }
                    }
                    catch
                    { }
                }
                #endregion

                #region LOG_SCALE_EXPONENT_MAX_VALUE_X
                if (hashTable.Contains(AppDefs.XY_SYSTEM_VALUES_LOG_SCALE_EXPONENT_MAX_VALUE_X))
                {
                    try
                    {
                        string tmp;
                        string[] tmp2;

                        tmp = hashTable[AppDefs.XY_SYSTEM_VALUES_LOG_SCALE_EXPONENT_MAX_VALUE_X].ToString();

                        tmp2 = tmp.Split("/".ToCharArray());
                        if (tmp2.Length == 2)
                        {
                            int integerPart = Convert.ToInt32(tmp2[0]);
                            int fractionalPart = Convert.ToInt32(tmp2[1]);
                            _xySystem.LogScale_Exponent_MaxValueX =
                                AppMathOperations.GetDoubleFromDecimalAndFractional(integerPart, fractionalPart);
                        }
                    }
                    catch
                    { }
                }
                #endregion

                #region LOG_SCALE_EXPONENT_MIN_VALUE_Y
                if (hashTable.Contains(AppDefs.XY_SYSTEM_VALUES_LOG_SCALE_EXPONENT_MIN_VALUE_Y))
                {
                    try
                    {
                        string tmp;
                        string[] tmp2;

                        tmp = hashTable[AppDefs.XY_SYSTEM_VALUES_LOG_SCALE_EXPONENT_MIN_VALUE_Y].ToString();

                        tmp2 = tmp.Split("/".ToCharArray());
                        if (tmp2.Length == 2)
                        {
                            int integerPart = Convert.ToInt32(tmp2[0]);
                            int fractionalPart = Convert.ToInt32(tmp2[1]);
                            _xySystem.LogScale_Exponent_MinValueY =
                                AppMathOperations.GetDoubleFromDecimalAndFractional(integerPart, fractionalPart);
                        }
                    }
                    catch
                    { }
                }
                #endregion

                #region LOG_SCALE_EXPONENT_MAX_VALUE_Y
                if (hashTable.Contains(AppDefs.XY_SYSTEM_VALUES_LOG_SCALE_EXPONENT_MAX_VALUE_Y))
                {
                    try
                    {
                        string tmp;
                        string[] tmp2;

                        tmp = hashTable[AppDefs.XY_SYSTEM_VALUES_LOG_SCALE_EXPONENT_MAX_VALUE_Y].ToString();

                        tmp2 = tmp.Split("/".ToCharArray());
                        if (tmp2.Length == 2)
                        {
                            int integerPart = Convert.ToInt32(tmp2[0]);
                            int fractionalPart = Convert.ToInt32(tmp2[1]);
                            _xySystem.LogScale_Exponent_MaxValueY =
                                AppMathOperations.GetDoubleFromDecimalAndFractional(integerPart, fractionalPart);
                        }
                    }
                    catch
                    { }
                }
                #endregion

                #region MEASUREMENT_UNIT_LOWER_LIMIT_X
                // The measurement-unit lower limit is slash-encoded, unlike the pixel step that
                // follows it.
                if (hashTable.Contains(AppDefs.XY_SYSTEM_VALUES_MEASUREMENT_UNIT_LOWER_LIMIT_X))
                {
                    try
                    {
                        string tmp;
                        string[] tmp2;

                        tmp = hashTable[AppDefs.XY_SYSTEM_VALUES_MEASUREMENT_UNIT_LOWER_LIMIT_X].ToString();

                        tmp2 = tmp.Split("/".ToCharArray());
                        if (tmp2.Length == 2)
                        {
                            int integerPart = Convert.ToInt32(tmp2[0]);
                            int fractionalPart = Convert.ToInt32(tmp2[1]);
                            _xySystem.MeasurementUnitLowerLimitX =
                                AppMathOperations.GetDoubleFromDecimalAndFractional(integerPart, fractionalPart);
                        }
                    }
                    catch
                    { }
                }
                #endregion

                #region MEASUREMENT_UNIT_PIXEL_STEP_X
                // The pixel step is saved as a bare integer, so it is parsed directly. Text with a
                // slash, or any non-integer, throws in Convert.ToInt32 and leaves the step
                // unchanged.
                if (hashTable.Contains(AppDefs.XY_SYSTEM_VALUES_MEASUREMENT_UNIT_PIXEL_STEP_X))
                {
                    try
                    {
                        string tmp = hashTable[AppDefs.XY_SYSTEM_VALUES_MEASUREMENT_UNIT_PIXEL_STEP_X].ToString();
                        _xySystem.MeasurementUnitPixelStepX = Convert.ToInt32(tmp);
                    }
                    catch
                    { }
                }
                #endregion

                #region MEASUREMENT_UNIT_LOWER_LIMIT_Y
                if (hashTable.Contains(AppDefs.XY_SYSTEM_VALUES_MEASUREMENT_UNIT_LOWER_LIMIT_Y))
                {
                    try
                    {
                        string tmp;
                        string[] tmp2;

                        tmp = hashTable[AppDefs.XY_SYSTEM_VALUES_MEASUREMENT_UNIT_LOWER_LIMIT_Y].ToString();

                        tmp2 = tmp.Split("/".ToCharArray());
                        if (tmp2.Length == 2)
                        {
                            int integerPart = Convert.ToInt32(tmp2[0]);
                            int fractionalPart = Convert.ToInt32(tmp2[1]);
                            _xySystem.MeasurementUnitLowerLimitY =
                                AppMathOperations.GetDoubleFromDecimalAndFractional(integerPart, fractionalPart);
                        }
                    }
                    catch
                    { }
                }
                #endregion

                #region MEASUREMENT_UNIT_PIXEL_STEP_Y
                // The Y pixel step uses the same bare-integer parsing.
                if (hashTable.Contains(AppDefs.XY_SYSTEM_VALUES_MEASUREMENT_UNIT_PIXEL_STEP_Y))
                {
                    try
                    {
                        string tmp = hashTable[AppDefs.XY_SYSTEM_VALUES_MEASUREMENT_UNIT_PIXEL_STEP_Y].ToString();
                        _xySystem.MeasurementUnitPixelStepY = Convert.ToInt32(tmp);
                    }
                    catch
                    { }
                }
                #endregion

                #region MEASUREMENT_UNIT_TAG_X
                // A unit object is created only when the form has none, so an existing unit keeps
                // all its other members and has just its Tag replaced. An empty value still sets
                // Tag to the empty string.
                if (hashTable.Contains(AppDefs.XY_SYSTEM_VALUES_MEASUREMENT_UNIT_TAG_X))
                {
                    try
                    {
                        string tmp = hashTable[AppDefs.XY_SYSTEM_VALUES_MEASUREMENT_UNIT_TAG_X].ToString();
                        if (_xySystem.MeasurementUnitScaleX == null)
                        {
                            // The new AppUnit keeps its constructor's values for everything except
                            // Tag, which is set on the next line.
                            _xySystem.MeasurementUnitScaleX = new ApplicationObjectWrapper.AppUnit();
                        }
                        _xySystem.MeasurementUnitScaleX.Tag = tmp;
                    }
                    catch
                    { }
                }
                #endregion

                #region MEASUREMENT_UNIT_TAG_Y
                if (hashTable.Contains(AppDefs.XY_SYSTEM_VALUES_MEASUREMENT_UNIT_TAG_Y))
                {
                    try
                    {
                        string tmp = hashTable[AppDefs.XY_SYSTEM_VALUES_MEASUREMENT_UNIT_TAG_Y].ToString();
                        if (_xySystem.MeasurementUnitScaleY == null)
                        {
                            _xySystem.MeasurementUnitScaleY = new ApplicationObjectWrapper.AppUnit();
                        }
                        _xySystem.MeasurementUnitScaleY.Tag = tmp;
                    }
                    catch
                    { }
                }
                #endregion

                #region SCALE_LONG_NAME_X
                // Names are assigned as the raw text from the table, with no trimming or parsing,
                // so whatever the parser kept after the separator becomes the name.
                if (hashTable.Contains(AppDefs.XY_SYSTEM_VALUES_SCALE_LONG_NAME_X))
                {
                    try
                    {
                        string tmp = hashTable[AppDefs.XY_SYSTEM_VALUES_SCALE_LONG_NAME_X].ToString();
                        _xySystem.Scale_Long_Name_X = tmp;
                    }
                    catch
                    { }
                }
                #endregion

                #region SCALE_SHORT_NAME_X
                if (hashTable.Contains(AppDefs.XY_SYSTEM_VALUES_SCALE_SHORT_NAME_X))
                {
                    try
                    {
                        string tmp = hashTable[AppDefs.XY_SYSTEM_VALUES_SCALE_SHORT_NAME_X].ToString();
                        _xySystem.Scale_Short_Name_X = tmp;
                    }
                    catch
                    { }
                }
                #endregion

                #region SCALE_LONG_NAME_Y
                if (hashTable.Contains(AppDefs.XY_SYSTEM_VALUES_SCALE_LONG_NAME_Y))
                {
                    try
                    {
                        string tmp = hashTable[AppDefs.XY_SYSTEM_VALUES_SCALE_LONG_NAME_Y].ToString();
                        _xySystem.Scale_Long_Name_Y= tmp;
                    }
                    catch
                    { }
                }
                #endregion

                #region SCALE_SHORT_NAME_Y
                if (hashTable.Contains(AppDefs.XY_SYSTEM_VALUES_SCALE_SHORT_NAME_Y))
                {
                    try
                    {
                        string tmp = hashTable[AppDefs.XY_SYSTEM_VALUES_SCALE_SHORT_NAME_Y].ToString();
                        _xySystem.Scale_Short_Name_Y = tmp;
                    }
                    catch
                    { }
                }
                #endregion

                #region SCALE_IS_X
                // Scale_Is values are also copied as they stand, matching the plain concatenation
                // SaveXySystemSettings uses to write them.
                if (hashTable.Contains(AppDefs.XY_SYSTEM_VALUES_SCALE_IS_X))
                {
                    try
                    {
                        string tmp = hashTable[AppDefs.XY_SYSTEM_VALUES_SCALE_IS_X].ToString();
                        _xySystem.Scale_Is_X = tmp;
                    }
                    catch
                    { }
                }
                #endregion

                #region SCALE_IS_Y
                if (hashTable.Contains(AppDefs.XY_SYSTEM_VALUES_SCALE_IS_Y))
                {
                    try
                    {
                        string tmp = hashTable[(AppDefs.XY_SYSTEM_VALUES_SCALE_IS_Y)].ToString();
                        _xySystem.Scale_Is_Y = tmp;
                    }
                    catch
                    { }
                }
                #endregion

                #region LOWER_VALUE_FOR_LOG_TO_PLOT_X
                // The four log plot-range values and the four actual log bounds below use the
                // slash decoding, one block per property.
                if (hashTable.Contains(AppDefs.XY_SYSTEM_VALUES_LOWER_VALUE_FOR_LOG_TO_PLOT_X))
                {
                    try
                    {
                        string tmp;
                        string[] tmp2;

                        tmp = hashTable[AppDefs.XY_SYSTEM_VALUES_LOWER_VALUE_FOR_LOG_TO_PLOT_X].ToString();

                        tmp2 = tmp.Split("/".ToCharArray());
                        if (tmp2.Length == 2)
                        {
                            int integerPart = Convert.ToInt32(tmp2[0]);
                            int fractionalPart = Convert.ToInt32(tmp2[1]);
                            _xySystem.Lower_Value_For_Log_Scale_To_Plot_X =
                                AppMathOperations.GetDoubleFromDecimalAndFractional(integerPart, fractionalPart);
                        }
                    }
                    catch
                    { }
                }
                #endregion

                #region HIGHER_VALUE_FOR_LOG_TO_PLOT_X
                if (hashTable.Contains(AppDefs.XY_SYSTEM_VALUES_HIGHER_VALUE_FOR_LOG_TO_PLOT_X))
                {
                    try
                    {
                        string tmp;
                        string[] tmp2;

                        tmp = hashTable[AppDefs.XY_SYSTEM_VALUES_HIGHER_VALUE_FOR_LOG_TO_PLOT_X].ToString();

                        tmp2 = tmp.Split("/".ToCharArray());
                        if (tmp2.Length == 2)
                        {
                            int integerPart = Convert.ToInt32(tmp2[0]);
                            int fractionalPart = Convert.ToInt32(tmp2[1]);
                            _xySystem.Higher_Value_For_Log_Scale_To_Plot_X =
                                AppMathOperations.GetDoubleFromDecimalAndFractional(integerPart, fractionalPart);
                        }
                    }
                    catch
                    { }
                }
                #endregion

                #region LOWER_VALUE_FOR_LOG_TO_PLOT_Y
                if (hashTable.Contains(AppDefs.XY_SYSTEM_VALUES_LOWER_VALUE_FOR_LOG_TO_PLOT_Y))
                {
                    try
                    {
                        string tmp;
                        string[] tmp2;

                        tmp = hashTable[AppDefs.XY_SYSTEM_VALUES_LOWER_VALUE_FOR_LOG_TO_PLOT_Y].ToString();

                        tmp2 = tmp.Split("/".ToCharArray());
                        if (tmp2.Length == 2)
                        {
                            int integerPart = Convert.ToInt32(tmp2[0]);
                            int fractionalPart = Convert.ToInt32(tmp2[1]);
                            _xySystem.Lower_Value_For_Log_Scale_To_Plot_Y =
                                AppMathOperations.GetDoubleFromDecimalAndFractional(integerPart, fractionalPart);
                        }
                    }
                    catch
                    { }
                }
                #endregion

                #region HIGHER_VALUE_FOR_LOG_TO_PLOT_Y
                if (hashTable.Contains(AppDefs.XY_SYSTEM_VALUES_HIGHER_VALUE_FOR_LOG_TO_PLOT_Y))
                {
                    try
                    {
                        string tmp;
                        string[] tmp2;

                        tmp = hashTable[AppDefs.XY_SYSTEM_VALUES_HIGHER_VALUE_FOR_LOG_TO_PLOT_Y].ToString();

                        tmp2 = tmp.Split("/".ToCharArray());
                        if (tmp2.Length == 2)
                        {
                            int integerPart = Convert.ToInt32(tmp2[0]);
                            int fractionalPart = Convert.ToInt32(tmp2[1]);
                            _xySystem.Higher_Value_For_Log_Scale_To_Plot_Y =
                                AppMathOperations.GetDoubleFromDecimalAndFractional(integerPart, fractionalPart);
                        }
                    }
                    catch
                    { }
                }
                #endregion

                #region LOG_SCALE_ACTUAL_MIN_VALUE_X
                if (hashTable.Contains(AppDefs.XY_SYSTEM_VALUES_LOG_SCALE_ACTUAL_MIN_VALUE_X))
                {
                    try
                    {
                        string tmp;
                        string[] tmp2;

                        tmp = hashTable[AppDefs.XY_SYSTEM_VALUES_LOG_SCALE_ACTUAL_MIN_VALUE_X].ToString();

                        tmp2 = tmp.Split("/".ToCharArray());
                        if (tmp2.Length == 2)
                        {
                            int integerPart = Convert.ToInt32(tmp2[0]);
                            int fractionalPart = Convert.ToInt32(tmp2[1]);
                            _xySystem.Log_Scale_Actual_Min_Value_X =
                                AppMathOperations.GetDoubleFromDecimalAndFractional(integerPart, fractionalPart);
                        }
                    }
                    catch
                    { }
                }
                #endregion

                #region LOG_SCALE_ACTUAL_MAX_VALUE_X
                if (hashTable.Contains(AppDefs.XY_SYSTEM_VALUES_LOG_SCALE_ACTUAL_MAX_VALUE_X))
                {
                    try
                    {
                        string tmp;
                        string[] tmp2;

                        tmp = hashTable[AppDefs.XY_SYSTEM_VALUES_LOG_SCALE_ACTUAL_MAX_VALUE_X].ToString();

                        tmp2 = tmp.Split("/".ToCharArray());
                        if (tmp2.Length == 2)
                        {
                            int integerPart = Convert.ToInt32(tmp2[0]);
                            int fractionalPart = Convert.ToInt32(tmp2[1]);
                            _xySystem.Log_Scale_Actual_Max_Value_X =
                                AppMathOperations.GetDoubleFromDecimalAndFractional(integerPart, fractionalPart);
                        }
                    }
                    catch
                    { }
                }
                #endregion

                #region LOG_SCALE_ACTUAL_MIN_VALUE_Y
                if (hashTable.Contains(AppDefs.XY_SYSTEM_VALUES_LOG_SCALE_ACTUAL_MIN_VALUE_Y))
                {
                    try
                    {
                        string tmp;
                        string[] tmp2;

                        tmp = hashTable[AppDefs.XY_SYSTEM_VALUES_LOG_SCALE_ACTUAL_MIN_VALUE_Y].ToString();

                        tmp2 = tmp.Split("/".ToCharArray());
                        if (tmp2.Length == 2)
                        {
                            int integerPart = Convert.ToInt32(tmp2[0]);
                            int fractionalPart = Convert.ToInt32(tmp2[1]);
                            _xySystem.Log_Scale_Actual_Min_Value_Y =
                                AppMathOperations.GetDoubleFromDecimalAndFractional(integerPart, fractionalPart);
                        }
                    }
                    catch
                    { }
                }
                #endregion

                #region LOG_SCALE_ACTUAL_MAX_VALUE_Y
                if (hashTable.Contains(AppDefs.XY_SYSTEM_VALUES_LOG_SCALE_ACTUAL_MAX_VALUE_Y))
                {
                    try
                    {
                        string tmp;
                        string[] tmp2;

                        tmp = hashTable[AppDefs.XY_SYSTEM_VALUES_LOG_SCALE_ACTUAL_MAX_VALUE_Y].ToString();

                        tmp2 = tmp.Split("/".ToCharArray());
                        if (tmp2.Length == 2)
                        {
                            int integerPart = Convert.ToInt32(tmp2[0]);
                            int fractionalPart = Convert.ToInt32(tmp2[1]);
                            _xySystem.Log_Scale_Actual_Max_Value_Y =
                                AppMathOperations.GetDoubleFromDecimalAndFractional(integerPart, fractionalPart);
                        }
                    }
                    catch
                    { }
                }
                #endregion

                #region MINIMUM_PIXEL_LENGTH_FOR_SHOWING_SCALE_VALUES
                // Both the minimum pixel length and the every-other-N value are read inside this
                // one block, so every-other-N is applied only when the minimum-pixel-length key is
                // present.
                if (hashTable.Contains(AppDefs.XY_SYSTEM_VALUES_MINIMUM_PIXEL_LENGTH_FOR_SHOWING_SCALE_VALUES))
                {
                    try
                    {
                        string tmp;

                        tmp = hashTable[AppDefs.XY_SYSTEM_VALUES_MINIMUM_PIXEL_LENGTH_FOR_SHOWING_SCALE_VALUES].ToString();
                        _xySystem.MinimumPixelLengthForShowingScaleValues = Convert.ToInt32(tmp);
                    }
                    catch
                    { }

                    // This second try is separate, so a bad minimum-pixel-length value does not
                    // stop every-other-N. If its own key is missing, the Hashtable indexer returns
                    // null, ToString throws, and the catch leaves the property as it was.
                    try
                    {
                        string tmp;

                        tmp = hashTable[AppDefs.XY_SYSTEM_VALUES_SHOW_SCALE_VALUES_EVERY_OTHER_N].ToString();
                        _xySystem.ShowScaleValuesEveryOtherN = Convert.ToInt32(tmp);
                    }
                    catch
                    { }
                }
                #endregion

                #region DRAGGABLE_CONTROL_DISTANCE_FROM_POINT
                // The distance is saved as a plain integer and parsed the same way.
                if (hashTable.Contains(AppDefs.XY_SYSTEM_VALUES_DRAGGABLE_CONTROL_DISTANCE_FROM_POINT))
                {
                    try
                    {
                        string tmp;

                        tmp = hashTable[AppDefs.XY_SYSTEM_VALUES_DRAGGABLE_CONTROL_DISTANCE_FROM_POINT].ToString();
                        _xySystem.DraggableControlDistanceFromPoint = Convert.ToInt32(tmp);
                    }
                    catch
                    { }
                }
                #endregion

                #region LINK_POINTS_X_AXIS
                // Convert.ToBoolean accepts True or False in any case, with surrounding white
                // space. Values such as 1, yes or an empty string throw and leave the flag
                // unchanged.
                if (hashTable.Contains(AppDefs.XY_SYSTEM_VALUES_LINK_POINTS_X_AXIS))
                {
                    try
                    {
                        string tmp;

                        tmp = hashTable[AppDefs.XY_SYSTEM_VALUES_LINK_POINTS_X_AXIS].ToString();
                        _xySystem.LinkPointsXAxis = Convert.ToBoolean(tmp);
                    }
                    catch
                    { }
                }
                #endregion

                #region LINK_POINTS_Y_AXIS
                if (hashTable.Contains(AppDefs.XY_SYSTEM_VALUES_LINK_POINTS_Y_AXIS))
                {
                    try
                    {
                        string tmp;

                        tmp = hashTable[AppDefs.XY_SYSTEM_VALUES_LINK_POINTS_Y_AXIS].ToString();
                        _xySystem.LinkPointsYAxis = Convert.ToBoolean(tmp);
                    }
                    catch
                    { }
                }
                #endregion

                #region LINK_POINTS_PREVIOUS_TO_NEXT
                if (hashTable.Contains(AppDefs.XY_SYSTEM_VALUES_LINK_POINTS_PREVIOUS_TO_NEXT))
                {
                    try
                    {
                        string tmp;

                        tmp = hashTable[AppDefs.XY_SYSTEM_VALUES_LINK_POINTS_PREVIOUS_TO_NEXT].ToString();
                        _xySystem.LinkPointsPreviousNext = Convert.ToBoolean(tmp);
                    }
                    catch
                    { }
                }
                #endregion

                #region SCALE_VALUE_DECIMAL_PLACES
                // Decimal places come back as an int. Fractional text such as 2.5 throws, and the
                // current setting is kept.
                if (hashTable.Contains(AppDefs.XY_SYSTEM_VALUES_SCALE_VALUE_DECIMAL_PLACES))
                {
                    try
                    {
                        string tmp;

                        tmp = hashTable[AppDefs.XY_SYSTEM_VALUES_SCALE_VALUE_DECIMAL_PLACES].ToString();
                        _xySystem.ScaleValueDecimalPlaces = Convert.ToInt32(tmp);
                    }
                    catch
                    { }
                }
                #endregion

                #region SCALE_VALUE_DISPLAY_FORMAT
                // Both display formats are stored as raw strings, with no check made here.
                if (hashTable.Contains(AppDefs.XY_SYSTEM_VALUES_SCALE_VALUE_DISPLAY_FORMAT))
                {
                    try
                    {
                        string tmp;

                        tmp = hashTable[AppDefs.XY_SYSTEM_VALUES_SCALE_VALUE_DISPLAY_FORMAT].ToString();
                        _xySystem.ScaleValueFormat = tmp;
                    }
                    catch
                    { }
                }
                #endregion

                #region SCALE_VALUE_LOG_DISPLAY_FORMAT
                // This key is the last line of the file SaveXySystemSettings writes, so its value
                // ends at the end of the file rather than at a line break.
                if (hashTable.Contains(AppDefs.XY_SYSTEM_VALUES_SCALE_VALUE_LOG_DISPLAY_FORMAT))
                {
                    try
                    {
                        string tmp;

                        tmp = hashTable[AppDefs.XY_SYSTEM_VALUES_SCALE_VALUE_LOG_DISPLAY_FORMAT].ToString();
                        _xySystem.ScaleValueFormatLog = tmp;
                    }
                    catch
                    { }
                }
                #endregion

            }
            catch (Exception exc)
            {
                // Only exceptions from outside the per-key blocks land here, such as a failure
                // building the path, checking for the file, creating the default file or parsing
                // the table. The message and stack trace go into the details, and false is
                // returned.
                error = new AppError(
                    AppDefs.ERROR_GUI_COULD_NOT_READ_XY_SYSTEM_SETTINGS,
                    AppDefs.ERROR_GUI_COULD_NOT_READ_XY_SYSTEM_SETTINGS_DETAILS,
                    exc.Message + " " + exc.StackTrace,
                    AppDefs.ERROR_GUI_COULD_NOT_READ_XY_SYSTEM_SETTINGS_TEXT);
                return false;
            }

            // Reaching here means the table was built. True is returned even if every key was
            // missing or malformed, because those failures are absorbed key by key.
            return true;
        }

        #endregion
    }
}
