/*
 * Wraps whole-file reads and writes so that no exception leaves them. Each failure is caught and
 * turned into an AppError in the inherited error field, with the path appended to the details and
 * the exception message and stack trace as the technical text, and is signalled by false or null.
 * Callers test that result and then read Error, as ReadPropertiesFromFileInHashTable does.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace GarmeDor.PrimaryProjects
{
    /// <summary>
    /// Text file operations. A failure returns false or null and records the error.
    /// </summary>
    public class AppFileOperations : AppGeneralOperations
    {
        /// <summary>
        /// Creates the file, or overwrites it, with the content.
        /// </summary>
        public bool CreateTextFile(string path, string content)
        {
            try
            {
                // Replaces any existing file and writes UTF-8 without a byte order mark.
                File.WriteAllText(path, content);
                return true;
            }
            catch (Exception exc)
            {
                error = new AppError(AppPrimaryDefs.ERROR_FILE_OPERATIONS_COULD_NOT_WRITE_FILE,
                                     AppPrimaryDefs.ERROR_FILE_OPERATIONS_COULD_NOT_WRITE_FILE_DETAILS + " " + path,
                                     exc.Message + " " + exc.StackTrace,
                                     AppPrimaryDefs.ERROR_FILE_OPERATIONS_COULD_NOT_WRITE_FILE_TEXT);
                return false;
            }
        }

        public string ReadTextFile(string path)
        {
            try
            {
                return File.ReadAllText(path);
            }
            catch (Exception exc)
            {
                SetReadError(path, exc);
                return null;
            }
        }

        public List<string> ReadTextFileAsStringList(string path)
        {
            try
            {
                // Line terminators are stripped, and a final line break adds no empty entry.
                return new List<string>(File.ReadAllLines(path));
            }
            catch (Exception exc)
            {
                SetReadError(path, exc);
                return null;
            }
        }

        /// <summary>
        /// Both read methods share this, so either failure reports error 2004.
        /// </summary>
        private void SetReadError(string path, Exception exc)
        {
            error = new AppError(AppPrimaryDefs.ERROR_FILE_OPERATIONS_COULD_NOT_READ_FILE,
                                 AppPrimaryDefs.ERROR_FILE_OPERATIONS_COULD_NOT_READ_FILE_DETAILS + " " + path,
                                 exc.Message + " " + exc.StackTrace,
                                 AppPrimaryDefs.ERROR_FILE_OPERATIONS_COULD_NOT_READ_FILE_TEXT);
        }
    }
}
