/*
 * Writes application and layout preferences, read from the shared current-context singletons, as
 * KEY=VALUE lines into files under the working folder, and hands any error recorded during the
 * write to that error's own handler.
 */
using System;
using System.IO;
using GarmeDor.PrimaryProjects;
using ApplicatiobObjectWrapper;
using ApplicationGeneral;

namespace GarmeDor.WindowsNudger.Operations
{
		public class AppSettingsOperations
    {
        public AppSettingsOperations()
        {
        }
        
				/// <summary>
        /// Save the settings of the application
				/// </summary>
        public void SaveApplicationSettings()
        {
            string setttingsContent = string.Empty;
       
            // The value is joined with string concatenation, so it is written in its default text
            // form, such as True or False for a bool.
            setttingsContent = "CHECK_FOR_NEW_VERSION=" + GarmeDor.PrimaryProjects.AppPrimaryCurrentContext.GetInstance().AutomaticallyCheckForNewVersion + AppDefs.NEWLINE;
            // The second line has no trailing newline; ToUpper throws if
            // SettingsApplicationStartMode is null.
            setttingsContent = setttingsContent + "APPLICATION_START_UP_MODE=" + GarmeDor.PrimaryProjects.AppPrimaryCurrentContext.GetInstance().SettingsApplicationStartMode.ToUpper().ToString();

            string path = GarmeDor.PrimaryProjects.AppPrimaryCurrentContext.GetInstance().WorkingFolder;
            string file = AppDefs.FILES_APPLICATION_SETTINGS_FILE;

            // Path.Combine returns the file value alone when that value is an absolute path.
            string fullPath = System.IO.Path.Combine(path, file);

            AppFileOperations oAppFileOperations = new AppFileOperations();
            bool result = oAppFileOperations.CreateTextFile(fullPath, setttingsContent);
            // A false result with ErrorNumber 0 is left unreported.
            if ((result == false) && (oAppFileOperations.Error.ErrorNumber != 0))
            {
                oAppFileOperations.Error.HandleError(true,false);
            }
        }

        /// <summary>
        /// Save the layout settings of the application
        /// </summary>
        public void SaveLayoutSettings()
        {
            string setttingsContent = string.Empty;

            // The icon choice comes from AppCurrentContext, while the tooltip flag and working
            // folder come from AppPrimaryCurrentContext.
            setttingsContent = "BIG_ICONS_OR_SMALL_ICONS=" + AppCurrentContext.GetInstance().Big_Icons_Or_Small_Icons + AppDefs.NEWLINE;
            setttingsContent = setttingsContent + "TOOLTIPS_ACTIVATED=" + GarmeDor.PrimaryProjects.AppPrimaryCurrentContext.GetInstance().ToolTipsActivated + AppDefs.NEWLINE;

            string path = AppPrimaryCurrentContext.GetInstance().WorkingFolder;
            string file = AppDefs.FILES_LAYOUT_SETTINGS_FILE;

            string fullPath = System.IO.Path.Combine(path, file);

            AppFileOperations oAppFileOperations = new AppFileOperations();
            bool result = oAppFileOperations.CreateTextFile(fullPath, setttingsContent);
            if ((result == false) && (oAppFileOperations.Error.ErrorNumber != 0))
            {
                oAppFileOperations.Error.HandleError(true, false);
            }
        }

    }
}
