using System;
using System.Windows.Forms;

namespace GarmeDor.PrimaryProjects
{
    /// <summary>
    /// Base of the application's forms: the last error (field error, property Error), and the
    /// tool tip and image list that the derived designers fill.
    /// </summary>
    public class AppGeneralForm : Form
    {
        public AppError error;

        protected ToolTip toolTip1;
        protected ImageList imgListGeneral2020;

        public AppGeneralForm()
        {
            error = new AppError();
            toolTip1 = new ToolTip();
            imgListGeneral2020 = new ImageList();
        }

        public AppError Error
        {
            get { return error; }
            set { error = value; }
        }
    }
}
