using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GarmeDor.PrimaryProjects;
using Xml = System.Xml;
using ApplicatiobObjectWrapper;
using ApplicationObjectWrapper;
using System.IO;

namespace GarmeDor.xySystem
{
    public partial class frmXySystem : AppGeneralForm
    {
        public bool LinkPointsYAxis
        {
            get { return _linkPointsYAxis; }
            set { _linkPointsYAxis = value; }
        }

        public bool LinkPointsPreviousNext
        {
            get { return _linkPointsPreviousNext; }
            set { _linkPointsPreviousNext = value; }
        }

        /// <summary>
        /// How many decimal places are allowed when rendering a scale value on a button?
        /// </summary>
        public int ScaleValueDecimalPlaces
        {
            get { return _scaleValueDecimalPlaces; }
            set { _scaleValueDecimalPlaces = value; }
        }

        public double ValueToBeDrawnOnCoordinateForUpperLimitY
        {
            get { return _valueToBeDrawnOnCoordinateForUpperLimitY; }
            set { _valueToBeDrawnOnCoordinateForUpperLimitY = value; }
        }

        public double ValueToBeDrawnOnCoordinateForUpperLimitX
        {
            get { return _valueToBeDrawnOnCoordinateForUpperLimitX; }
            set { _valueToBeDrawnOnCoordinateForUpperLimitX = value; }
        }

        /// <summary>
        /// Allow a user to export all points to an external file
        /// </summary>
        private void exportPointsToolStripMenuItem_Click(object sender, EventArgs e)
        {          
            try
            {
                int totalPointsCount = 0;

                // The count is read under the same lock that guards painting. If the list is
                // empty, the save dialog is never shown.
                lock(_lockClickedPointsForPaint)
                {
                    totalPointsCount = _clickedPoints.Count;
                }

                if (totalPointsCount == 0)
                {
                    error = new AppError(AppDefs.ERROR_GUI_THERE_ARE_NO_POINTS_TO_EXPORT,
                        AppPrimaryDefs.ERROR_TYPE_WARNING,
                        AppDefs.ERROR_GUI_THERE_ARE_NO_POINTS_TO_EXPORT_DETAILS,
                        AppDefs.ERROR_GUI_THERE_ARE_NO_POINTS_TO_EXPORT_DETAILS,
                        AppDefs.ERROR_GUI_THERE_ARE_NO_POINTS_TO_EXPORT_TEXT);
                    error.HandleError(true, false);
                    return;
                }

                SaveFileDialog sfd = new SaveFileDialog();
                sfd.InitialDirectory = Directory.GetCurrentDirectory();
                sfd.Title = "Enter file name for rendered export!";
                sfd.Filter = "Text Files(*.txt)|*.txt|All Files (*.*)|*.*";
                // Windows Forms filter indexes start at 1, so the first filter, text files, is
                // selected.
                sfd.FilterIndex = 0;
                sfd.RestoreDirectory = false;

                if (sfd.ShowDialog() == DialogResult.OK)
                {
                string filePath = sfd.FileName;
                string textContent = string.Empty;

                // The lock is held for the whole loop, so the list cannot change while the text is
                // being built. Paint waits on the same lock until the loop finishes.
                lock (_lockClickedPointsForPaint)
                {
                    foreach (AppClickedPoint clickedPoint in _clickedPoints)
                    {
                        // Null entries are skipped, so the file can hold fewer lines than
                        // _clickedPoints.Count.
                        if (clickedPoint == null) continue;

                        //add grid correction - x in [0...width], y in [0...height]
                        int trueX = (int)clickedPoint.XAxisClickedAt + 50;
                        // Export maps each stored point to file coordinates with x + 50 and Height
                        // - 15 - y. Import applies the exact inverse, so a file round-trips only
                        // while the form height is unchanged. For example, with Height 400 a point
                        // stored at (30, 100) is written as "80,285", and reading "80,285" back
                        // gives (30, 100) again.
                        int trueY = Height - 15 - (int)clickedPoint.YAxisClickedAt;

                        //create a template
                        if (_pointRenderTemplate.Count > 0)
                        {
                            // This runs once per point whenever _pointRenderTemplate is non-empty,
                            // and it runs while the paint lock is held. Its result is not used in
                            // textContent.
                            GetXYSystemObjects();
                        }

                        // Each point becomes one "x,y" line of integers; the casts drop any
                        // fractional part. This is the format the import handler parses.
                        textContent += trueX + "," + trueY + AppDefs.NEWLINE;
                    }
                }

                //write out the text
                AppFileOperations file = new AppFileOperations();
                // A false return is reported as a warning and stops the handler, so the success
                // message appears only after a successful write.
                bool isCreated = file.CreateTextFile(filePath, textContent);
                if (!isCreated)
                {
                    error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_WRITE_POINTS_TO_FILE,
                        AppPrimaryDefs.ERROR_TYPE_WARNING,
                        AppDefs.ERROR_GUI_COULD_NOT_WRITE_POINTS_TO_FILE_DETAILS,
                        AppDefs.ERROR_GUI_COULD_NOT_WRITE_POINTS_TO_FILE_DETAILS,
                        AppDefs.ERROR_GUI_COULD_NOT_WRITE_POINTS_TO_FILE_TEXT);
                    error.HandleError(true, false);
                    return;
                }
                else messagesForUser.Add("Points exported successfully!");

                }
            }
            catch (Exception ex)
            {
                // Any exception, including one from the save dialog or the file helper, ends up
                // here. The exception message and stack trace go into the error details.
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_EXPORT_POINTS,
                    AppDefs.ERROR_GUI_COULD_NOT_EXPORT_POINTS_DETAILS,
                    ex.Message + " " + ex.StackTrace,
                    AppDefs.ERROR_GUI_COULD_NOT_EXPORT_POINTS_TEXT);
                error.HandleError(true, false);
                return;
            }

        }

        /// <summary>
        /// Allow user to import a previously exported file - the file must have a one point on one line schema such as x,y
        /// </summary>
        private void importPointsToolStripMenuItem_Click(object sender, EventArgs e)
        {

            try
            {
                OpenFileDialog sfd = new OpenFileDialog();
                sfd.InitialDirectory = Directory.GetCurrentDirectory();
                sfd.Title = "Select the file containing the points which you want to import!";
                sfd.Filter = "All Files (*.*)|*.*";
                sfd.FilterIndex = 0;
                sfd.RestoreDirectory = false;
                

                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    string pathPoints = sfd.FileName;

                    AppFileOperations folderManager = new AppFileOperations();
                    // A null result means the read failed. The helper's own error object is shown
                    // instead of this form's.
                    List<String> lines = folderManager.ReadTextFileAsStringList(pathPoints);
                    if (lines == null)
                    {
                        folderManager.error.HandleError(true, false);
                        return;
                    }

                    List<AppClickedPoint> toBeAdded = new List<AppClickedPoint>();

                    int currentLine = 0;
                    String errorsFound = string.Empty;
                    foreach (string line in lines)
                    {
                        currentLine++;

                        String currentLineAsString = line;
                        // Only lines with at least two comma-separated fields are parsed; anything
                        // after the second field is ignored. Blank lines and lines without a comma
                        // are skipped silently and are never reported in errorsFound.
                        String[] xy = currentLineAsString.Split(",".ToCharArray());
                        if (xy.Length > 1)
                        {
                            String xS = xy[0], yS = xy[1];
                            xS = xS.Trim(); yS = yS.Trim();
                            try
                            {
                                // A non-numeric or out-of-range value throws here and is caught
                                // per line. The bad line is recorded by its 1-based number and the
                                // remaining lines are still imported.
                                int xValue = Convert.ToInt32(xS);
                                int yValue = Convert.ToInt32(yS);
                                AppClickedPoint newPoint = new AppClickedPoint();
                                newPoint.XAxisClickedAt = xValue - 50;
                                // This inverts the export mapping, so it depends on the current
                                // form Height. If the window was resized between export and
                                // import, every imported point shifts vertically by the difference
                                // in height.
                                newPoint.YAxisClickedAt = Height - 15 - yValue;
                                toBeAdded.Add(newPoint);
                            }
                            catch (Exception ex)
                            {
                                errorsFound += "Could not import line " + currentLine + " because " + ex.Message + AppDefs.NEWLINE;
                            }
                        }
                    }

                    // Parse failures are reported together in one warning. That warning is shown
                    // before the valid points are added, so a partially bad file still imports
                    // every good line.
                    if (!errorsFound.Equals(string.Empty))
                    {
                        error = new AppError(AppDefs.ERROR_GUI_SOME_POINTS_COULD_NOT_BE_IMPORTED,
                            AppDefs.ERROR_GUI_SOME_POINTS_COULD_NOT_BE_IMPORTED_DETAILS + AppDefs.NEWLINE + errorsFound,
                            AppDefs.ERROR_GUI_SOME_POINTS_COULD_NOT_BE_IMPORTED_DETAILS + AppDefs.NEWLINE + errorsFound,
                            AppDefs.ERROR_GUI_SOME_POINTS_COULD_NOT_BE_IMPORTED_TEXT);
                        error.HandleError(true, false);
                    }

                    //import points by invoking the mouse down routine
                    foreach (AppClickedPoint point in toBeAdded)
                    {
                        // Each point goes through AddNewClickedPoint with a synthetic left-button
                        // click at its stored coordinates. Imported points therefore take the same
                        // path as points the user clicks.
                        AddNewClickedPoint(point, new MouseEventArgs(MouseButtons.Left, 1, (int)point.XAxisClickedAt, (int)point.YAxisClickedAt, 0));
                    }

                }
            }
            catch (Exception)
            {
                // The exception is not kept here, so the user sees only the generic import error
                // text.
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_IMPORT_POINTS,
                    AppDefs.ERROR_GUI_COULD_NOT_IMPORT_POINTS_DETAILS,
                    AppDefs.ERROR_GUI_COULD_NOT_IMPORT_POINTS_DETAILS,
                    AppDefs.ERROR_GUI_COULD_NOT_IMPORT_POINTS_TEXT);
                error.HandleError(true, false);
                return;
            }

        }

        /// <summary>
        /// This method shows how the window can be used by the user
        /// </summary>
        private void whatDoIDoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Each Add queues one line for the user, and an empty string adds a blank
                // separator line. Invalidate then repaints the form so the queued messages are
                // drawn.
                messagesForUser.Add("The three scales you can use are Simple Value, Log Scale and Measurement Unit");
                messagesForUser.Add("");
                messagesForUser.Add("Start clicking inside the white area to add a new point!");
                messagesForUser.Add("You can do the following for each point");
                messagesForUser.Add("- customize the text shown near each point (see 'eye' button).");
                messagesForUser.Add("- show or hide the draggable controls associated to a point (see buttons section).");
                messagesForUser.Add("- export to ANY CUSTOM DEFINED FORMAT all or only selected points.");
                messagesForUser.Add("This basically means that you can define your own export format by using your");
                messagesForUser.Add("own words and a lot of predefined parameters. You can even customize the way some ");
                messagesForUser.Add("predefined parameter are rendered using format expressions such as {0:E}, {0:c}, {0:d}");
                messagesForUser.Add("and many others. For example here's a new export format you can type:");
                messagesForUser.Add("'This is my new export format: the coordinates of this point are COORD.X,COORD.Y");
                messagesForUser.Add("and the same coordinates in E notation are CUSTOMCOORD.X{0:E},CUSTOMCOORD{0:E}'");
                messagesForUser.Add("- move points either by using W, A, S, D or by selecting them and using the point movement controller");
                messagesForUser.Add("- export the points to file for later retrieval. Each point is written on it's own line.");
                messagesForUser.Add("- import points from a file. Each point needs to be on its own line like this: x,y");
                messagesForUser.Add("");
                messagesForUser.Add("You can fully expand, shrink, move and change the opacity for this window.");
                messagesForUser.Add("You can take a snapshot of this window at any time (see 'camera' button).");
                messagesForUser.Add("You can enable/disable the grid and the magnifier for this window (see 'grid' and 'magnifier' buttons).");
                messagesForUser.Add("");
                messagesForUser.Add("Customize the values for each scale after clicking the buttons from top-left or right-bottom.");
                messagesForUser.Add("Customize general window settings from the top right settings button.");
                Invalidate();
            }
            catch { };
        }

        /// <summary>
        /// The form can communicate with its control panel
        /// </summary>
        public frmControlPanel ControlPanel
        {
            get { return _controlPanel; }
            set { _controlPanel = value; }
        }


        /// <summary>
        /// Allows user to show the control panel of the app
        /// </summary>
        private void showControlPanelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // With no panel assigned, this does nothing.
            if (ControlPanel != null) ControlPanel.CallNotifyIcon();
        }

        /// <summary>
        /// the import points button
        /// </summary>
        private void btnImport_Click(object sender, EventArgs e)
        {
            // The null sender and args are fine here because the handler reads neither.
            importPointsToolStripMenuItem_Click(null, null);
        }

        /// <summary>
        /// the export points button
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            exportPointsToolStripMenuItem_Click(null, null);
        }

        /// <summary>
        /// the suggest a new format button
        /// </summary>
        private void btnSuggest_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// start browser for product homepage
        /// </summary>
        private void btnHome_Click(object sender, EventArgs e)
        {
            try
            {              
               // Process.Start hands the target to the shell. If it cannot be started, the catch
               // reports a browser-start error instead of letting the exception escape.
               System.Diagnostics.Process.Start(AppDefs.A_H_P);
            }
            catch (Exception ex)
            {
                error = new AppError(AppPrimaryDefs.ERROR_GUI_COULD_NOT_START_BROWSER_PROCESS,
                    AppPrimaryDefs.ERROR_GUI_COULD_NOT_START_BROWSER_PROCESS_DETAILS,
                    ex.StackTrace + " " + ex.Message,
                    AppPrimaryDefs.ERROR_GUI_COULD_NOT_START_BROWSER_PROCESS_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// start browser for online help
        /// </summary>
        private void btnHelp_Click(object sender, EventArgs e)
        {
            try
            {
                // This uses the same failure handling as the homepage button.
                System.Diagnostics.Process.Start(AppDefs.A_O_H_P);
            }
            catch (Exception ex)
            {
                error = new AppError(AppPrimaryDefs.ERROR_GUI_COULD_NOT_START_BROWSER_PROCESS,
                    AppPrimaryDefs.ERROR_GUI_COULD_NOT_START_BROWSER_PROCESS_DETAILS,
                    ex.StackTrace + " " + ex.Message,
                    AppPrimaryDefs.ERROR_GUI_COULD_NOT_START_BROWSER_PROCESS_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// define a point controller delegate witch matches the one used by the point controller
        /// </summary>
        public delegate void PointControllerDelegate(object param1, object parame2, object param3, object parame4, object param5, object parame6, object param7);
    }
}
