using System;
using System.IO;
using System.Windows.Forms;

namespace GarmeDor.xySystem
{
    static class Program
    {
        /// <summary>
        /// Starts the hidden main form, which opens the control panel and the first canvas.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            string workingFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "xySystem");

            frmMain mainForm = new frmMain();
            if (!mainForm.InitializeForm(workingFolder))
            {
                mainForm.error.HandleError(true, false);
                return;
            }
            Application.Run(mainForm);
        }
    }
}
