/*
 * Lays out one unit as four labelled rows and exposes each field as a property that reads or
 * writes its control directly. TagForUnit is a plain string kept apart from the fields and starts
 * empty.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GarmeDor.xySystem.UserControls
{
    /// <summary>
    /// One measurement unit, shown as editable fields: its name, short name, and how many pixels
    /// make how long a length in units. TagForUnit is its unique id.
    /// </summary>
    public class ucCalibratedUnit : UserControl
    {
        private TextBox txtUnitName;
        private TextBox txtShortUnitName;
        private NumericUpDown numNumberOfPixels;
        private NumericUpDown numLengthInUnits;

        public ucCalibratedUnit()
        {
            txtUnitName = new TextBox();
            txtShortUnitName = new TextBox();
            numNumberOfPixels = new NumericUpDown();
            numLengthInUnits = new NumericUpDown();
            // Both number fields allow up to 1,000,000 with three decimals shown; the minimum
            // stays at the NumericUpDown default of zero.
            numNumberOfPixels.DecimalPlaces = 3;
            numNumberOfPixels.Maximum = 1000000;
            numLengthInUnits.DecimalPlaces = 3;
            numLengthInUnits.Maximum = 1000000;

            AddField("Unit name:", txtUnitName, 0);
            AddField("Short name:", txtShortUnitName, 1);
            AddField("Number of pixels:", numNumberOfPixels, 2);
            AddField("Length in units:", numLengthInUnits, 3);
            this.Size = new Size(260, 112);
            TagForUnit = string.Empty;
        }

        private void AddField(string text, Control field, int row)
        {
            Label label = new Label();
            label.Text = text;
            // Row n sits at y = n * 28, with the label 3 pixels lower to line up with the field
            // text; row 3 puts its field at y 84, ending at 104 inside the 112-pixel height.
            label.Bounds = new Rectangle(0, 3 + row * 28, 110, 20);
            field.Bounds = new Rectangle(115, row * 28, 140, 20);
            this.Controls.Add(label);
            this.Controls.Add(field);
        }

        public string UnitName
        {
            get { return txtUnitName.Text; }
            set { txtUnitName.Text = value; }
        }

        public string ShortUnitName
        {
            get { return txtShortUnitName.Text; }
            set { txtShortUnitName.Text = value; }
        }

        public string TagForUnit { get; set; }

        public decimal NumberOfPixels
        {
            get { return numNumberOfPixels.Value; }
            // NumericUpDown throws ArgumentOutOfRangeException for a value below 0 or above
            // 1,000,000, here and in LenghtInUnits, so callers must stay in that range.
            set { numNumberOfPixels.Value = value; }
        }

        public decimal LenghtInUnits
        {
            get { return numLengthInUnits.Value; }
            set { numLengthInUnits.Value = value; }
        }
    }
}
