using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace GarmeDor.PrimaryProjects
{
    /// <summary>
    /// A control that the user moves by dragging it with the left mouse button, or one pixel a
    /// key press with W, A, S, D while it has the focus; every move raises Move. Tag1 carries
    /// the object the control stands for.
    /// </summary>
    public class ucDraggableSimple : UserControl
    {
        private Point _grabPoint;
        private bool _dragging;

        public ucDraggableSimple()
        {
            Tag1 = null;
        }

        public object Tag1 { get; set; }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                _dragging = true;
                _grabPoint = e.Location;
            }
            base.OnMouseDown(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            if (_dragging)
            {
                Location = new Point(Left + e.X - _grabPoint.X, Top + e.Y - _grabPoint.Y);
            }
            base.OnMouseMove(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            _dragging = false;
            base.OnMouseUp(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.W:
                    Location = new Point(Left, Top - 1);
                    break;
                case Keys.A:
                    Location = new Point(Left - 1, Top);
                    break;
                case Keys.S:
                    Location = new Point(Left, Top + 1);
                    break;
                case Keys.D:
                    Location = new Point(Left + 1, Top);
                    break;
            }
            base.OnKeyDown(e);
        }

        /// <summary>
        /// Gives the control the shape, fitted to its size now. NONE leaves the region as it is;
        /// FORM gives the control back its own rectangular shape.
        /// </summary>
        public void ChangeRegionTo(AppPrimaryDefs.CHANGE_REGION_TO changeRegionTo)
        {
            using GraphicsPath path = new GraphicsPath();
            switch (changeRegionTo)
            {
                case AppPrimaryDefs.CHANGE_REGION_TO.NONE:
                    return;
                case AppPrimaryDefs.CHANGE_REGION_TO.FORM:
                    Region = null;
                    return;
                case AppPrimaryDefs.CHANGE_REGION_TO.REGION_RECTANGLE:
                    path.AddRectangle(new Rectangle(0, 0, Width, Height));
                    break;
                case AppPrimaryDefs.CHANGE_REGION_TO.REGION_ELLIPSE:
                    path.AddEllipse(0, 0, Width, Height);
                    break;
                case AppPrimaryDefs.CHANGE_REGION_TO.REGION_TRIANGLE_UP:
                    path.AddPolygon(new Point[] { new Point(Width / 2, 0), new Point(Width, Height), new Point(0, Height) });
                    break;
                case AppPrimaryDefs.CHANGE_REGION_TO.REGION_TRIANGLE_DOWN:
                    path.AddPolygon(new Point[] { new Point(0, 0), new Point(Width, 0), new Point(Width / 2, Height) });
                    break;
            }
            Region = new Region(path);
        }
    }
}
