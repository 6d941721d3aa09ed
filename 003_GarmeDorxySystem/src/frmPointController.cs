using System;
using System.Drawing;
using System.Windows.Forms;

using GarmeDor.PrimaryProjects;
using static ApplicatiobObjectWrapper.AppDefs;

namespace GarmeDor.xySystem
{
    /// <summary>
    /// Moves the canvas's marked points: eight direction buttons, a step in pixels, and "Mark
    /// Region" to select the points to move. Each request goes to the canvas's PointControllerInfo,
    /// whose thread hands it on to the canvas.
    /// </summary>
    public class frmPointController : AppGeneralForm
    {
        private NumericUpDown numStep;

        public frmPointController()
        {
            this.Text = "Point Controller";
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.TopMost = true;
            this.ShowInTaskbar = false;
            this.ClientSize = new Size(150, 185);

            AddButton("\u2196", POINT_MOVEMENT_MODE.NORTH_WEST, 0, 0);
            AddButton("\u2191", POINT_MOVEMENT_MODE.NORTH, 1, 0);
            AddButton("\u2197", POINT_MOVEMENT_MODE.NORTH_EAST, 2, 0);
            AddButton("\u2190", POINT_MOVEMENT_MODE.WEST, 0, 1);
            AddButton("Mark", POINT_MOVEMENT_MODE.SELECT_POINTS, 1, 1);
            AddButton("\u2192", POINT_MOVEMENT_MODE.EAST, 2, 1);
            AddButton("\u2199", POINT_MOVEMENT_MODE.SOUTH_WEST, 0, 2);
            AddButton("\u2193", POINT_MOVEMENT_MODE.SOUTH, 1, 2);
            AddButton("\u2198", POINT_MOVEMENT_MODE.SOUTH_EAST, 2, 2);

            Label lblStep = new Label();
            lblStep.Text = "Step (pixels):";
            lblStep.Bounds = new Rectangle(5, 155, 80, 20);
            this.Controls.Add(lblStep);

            numStep = new NumericUpDown();
            numStep.Minimum = 1;
            numStep.Maximum = 1000;
            numStep.Value = 1;
            numStep.Bounds = new Rectangle(90, 152, 55, 20);
            this.Controls.Add(numStep);
        }

        private void AddButton(string text, POINT_MOVEMENT_MODE mode, int column, int row)
        {
            Button button = new Button();
            button.Text = text;
            button.Name = "btn" + mode;
            button.Bounds = new Rectangle(5 + column * 47, 5 + row * 47, 45, 45);
            button.Click += delegate { RequestMovement(mode); };
            this.Controls.Add(button);
        }

        /// <summary>
        /// Hands the request (mode and step) to the canvas's point controller thread.
        /// </summary>
        private void RequestMovement(POINT_MOVEMENT_MODE mode)
        {
            if (FrmMainForm == null || FrmMainForm.IsDisposed || FrmMainForm.PointControllerInfo == null)
            {
                return;
            }
            FrmMainForm.PointControllerInfo.Step = (int)numStep.Value;
            FrmMainForm.PointControllerInfo.PointMovementMode = mode;
        }

        public frmXySystem FrmMainForm { get; set; }
    }
}
