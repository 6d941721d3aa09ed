/*
 * Holds the numbers and texts the primary projects build AppError objects from, the type codes
 * that choose how AppError.HandleError shows them, and the region shapes used by
 * ucDraggableSimple.ChangeRegionTo.
 */
using System;

namespace GarmeDor.PrimaryProjects
{
    /// <summary>
    /// Constants of the primary projects: error types, their own errors and shared enums.
    /// </summary>
    public class AppPrimaryDefs
    {
        /// <summary>
        /// HandleError puts two of these between the text, the details and the technical part.
        /// </summary>
        public static string NEWLINE = System.Environment.NewLine;

        /// <summary>
        /// HandleError tests QUESTION, WARNING and INFO in turn; any other value, 0 included, gets
        /// the error icon and an OK button.
        /// </summary>
        public static int ERROR_TYPE_ERROR = 0;
        public static int ERROR_TYPE_INFO = 1;
        public static int ERROR_TYPE_WARNING = 2;
        public static int ERROR_TYPE_QUESTION = 3;

        /// <summary>
        /// Each number shows in the message box caption, so 2003 gives "xySystem (2003)"; the file
        /// error details get a space and the path appended.
        /// </summary>
        public static int ERROR_LICENSE_OPERATIONS_COULD_NOT_CHECK_LICENSE = 2001;
        public static string ERROR_LICENSE_OPERATIONS_COULD_NOT_CHECK_LICENSE_DETAILS = "There was a problem trying to check the license!";
        public static string ERROR_LICENSE_OPERATIONS_COULD_NOT_CHECK_LICENSE_TEXT = "Could not check the license!";

        public static int ERROR_GUI_COULD_NOT_START_BROWSER_PROCESS = 2002;
        public static string ERROR_GUI_COULD_NOT_START_BROWSER_PROCESS_DETAILS = "There was a problem trying to open the web page with the system's browser!";
        public static string ERROR_GUI_COULD_NOT_START_BROWSER_PROCESS_TEXT = "Could not open the web page!";

        public static int ERROR_FILE_OPERATIONS_COULD_NOT_WRITE_FILE = 2003;
        public static string ERROR_FILE_OPERATIONS_COULD_NOT_WRITE_FILE_DETAILS = "There was a problem trying to write the file:";
        public static string ERROR_FILE_OPERATIONS_COULD_NOT_WRITE_FILE_TEXT = "Could not write the file!";

        public static int ERROR_FILE_OPERATIONS_COULD_NOT_READ_FILE = 2004;
        public static string ERROR_FILE_OPERATIONS_COULD_NOT_READ_FILE_DETAILS = "There was a problem trying to read the file:";
        public static string ERROR_FILE_OPERATIONS_COULD_NOT_READ_FILE_TEXT = "Could not read the file!";

        /// <summary>
        /// The shape a control's region is changed to. NONE leaves the region as it is; FORM keeps
        /// the control's own shape.
        /// </summary>
        public enum CHANGE_REGION_TO {
            /// <summary>
            /// Shapes other than NONE and FORM are fitted to the control's size at the moment
            /// ChangeRegionTo runs, so a later resize needs another call.
            /// </summary>
            NONE,
            FORM,
            REGION_RECTANGLE,
            REGION_ELLIPSE,
            REGION_TRIANGLE_UP,
            REGION_TRIANGLE_DOWN
        }
    }
}
