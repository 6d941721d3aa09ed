using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using GarmeDor.PrimaryProjects;
using ApplicatiobObjectWrapper;
using ApplicationGeneral;

namespace GarmeDor.xySystem
{
    /// <summary>
    /// The program's hidden main form: it owns the tray icon (Show, Exit), the control panel and
    /// the lock under which every canvas saves its settings.
    /// </summary>
    public class frmMain : AppGeneralForm
    {
        private readonly object _lockForSavingXYSystemSettings = new object();
        private frmControlPanel _controlPanel;
        private NotifyIcon notifyIcon;
        private ContextMenuStrip ctxTray;

        public frmMain()
        {
            this.ShowInTaskbar = false;
            this.Text = "xySystem";

            ctxTray = new ContextMenuStrip();
            ctxTray.Items.Add("Show", null, delegate { CallShowToolStripMenuItem_Click(); });
            ctxTray.Items.Add("Exit", null, delegate { Application.Exit(); });

            notifyIcon = new NotifyIcon();
            notifyIcon.Icon = SystemIcons.Application;
            notifyIcon.Text = "xySystem";
            notifyIcon.ContextMenuStrip = ctxTray;
            notifyIcon.DoubleClick += delegate { CallShowToolStripMenuItem_Click(); };
            notifyIcon.Visible = true;

            // Both exits (tray Exit, the canvas's Application Exit) end Application.Run; the icon
            // must leave the tray then, while Mono's X11 driver still runs, not in its finalizer.
            Application.ApplicationExit += new EventHandler(Application_ApplicationExit);
        }

        private void Application_ApplicationExit(object sender, EventArgs e)
        {
            Dispose();
        }

        /// <summary>
        /// Sets the working folder (created when missing) and the export format folder inside it,
        /// then opens the control panel and the first canvas.
        /// </summary>
        public bool InitializeForm(string workingFolder)
        {
            try
            {
                Directory.CreateDirectory(workingFolder);
                AppPrimaryCurrentContext.GetInstance().WorkingFolder = workingFolder;
                string exportFormatsFolder = Path.Combine(workingFolder, "ExportFormats");
                Directory.CreateDirectory(exportFormatsFolder);
                AppCurrentContext.GetInstance().Folder_Path_For_Export_File_Formats = exportFormatsFolder;

                _controlPanel = new frmControlPanel();
                if (!_controlPanel.InitializeForm(this))
                {
                    error = _controlPanel.error;
                    return false;
                }
                _controlPanel.Show();

                frmXySystem newxySystemForm = new frmXySystem();
                newxySystemForm.ControlPanel = _controlPanel;
                if (!newxySystemForm.InitializeForm(this))
                {
                    error = newxySystemForm.error;
                    return false;
                }
                newxySystemForm.Invalidate();
                newxySystemForm.BringToFront();
                newxySystemForm.Show();
            }
            catch (Exception exc)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_XYSYSTEM_FORM,
                                     AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_XYSYSTEM_FORM_DETAILS,
                                     exc.Message + " " + exc.StackTrace,
                                     AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_XYSYSTEM_FORM_TEXT);
                return false;
            }
            return true;
        }

        /// <summary>
        /// The lock under which the canvases save their settings.
        /// </summary>
        public object LockForSavingXYSystemSettings()
        {
            return _lockForSavingXYSystemSettings;
        }

        /// <summary>
        /// The tray menu's Show: brings up the control panel (a new one when it was closed).
        /// </summary>
        public void CallShowToolStripMenuItem_Click()
        {
            if (_controlPanel == null || _controlPanel.IsDisposed)
            {
                _controlPanel = new frmControlPanel();
                _controlPanel.InitializeForm(this);
            }
            _controlPanel.Show();
            _controlPanel.WindowState = FormWindowState.Normal;
            _controlPanel.BringToFront();
        }

        /// <summary>
        /// The main form stays hidden; the program shows itself through its other windows.
        /// </summary>
        protected override void SetVisibleCore(bool value)
        {
            if (!IsHandleCreated)
            {
                CreateHandle();
            }
            base.SetVisibleCore(false);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                Application.ApplicationExit -= new EventHandler(Application_ApplicationExit);
                notifyIcon.Visible = false;
                notifyIcon.Dispose();
                ctxTray.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
