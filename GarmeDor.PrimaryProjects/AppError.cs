using System;
using System.Windows.Forms;

namespace GarmeDor.PrimaryProjects
{
    /// <summary>
    /// One error (or question) of the application: its number, type, details, technical
    /// information and the text shown to the user. ErrorNumber 0 means no error.
    /// </summary>
    public class AppError
    {
        private int _errorNumber;
        private int _errorType;
        private string _details;
        private string _technical;
        private string _text;
        private bool _isOkOrCancel;

        public AppError()
            : this(0, AppPrimaryDefs.ERROR_TYPE_ERROR, string.Empty, string.Empty, string.Empty)
        {
        }

        public AppError(int number, string details, string technical, string text)
            : this(number, AppPrimaryDefs.ERROR_TYPE_ERROR, details, technical, text)
        {
        }

        public AppError(int number, int type, string details, string technical, string text)
        {
            _errorNumber = number;
            _errorType = type;
            _details = details;
            _technical = technical;
            _text = text;
            _isOkOrCancel = false;
        }

        /// <summary>
        /// Shows the message for the error's type when show is true. A question asks Yes/No and
        /// keeps the answer in IsOkOrCancel; showTechnicalDetails adds the technical text.
        /// </summary>
        public void HandleError(bool show, bool showTechnicalDetails = false)
        {
            if (show == false)
            {
                return;
            }

            string message = _text + AppPrimaryDefs.NEWLINE + AppPrimaryDefs.NEWLINE + _details;
            if (showTechnicalDetails)
            {
                message = message + AppPrimaryDefs.NEWLINE + AppPrimaryDefs.NEWLINE + _technical;
            }
            string caption = "xySystem (" + _errorNumber + ")";

            if (_errorType == AppPrimaryDefs.ERROR_TYPE_QUESTION)
            {
                _isOkOrCancel = MessageBox.Show(message, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
            }
            else if (_errorType == AppPrimaryDefs.ERROR_TYPE_WARNING)
            {
                MessageBox.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (_errorType == AppPrimaryDefs.ERROR_TYPE_INFO)
            {
                MessageBox.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        public int ErrorNumber
        {
            get { return _errorNumber; }
        }

        public int ErrorType
        {
            get { return _errorType; }
        }

        public string Details
        {
            get { return _details; }
        }

        public string Technical
        {
            get { return _technical; }
        }

        public string Text
        {
            get { return _text; }
        }

        /// <summary>
        /// True when the user answered a question with Yes.
        /// </summary>
        public bool IsOkOrCancel
        {
            get { return _isOkOrCancel; }
        }
    }
}
