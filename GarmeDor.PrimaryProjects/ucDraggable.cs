/*
 * Builds a tile with a title label, a body label, a check mark at the top right and a picture at
 * the bottom right. The user drags the tile within its parent's client area with the left button.
 * The labels cover most of the tile, so their mouse events are passed on to the tile's own
 * handlers. There, one press, move and release sequence either moves the tile or, if the pointer
 * never left the press point, toggles the check mark.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GarmeDor.PrimaryProjects
{
    /// <summary>
    /// A tile with two labels that the user drags inside its parent. A click (without a drag)
    /// checks or unchecks it; ButtonSelected is visible while it is checked.
    /// </summary>
    public class ucDraggable : UserControl
    {
        protected ImageList imageList1;
        protected PictureBox pictureBox1;
        private Label label1;
        private Label label2;
        private Label lblSelected;

        /// <summary>
        /// Where the left button went down; moves are measured from it, and _moved records whether
        /// any happened before the release.
        /// </summary>
        private Point _grabPoint;
        private bool _dragging;
        private bool _moved;

        public ucDraggable()
        {
            imageList1 = new ImageList();
            pictureBox1 = new PictureBox();
            label1 = new Label();
            label2 = new Label();
            lblSelected = new Label();

            label1.AutoSize = false;
            label1.Dock = DockStyle.Top;
            label1.Height = 18;
            label1.BackColor = Color.Transparent;

            label2.AutoSize = false;
            label2.Dock = DockStyle.Fill;
            label2.BackColor = Color.Transparent;

            lblSelected.Text = "\u2713";
            lblSelected.ForeColor = Color.DarkGreen;
            lblSelected.BackColor = Color.Transparent;
            lblSelected.Size = new Size(16, 16);
            lblSelected.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            lblSelected.Visible = false;

            pictureBox1.Size = new Size(16, 16);
            pictureBox1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;

            // label1 is added last, so it sits at the back of the z-order, where docking starts:
            // it takes the top 18 pixels before label2 fills the rest.
            Controls.Add(lblSelected);
            Controls.Add(pictureBox1);
            Controls.Add(label2);
            Controls.Add(label1);
            // The two corner controls are not docked; bringing them to the front keeps them drawn
            // over the labels.
            lblSelected.BringToFront();
            pictureBox1.BringToFront();
            // OnResize only covers later size changes, so the corners are placed once here.
            PlaceCorners();

            // pictureBox1 is not in this list, so presses on it neither drag nor toggle the tile.
            foreach (Control control in new Control[] { label1, label2, lblSelected })
            {
                control.MouseDown += delegate (object sender, MouseEventArgs e) { OnMouseDown(e); };
                control.MouseMove += delegate (object sender, MouseEventArgs e)
                {
                    // Positions are shifted by the label's Left and Top into the tile's
                    // coordinates before they reach OnMouseMove.
                    OnMouseMove(new MouseEventArgs(e.Button, e.Clicks, e.X + ((Control)sender).Left, e.Y + ((Control)sender).Top, e.Delta));
                };
                control.MouseUp += delegate (object sender, MouseEventArgs e) { OnMouseUp(e); };
            }
        }

        public PictureBox BottomRightPictureBox
        {
            get { return pictureBox1; }
        }

        /// <summary>
        /// The check mark: visible while the tile is checked.
        /// </summary>
        public Control ButtonSelected
        {
            get { return lblSelected; }
        }

        public void ChangeLabel1TextTo(string text) { label1.Text = text; }

        public void ChangeLabel2TextTo(string text) { label2.Text = text; }

        public void ChangeLabel1VisibilityTo(bool visible) { label1.Visible = visible; }

        public void ChangeLabel2VisibilityTo(bool visible) { label2.Visible = visible; }

        public void ChangeLabel1ForeColorToBeSeenAgaintsBackground() { label1.ForeColor = ContrastColor(); }

        public void ChangeLabel2ForeColorToBeSeenAgaintsBackground() { label2.ForeColor = ContrastColor(); }

        private Color ContrastColor()
        {
            // GetBrightness is the HSL lightness from 0 to 1; navy (0, 0, 128) gives about 0.25,
            // so the text turns white.
            return BackColor.GetBrightness() < 0.5f ? Color.White : Color.Black;
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            PlaceCorners();
        }

        private void PlaceCorners()
        {
            lblSelected.Location = new Point(Width - lblSelected.Width, 0);
            pictureBox1.Location = new Point(Width - pictureBox1.Width, Height - pictureBox1.Height);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                _dragging = true;
                _moved = false;
                _grabPoint = e.Location;
            }
            base.OnMouseDown(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            if (_dragging && Parent != null && (e.X != _grabPoint.X || e.Y != _grabPoint.Y))
            {
                _moved = true;
                // Clamps to the parent: with a 300-wide parent and a 100-wide tile, a left of 250
                // becomes 200 and a left of -10 becomes 0.
                int left = Math.Max(0, Math.Min(Left + e.X - _grabPoint.X, Parent.ClientSize.Width - Width));
                int top = Math.Max(0, Math.Min(Top + e.Y - _grabPoint.Y, Parent.ClientSize.Height - Height));
                Location = new Point(left, top);
            }
            base.OnMouseMove(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            if (_dragging && !_moved)
            {
                // The check mark's visibility is the checked state itself; a move of even one
                // pixel makes the release a drag and leaves the state as it was.
                lblSelected.Visible = !lblSelected.Visible;
            }
            _dragging = false;
            base.OnMouseUp(e);
        }
    }
}
