/*
 * Asks for a file name, checks it against the export format folder held in AppCurrentContext, and
 * on success stores the trimmed name and closes. The file itself is not created here. The caller
 * reads QuitState and ExportFileName after the modal dialog returns. Both keep their constructor
 * values, 0 and an empty string, when the window is cancelled or closed. InitializeForm builds the
 * controls and must run before showing.
 */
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
    /// Asks the file name of a new export format. An empty name, or one that already exists in
    /// the export format folder, is refused. QuitState is 1 when a name was confirmed.
    /// Shown modally.
    /// </summary>
    public class frmAddNewExportFormat : AppGeneralForm
    {
        private TextBox txtExportFileName;
        private Button btnOk;
        private Button btnCancel;
        private int _quitState;
        private string _exportFileName;

        public frmAddNewExportFormat()
        {
            _quitState = 0;
            _exportFileName = string.Empty;
        }

        public bool InitializeForm()
        {
            try
            {
                this.Text = "Add New Export Format";
                this.FormBorderStyle = FormBorderStyle.FixedDialog;
                this.StartPosition = FormStartPosition.CenterScreen;
                this.MinimizeBox = false;
                this.MaximizeBox = false;
                this.ClientSize = new Size(300, 90);

                Label lblName = new Label();
                lblName.Text = "File name of the new export format:";
                lblName.Bounds = new Rectangle(10, 8, 280, 18);
                this.Controls.Add(lblName);

                txtExportFileName = new TextBox();
                txtExportFileName.Bounds = new Rectangle(10, 28, 280, 20);
                this.Controls.Add(txtExportFileName);

                btnOk = new Button();
                btnOk.Text = "OK";
                btnOk.Bounds = new Rectangle(130, 57, 75, 25);
                btnOk.Click += new EventHandler(btnOk_Click);
                this.Controls.Add(btnOk);
                // AcceptButton makes Enter run the same checks as clicking OK.
                this.AcceptButton = btnOk;

                btnCancel = new Button();
                btnCancel.Text = "Cancel";
                btnCancel.Bounds = new Rectangle(215, 57, 75, 25);
                btnCancel.Click += delegate { this.Close(); };
                this.Controls.Add(btnCancel);
                // Escape clicks Cancel, which closes without touching QuitState.
                this.CancelButton = btnCancel;
            }
            catch (Exception exc)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_ADD_NEW_EXPORT_FORMATS_WINDOW,
                                     AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_ADD_NEW_EXPORT_FORMATS_WINDOW_DETAILS,
                                     exc.Message + " " + exc.StackTrace,
                                     AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_ADD_NEW_EXPORT_FORMATS_WINDOW_TEXT);
                return false;
            }
            return true;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Spaces around the name are dropped before every check, so "  rates.txt " is tested
            // and returned as "rates.txt", and a name of only spaces counts as empty.
            string name = txtExportFileName.Text.Trim();
            // Invalid file-name characters include the separator '/', so a name that passes cannot
            // point into another folder; checking them first also keeps such characters away from
            // Path.Combine below.
            if (name.Equals(string.Empty) || name.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
            {
                error = new AppError(AppDefs.ERROR_PLEASE_ENTER_A_VALID_FILE_NAME_FOR_THE_NEW_EXPORT_FORMAT, AppPrimaryDefs.ERROR_TYPE_WARNING,
                                     AppDefs.ERROR_PLEASE_ENTER_A_VALID_FILE_NAME_FOR_THE_NEW_EXPORT_FORMAT_DETAILS,
                                     AppDefs.ERROR_PLEASE_ENTER_A_VALID_FILE_NAME_FOR_THE_NEW_EXPORT_FORMAT_DETAILS,
                                     AppDefs.ERROR_PLEASE_ENTER_A_VALID_FILE_NAME_FOR_THE_NEW_EXPORT_FORMAT_TEXT);
                // The warning is shown and the dialog stays open for another try.
                error.HandleError(true, false);
                return;
            }
            // File.Exists is false for a folder of that name, so only an existing file blocks the
            // name.
            if (File.Exists(Path.Combine(AppCurrentContext.GetInstance().Folder_Path_For_Export_File_Formats, name)))
            {
                error = new AppError(AppDefs.ERROR_FILE_NAME_ALREADY_EXISTS_PLEASE_SELECT_ANOTHER_ONE, AppPrimaryDefs.ERROR_TYPE_WARNING,
                                     AppDefs.ERROR_FILE_NAME_ALREADY_EXISTS_PLEASE_SELECT_ANOTHER_ONE_DETAILS,
                                     AppDefs.ERROR_FILE_NAME_ALREADY_EXISTS_PLEASE_SELECT_ANOTHER_ONE_DETAILS,
                                     AppDefs.ERROR_FILE_NAME_ALREADY_EXISTS_PLEASE_SELECT_ANOTHER_ONE_TEXT);
                error.HandleError(true, false);
                return;
            }
            // The name is stored before QuitState is set, so a QuitState of 1 always comes with a
            // non-empty name.
            _exportFileName = name;
            _quitState = 1;
            this.Close();
        }

        public int QuitState
        {
            get { return _quitState; }
        }

        public string ExportFileName
        {
            get { return _exportFileName; }
        }
    }
}
