/*
 * A modal dialog of four buttons, each of which records its own action and closes the form. The
 * caller reads SpecifiedAction after the dialog returns. It stays NONE when the window is closed
 * without a button, such as through its title bar, while the Close button or Escape gives
 * CLOSE_WINDOW. InitializeForm must run before showing, since the buttons are only added there.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using GarmeDor.PrimaryProjects;
using ApplicatiobObjectWrapper;

namespace GarmeDor.xySystem
{
    /// <summary>
    /// Asks what to do with the points of a selected region: export, remove or edit them (mark
    /// them for the point controller), or nothing. Shown modally; SpecifiedAction holds the choice.
    /// </summary>
    public class frmActionSpecifier : AppGeneralForm
    {
        private AppDefs.ACTION_SPECIFIER _specifiedAction;

        public frmActionSpecifier()
        {
            _specifiedAction = AppDefs.ACTION_SPECIFIER.NONE;
        }

        public bool InitializeForm()
        {
            try
            {
                this.Text = "What do you want to do with the selected points?";
                this.FormBorderStyle = FormBorderStyle.FixedDialog;
                this.StartPosition = FormStartPosition.CenterScreen;
                this.MinimizeBox = false;
                this.MaximizeBox = false;
                this.ClientSize = new Size(260, 150);
                AddChoice("Export selected points", AppDefs.ACTION_SPECIFIER.EXPORT_POINT, 10);
                AddChoice("Remove selected points", AppDefs.ACTION_SPECIFIER.REMOVE_POINTS, 45);
                AddChoice("Edit (move) selected points", AppDefs.ACTION_SPECIFIER.EDIT_POINTS, 80);
                // Assigning CancelButton makes Escape click this button, so Escape records
                // CLOSE_WINDOW too.
                this.CancelButton = AddChoice("Close", AppDefs.ACTION_SPECIFIER.CLOSE_WINDOW, 115);
            }
            catch (Exception exc)
            {
                // The error is only stored here, not shown; the false result tells the caller to
                // read it.
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_ACTION_SPECIFIED_WINDOW,
                                     AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_ACTION_SPECIFIED_WINDOW_DETAILS,
                                     exc.Message + " " + exc.StackTrace,
                                     AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_ACTION_SPECIFIED_WINDOW_TEXT);
                return false;
            }
            return true;
        }

        private Button AddChoice(string text, AppDefs.ACTION_SPECIFIER action, int top)
        {
            Button button = new Button();
            button.Text = text;
            // Buttons stand 35 pixels apart and 28 high, so the last one, at 115, ends at 143
            // inside the 150-pixel client area.
            button.Bounds = new Rectangle(10, top, 240, 28);
            // The anonymous handler captures this call's action, so each button keeps its own
            // value.
            button.Click += delegate
            {
                _specifiedAction = action;
                this.Close();
            };
            this.Controls.Add(button);
            return button;
        }

        public AppDefs.ACTION_SPECIFIER SpecifiedAction
        {
            get { return _specifiedAction; }
        }
    }
}
