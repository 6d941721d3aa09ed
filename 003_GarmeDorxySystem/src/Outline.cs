/*
 * Shows a borderless, top-most frame whose only visible part is a red dashed border. Show creates
 * the frame on first use or after disposal and reuses it otherwise. Resize goes back through Show
 * with the stored location, and Hide only hides the frame. GetLocation and GetSize therefore
 * return the values last passed to Show, or (0,0) and an empty size before any Show.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GarmeDor.xySystem
{
    /// <summary>
    /// A rubber-band frame on the screen, in screen coordinates. Its last location and size stay
    /// readable after it is hidden.
    /// </summary>
    public static class Outline
    {
        private static Form _frame;
        private static Point _location;
        private static Size _size;

        public static void Show(Point location, Size size)
        {
            _location = location;
            _size = size;
            if (_frame == null || _frame.IsDisposed)
            {
                _frame = new Form();
                _frame.FormBorderStyle = FormBorderStyle.None;
                _frame.ShowInTaskbar = false;
                _frame.TopMost = true;
                _frame.StartPosition = FormStartPosition.Manual;
                _frame.BackColor = Color.Magenta;
                // Magenta as both back colour and transparency key makes the whole inside
                // see-through, leaving only the drawn border.
                _frame.TransparencyKey = Color.Magenta;
                _frame.Paint += delegate (object sender, PaintEventArgs e)
                {
                    using (Pen pen = new Pen(Color.Red, 2))
                    {
                        pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
                        // A 2-pixel pen drawn from 1,1 with width and height minus 2 keeps the
                        // line inside the bounds; a 100x50 frame draws 98x48 from (1,1).
                        e.Graphics.DrawRectangle(pen, 1, 1, _frame.Width - 2, _frame.Height - 2);
                    }
                };
            }
            _frame.Bounds = new Rectangle(_location, _size);
            if (!_frame.Visible)
            {
                _frame.Show();
            }
            // The border depends on the current size, so the frame is repainted after every bounds
            // change.
            _frame.Invalidate();
        }

        /// <summary>
        /// Resizes the frame; a hidden frame stays hidden.
        /// </summary>
        public static void Resize(Size size)
        {
            if (_frame != null && !_frame.IsDisposed && _frame.Visible)
            {
                Show(_location, size);
            }
        }

        public static void Hide()
        {
            if (_frame != null && !_frame.IsDisposed)
            {
                _frame.Hide();
            }
        }

        public static Point GetLocation()
        {
            return _location;
        }

        public static Size GetSize()
        {
            return _size;
        }
    }
}
