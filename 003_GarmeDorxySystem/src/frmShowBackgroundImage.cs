using System;
using System.Windows.Forms;

namespace GarmeDor.xySystem
{
    /// <summary>
    /// Shows its BackgroundImage, fitted to the window, and disposes it with the window.
    /// </summary>
    public class frmShowBackgroundImage : Form
    {
        public frmShowBackgroundImage()
        {
            this.BackgroundImageLayout = ImageLayout.Zoom;
            this.StartPosition = FormStartPosition.CenterScreen;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.BackgroundImage != null)
            {
                this.BackgroundImage.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
