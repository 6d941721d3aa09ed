/*
 * Edits, as text, the label lines a canvas draws beside each point, one template entry per line of
 * the box. InitializeForm must run first: it stores the canvas and loads its current template into
 * the box. Apply reads the box back, drops empty lines, gives the list to the canvas, repaints it
 * and writes the same lines to pointViewTemplate.txt in the working folder. A failed write is
 * reported in a message box.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using GarmeDor.PrimaryProjects;
using ApplicatiobObjectWrapper;

namespace GarmeDor.xySystem
{
    /// <summary>
    /// Edits the label template drawn beside every point of a canvas (one line a row, with the
    /// same tokens as Custom Export). Apply hands it to the canvas and keeps it in
    /// pointViewTemplate.txt in the working folder, which canvases read at start.
    /// </summary>
    public class frmPointViewSettings : AppGeneralForm
    {
        private frmXySystem _xySystem;
        private TextBox txtTemplate;
        private Button btnApply;

        public frmPointViewSettings()
        {
            this.Text = "Point Representation";
            this.ClientSize = new Size(360, 220);
            this.FormBorderStyle = FormBorderStyle.SizableToolWindow;

            Label lblInfo = new Label();
            lblInfo.Text = "One line a row, with the tokens of Custom Export (COORD.X, COORD.VALX, CUSTOMCOORD.VALX{0:F2}, ...):";
            lblInfo.Bounds = new Rectangle(5, 5, 350, 30);
            this.Controls.Add(lblInfo);

            txtTemplate = new TextBox();
            txtTemplate.Multiline = true;
            txtTemplate.ScrollBars = ScrollBars.Both;
            txtTemplate.Bounds = new Rectangle(5, 40, 350, 140);
            txtTemplate.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.Controls.Add(txtTemplate);

            btnApply = new Button();
            btnApply.Text = "Apply";
            btnApply.Bounds = new Rectangle(280, 188, 75, 25);
            btnApply.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnApply.Click += new EventHandler(btnApply_Click);
            this.Controls.Add(btnApply);
        }

        public bool InitializeForm(frmXySystem xySystem)
        {
            try
            {
                _xySystem = xySystem;
                // Entries are joined with CR LF so each becomes one line of the box; a null
                // template makes ToArray throw, which lands in the catch below.
                txtTemplate.Text = string.Join("\r\n", _xySystem.PointRenderTemplate.ToArray());
            }
            catch (Exception exc)
            {
                // The error is only recorded in the inherited field; the caller gets false and
                // decides whether to show Error.
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_POINT_VIEW_SETTINGS,
                                     AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_POINT_VIEW_SETTINGS_DETAILS,
                                     exc.Message + " " + exc.StackTrace,
                                     AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_POINT_VIEW_SETTINGS_TEXT);
                return false;
            }
            return true;
        }

        private void btnApply_Click(object sender, EventArgs e)
        {
            List<string> template = new List<string>();
            // Only truly empty lines are dropped, so "A", "", "B" gives two entries, while a line
            // of spaces is kept as an entry.
            foreach (string line in txtTemplate.Lines)
            {
                if (!line.Equals(string.Empty))
                {
                    template.Add(line);
                }
            }
            _xySystem.PointRenderTemplate = template;
            // Repainting right away makes the new labels appear without waiting for another
            // redraw.
            _xySystem.Invalidate();

            string path = Path.Combine(AppPrimaryCurrentContext.GetInstance().WorkingFolder, "pointViewTemplate.txt");
            AppFileOperations fileOperations = new AppFileOperations();
            // The canvas already holds the new template when the write fails; only the file keeps
            // its old content, and the message leaves out the technical text.
            if (!fileOperations.CreateTextFile(path, string.Join("\r\n", template.ToArray())))
            {
                fileOperations.Error.HandleError(true, false);
            }
        }
    }
}
