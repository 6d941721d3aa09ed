using System;
using System.Windows.Forms;

namespace GarmeDor.xySystem
{
    /// <summary>
    /// Shows its BackgroundImage, fitted to the window.
    /// </summary>
    public class frmShowBackgroundImage : Form
    {
        public frmShowBackgroundImage()
        {
            this.BackgroundImageLayout = ImageLayout.Zoom;
            this.StartPosition = FormStartPosition.CenterScreen;
        }
    }
}
