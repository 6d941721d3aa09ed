/*
 * A tool window with four arrow buttons that shift the canvas given to InitializeForm by the step
 * in the number box. InitializeForm must run before any arrow is clicked, because the click
 * handlers read that canvas.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using GarmeDor.PrimaryProjects;
using ApplicatiobObjectWrapper;

namespace GarmeDor.xySystem
{
    /// <summary>
    /// A small window whose arrow buttons move its canvas by the chosen number of pixels.
    /// </summary>
    public class frmMoveWindow : AppGeneralForm
    {
        private frmXySystem _xySystem;
        private NumericUpDown numStep;

        public frmMoveWindow()
        {
            this.Text = "Move";
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.StartPosition = FormStartPosition.Manual;
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.ClientSize = new Size(120, 195);

            // Each arrow passes a direction of -1, 0 or 1 per axis; up is -1 on y because screen y
            // grows downward.
            AddButton("\u2191", 0, -1, 40, 5);
            AddButton("\u2190", -1, 0, 5, 45);
            AddButton("\u2192", 1, 0, 75, 45);
            AddButton("\u2193", 0, 1, 40, 85);

            numStep = new NumericUpDown();
            numStep.Minimum = 1;
            numStep.Maximum = 1000;
            // The step can be 1 to 1000 pixels and starts at 10.
            numStep.Value = 10;
            numStep.Bounds = new Rectangle(30, 135, 60, 20);
            this.Controls.Add(numStep);
        }

        private void AddButton(string text, int xDirection, int yDirection, int left, int top)
        {
            Button button = new Button();
            button.Text = text;
            button.Bounds = new Rectangle(left, top, 38, 38);
            button.Click += delegate
            {
                // The step is read at click time, so a change in the box applies from the next
                // click: a canvas at (200,150) with step 10 moves to (190,150) on the left arrow.
                int step = (int)numStep.Value;
                _xySystem.Location = new Point(_xySystem.Left + xDirection * step, _xySystem.Top + yDirection * step);
            };
            this.Controls.Add(button);
        }

        public bool InitializeForm(frmXySystem xySystem)
        {
            try
            {
                // Only a reference is kept; the canvas is neither owned nor disposed here.
                _xySystem = xySystem;
            }
            catch (Exception exc)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_CANVAS_MOVE_WINDOW,
                                     AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_CANVAS_MOVE_WINDOW_DETAILS,
                                     exc.Message + " " + exc.StackTrace,
                                     AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_CANVAS_MOVE_WINDOW_TEXT);
                return false;
            }
            return true;
        }
    }
}
