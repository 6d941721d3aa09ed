/*
 * The constructor builds a unit editor and two buttons, and InitializeForm optionally fills the
 * editor from an existing unit. Save checks the fields and gives the unit a new GUID. It then
 * rewrites units.xml from the list read through AppGuiFunction plus this editor and closes with
 * DialogResult.OK. A failed check or write leaves the dialog open and shows the stored error.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;

using GarmeDor.PrimaryProjects;
using GarmeDor.xySystem.UserControls;
using ApplicatiobObjectWrapper;
using ApplicationObjectWrapper;

namespace GarmeDor.xySystem
{
    /// <summary>
    /// Defines a new measurement unit (name, short name, pixels and length in units) with a new
    /// unique id and adds it to units.xml in the working folder. Shown modally.
    /// </summary>
    public class frmCalibrateUnits : AppGeneralForm
    {
        private ucCalibratedUnit ucUnit;
        private Button btnSave;
        private Button btnCancel;

        public frmCalibrateUnits()
        {
            this.Text = "Define New Measurement Unit";
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.MinimizeBox = false;
            this.MaximizeBox = false;
            // The 112-pixel unit editor placed at y 10 ends at 122, just above the buttons at 130.
            this.ClientSize = new Size(280, 165);

            ucUnit = new ucCalibratedUnit();
            ucUnit.Location = new Point(10, 10);
            this.Controls.Add(ucUnit);

            btnSave = new Button();
            btnSave.Text = "Save";
            btnSave.Bounds = new Rectangle(110, 130, 75, 25);
            btnSave.Click += new EventHandler(btnSave_Click);
            this.Controls.Add(btnSave);

            btnCancel = new Button();
            btnCancel.Text = "Cancel";
            btnCancel.Bounds = new Rectangle(195, 130, 75, 25);
            btnCancel.Click += delegate { this.Close(); };
            this.Controls.Add(btnCancel);
            this.CancelButton = btnCancel;
        }

        /// <summary>
        /// customUnit, when given, fills the fields to start from.
        /// </summary>
        public bool InitializeForm(AppUnit customUnit)
        {
            try
            {
                if (customUnit != null)
                {
                    ucUnit.UnitName = customUnit.UnitName;
                    ucUnit.ShortUnitName = customUnit.ShortUnitName;
                    // A value below zero or above 1,000,000 makes the NumericUpDown setter throw;
                    // the catch turns that into a stored error and a false result.
                    ucUnit.NumberOfPixels = Convert.ToDecimal(customUnit.NumberOfPixels);
                    ucUnit.LenghtInUnits = Convert.ToDecimal(customUnit.LengthInUnits);
                }
            }
            catch (Exception exc)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_CALIBRATE_UNITS_WINDOW,
                                     AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_CALIBRATE_UNITS_WINDOW_DETAILS,
                                     exc.Message + " " + exc.StackTrace,
                                     AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_CALIBRATE_UNITS_WINDOW_TEXT);
                return false;
            }
            return true;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Checks run in this order and only the first failing one is reported; a name made
            // only of spaces counts as empty.
            if (ucUnit.UnitName.Trim().Equals(string.Empty))
            {
                error = new AppError(AppDefs.ERROR_GUI_AT_LEAST_ONE_UNIT_HAS_AN_EMPTY_NAME, AppPrimaryDefs.ERROR_TYPE_WARNING,
                                     AppDefs.ERROR_GUI_AT_LEAST_ONE_UNIT_HAS_AN_EMPTY_NAME_DETAILS,
                                     AppDefs.ERROR_GUI_AT_LEAST_ONE_UNIT_HAS_AN_EMPTY_NAME_DETAILS,
                                     AppDefs.ERROR_GUI_AT_LEAST_ONE_UNIT_HAS_AN_EMPTY_NAME_TEXT);
            }
            else if (ucUnit.ShortUnitName.Trim().Equals(string.Empty))
            {
                error = new AppError(AppDefs.ERROR_GUI_AT_LEAST_ONE_UNIT_HAS_AN_EMPTY_SHORT_NAME, AppPrimaryDefs.ERROR_TYPE_WARNING,
                                     AppDefs.ERROR_GUI_AT_LEAST_ONE_UNIT_HAS_AN_EMPTY_SHORT_NAME_DETAILS,
                                     AppDefs.ERROR_GUI_AT_LEAST_ONE_UNIT_HAS_AN_EMPTY_SHORT_NAME_DETAILS,
                                     AppDefs.ERROR_GUI_AT_LEAST_ONE_UNIT_HAS_AN_EMPTY_SHORT_NAME_TEXT);
            }
            else if (ucUnit.NumberOfPixels == 0)
            {
                // Zero is the lowest value the fields allow and the value a NumericUpDown starts
                // with, so this also catches a field left untouched.
                error = new AppError(AppDefs.ERROR_GUI_AT_LEAST_ONE_UNIT_HAS_ZERO_IN_THE_NUMBER_OF_PIXELS_COLUMN, AppPrimaryDefs.ERROR_TYPE_WARNING,
                                     AppDefs.ERROR_GUI_AT_LEAST_ONE_UNIT_HAS_ZERO_IN_THE_NUMBER_OF_PIXELS_COLUMN_DETAILS,
                                     AppDefs.ERROR_GUI_AT_LEAST_ONE_UNIT_HAS_ZERO_IN_THE_NUMBER_OF_PIXELS_COLUMN_DETAILS,
                                     AppDefs.ERROR_GUI_AT_LEAST_ONE_UNIT_HAS_ZERO_IN_THE_NUMBER_OF_PIXELS_COLUMN_TEXT);
            }
            else if (ucUnit.LenghtInUnits == 0)
            {
                error = new AppError(AppDefs.ERROR_GUI_AT_LEAST_ONE_UNIT_HAS_ZERO_IN_THE_LENGTH_IN_UNITS_COLUMN, AppPrimaryDefs.ERROR_TYPE_WARNING,
                                     AppDefs.ERROR_GUI_AT_LEAST_ONE_UNIT_HAS_ZERO_IN_THE_LENGTH_IN_UNITS_COLUMN_DETAILS,
                                     AppDefs.ERROR_GUI_AT_LEAST_ONE_UNIT_HAS_ZERO_IN_THE_LENGTH_IN_UNITS_COLUMN_DETAILS,
                                     AppDefs.ERROR_GUI_AT_LEAST_ONE_UNIT_HAS_ZERO_IN_THE_LENGTH_IN_UNITS_COLUMN_TEXT);
            }
            else
            {
                // A fresh id is drawn on every Save attempt, so a retry after a failed write gets
                // a different one; it must be set before saving because it is written as
                // UNIQUE_ID.
                ucUnit.TagForUnit = Guid.NewGuid().ToString();
                if (SaveUnitIntoUnitsFile())
                {
                    // DialogResult.OK lets the caller tell a saved unit from a cancelled one.
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                    return;
                }
            }
            // Reached both when a check failed and when the write failed; in the second case error
            // holds the save error.
            error.HandleError(true, false);
        }

        /// <summary>
        /// Writes units.xml again with the units it held and the new one.
        /// </summary>
        private bool SaveUnitIntoUnitsFile()
        {
            try
            {
                // The working folder comes from the shared primary context, which frmMain sets at
                // startup.
                string pathToUnitsFile = Path.Combine(AppPrimaryCurrentContext.GetInstance().WorkingFolder, "units.xml");
                List<ucCalibratedUnit> units = AppGuiFunction.ReadUnitsIntoList(pathToUnitsFile);
                // The editor control itself is appended, so its current field values and new id
                // are what get written, last in the file.
                units.Add(ucUnit);

                // The document is built from scratch; if anything throws before Save, units.xml
                // stays as it was.
                XmlDocument unitsFile = new XmlDocument();
                XmlElement root = unitsFile.CreateElement("UNITS");
                unitsFile.AppendChild(root);
                foreach (ucCalibratedUnit unit in units)
                {
                    XmlElement unitNode = unitsFile.CreateElement("UNIT");
                    AddValue(unitNode, "UNIT_NAME", unit.UnitName);
                    AddValue(unitNode, "SHORT_UNIT_NAME", unit.ShortUnitName);
                    AddValue(unitNode, "NUMBER_OF_PIXELS", unit.NumberOfPixels.ToString());
                    AddValue(unitNode, "LENGTH_IN_UNITS", unit.LenghtInUnits.ToString());
                    AddValue(unitNode, "UNIQUE_ID", unit.TagForUnit);
                    root.AppendChild(unitNode);
                }
                // Save replaces the whole file: two stored units plus this one give a UNITS root
                // with three UNIT elements of five values each.
                unitsFile.Save(pathToUnitsFile);
            }
            catch (Exception exc)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_SAVE_UNITS,
                                     AppDefs.ERROR_GUI_COULD_NOT_SAVE_UNITS_DETAILS,
                                     exc.Message + " " + exc.StackTrace,
                                     AppDefs.ERROR_GUI_COULD_NOT_SAVE_UNITS_TEXT);
                return false;
            }
            return true;
        }

        private static void AddValue(XmlElement unitNode, string name, string value)
        {
            // The element is made by the unit node's own document, since AppendChild rejects a
            // node from another document; setting InnerText escapes characters such as '<' and
            // '&'.
            XmlElement valueNode = unitNode.OwnerDocument.CreateElement(name);
            valueNode.InnerText = value;
            unitNode.AppendChild(valueNode);
        }
    }
}
