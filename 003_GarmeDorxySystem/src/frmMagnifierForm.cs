/*
 * Keeps a PictureBox filled with a threefold enlargement of the screen around a given point.
 * MouseActivity has the shape of a mouse event handler, so it can be attached to a mouse event
 * that reports screen coordinates. Each call captures the area, scales it, marks the centre and
 * swaps the image in.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

using GarmeDor.PrimaryProjects;
using ApplicatiobObjectWrapper;

namespace GarmeDor.xySystem
{
    /// <summary>
    /// A top-most window that shows, enlarged, the screen around the mouse position it is given.
    /// </summary>
    public class frmMagnifierForm : AppGeneralForm
    {
        /// <summary>
        /// Each screen pixel becomes a 3x3 block.
        /// </summary>
        private const int ZOOM = 3;
        private PictureBox picMagnified;

        public frmMagnifierForm()
        {
            this.Text = "Magnifier";
            this.FormBorderStyle = FormBorderStyle.SizableToolWindow;
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.ClientSize = new Size(240, 240);

            picMagnified = new PictureBox();
            picMagnified.Dock = DockStyle.Fill;
            this.Controls.Add(picMagnified);
        }

        public bool InitializeForm()
        {
            try
            {
                this.TopMost = true;
            }
            catch (Exception exc)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_MAGNIFIER_WINDOW,
                                     AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_MAGNIFIER_WINDOW_DETAILS,
                                     exc.Message + " " + exc.StackTrace,
                                     AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_MAGNIFIER_WINDOW_TEXT);
                return false;
            }
            return true;
        }

        /// <summary>
        /// e holds the mouse position in screen coordinates; the screen around it is shown
        /// enlarged, with a cross at its centre.
        /// </summary>
        public void MouseActivity(object sender, MouseEventArgs e)
        {
            // Returning while hidden avoids a screen capture on every mouse move.
            if (!this.Visible)
            {
                return;
            }
            // The capture is the picture size divided by ZOOM, at least 1 pixel: the 240x240
            // client area gives an 80x80 capture scaled back to 240x240, and a width of 241 still
            // gives 80 and 240.
            int width = Math.Max(1, picMagnified.Width / ZOOM);
            int height = Math.Max(1, picMagnified.Height / ZOOM);

            Bitmap magnified = new Bitmap(width * ZOOM, height * ZOOM);
            using (Bitmap source = new Bitmap(width, height))
            {
                using (Graphics g = Graphics.FromImage(source))
                {
                    // The capture starts half its size up and left of the point, 40 pixels for an
                    // 80-pixel capture, so the point lands in the middle.
                    g.CopyFromScreen(e.X - width / 2, e.Y - height / 2, 0, 0, source.Size);
                }
                using (Graphics g = Graphics.FromImage(magnified))
                {
                    // Nearest neighbour keeps each pixel as a sharp block instead of blending it
                    // with its neighbours.
                    g.InterpolationMode = InterpolationMode.NearestNeighbor;
                    g.DrawImage(source, new Rectangle(0, 0, magnified.Width, magnified.Height));
                    g.DrawLine(Pens.Red, magnified.Width / 2, 0, magnified.Width / 2, magnified.Height);
                    g.DrawLine(Pens.Red, 0, magnified.Height / 2, magnified.Width, magnified.Height / 2);
                }
            }
            // The old bitmap is disposed only after the PictureBox holds the new one, so it never
            // shows a disposed image; the new bitmap stays undisposed because the PictureBox keeps
            // using it.
            Image previous = picMagnified.Image;
            picMagnified.Image = magnified;
            if (previous != null)
            {
                previous.Dispose();
            }
        }
    }
}
