/*
 * Holds a reference to the main form, set through InitializeForm or the MainForm property, and
 * opens new xySystem windows from its start button. A click first requires both the active license
 * key and PrimaryA in the current contexts to be non-empty; if either is empty it reports an
 * info-type error and stops. Otherwise it creates a window, links it back to this panel and shows
 * it only when that window's InitializeForm succeeds. The main form should be stored first, since
 * the button passes that stored reference to every window it creates.
 */
namespace GarmeDor.xySystem
{
    using PrimaryProjects;
    using System;

    public partial class frmControlPanel : AppGeneralForm
    {
        #region *** Constructor ***

        public frmControlPanel()
        {
            this.InitializeComponent();
        }
        #endregion

        #region *** Methods ***
        /// <summary>
        /// Returns false after recording an error in the inherited error field if storing the
        /// reference throws; otherwise returns true.
        /// </summary>
        public bool InitializeForm(frmMain frmMainParam)
        {
            try
            {
                _mainForm = frmMainParam;
            }
            catch (System.Exception e)
            {
                error = new AppError(ApplicatiobObjectWrapper.AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_CONTROL_PANEL_WINDOW,
                                                             ApplicatiobObjectWrapper.AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_CONTROL_PANEL_WINDOW_DETAILS,
                                                             e.Message + " " + e.StackTrace,
                                                             ApplicatiobObjectWrapper.AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_CONTROL_PANEL_WINDOW_TEXT);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Goes through MainForm, so the main form has to be stored beforehand.
        /// </summary>
        public void CallNotifyIcon()
        {
            this.MainForm.CallShowToolStripMenuItem_Click();
        }

        #endregion

        #region *** Event Handlers ***

        private void btnStartXySystem_Click(object sender, EventArgs e)
        {

            // Both values must be non-empty to continue; an empty value in either one blocks
            // creation.
            if ((ApplicationGeneral.AppCurrentContext.GetInstance().ActiveLicenseKey.Equals(string.Empty)) ||
                (AppPrimaryCurrentContext.GetInstance().PrimaryA.Equals(string.Empty)))
            {
                error = new AppError(ApplicatiobObjectWrapper.AppDefs.ERROR_GUI_PLEASE_REGISTER_TO_ALLOW_ADDING_MORE_CANVASES,
                                                     AppPrimaryDefs.ERROR_TYPE_INFO,
                                                     ApplicatiobObjectWrapper.AppDefs.ERROR_GUI_PLEASE_REGISTER_TO_ALLOW_ADDING_MORE_CANVASES_DETAILS,
                                                     ApplicatiobObjectWrapper.AppDefs.ERROR_GUI_PLEASE_REGISTER_TO_ALLOW_ADDING_MORE_CANVASES_DETAILS,
                                                     ApplicatiobObjectWrapper.AppDefs.ERROR_GUI_PLEASE_REGISTER_TO_ALLOW_ADDING_MORE_CANVASES_TEXT);
                error.HandleError(true, false);
                return;
            }

            frmXySystem newxySystemForm = new frmXySystem();
            // Assigned before InitializeForm runs, so the panel is already linked while the window
            // initializes.
            newxySystemForm.ControlPanel = this;

            // A window whose initialization returns false is never shown.
            if (newxySystemForm.InitializeForm(this._mainForm))
            {
                newxySystemForm.Invalidate();
                newxySystemForm.BringToFront();
                newxySystemForm.Show();
            }
        }

        #endregion

        #region *** Public Properties ***
        public frmMain MainForm
        {
            get
            {
                return this._mainForm;
            }
            set
            {
                this._mainForm = value;
            }
        }
        #endregion
    }
}
