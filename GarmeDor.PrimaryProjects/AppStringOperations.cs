using System;
using System.Collections;
using System.Collections.Generic;

namespace GarmeDor.PrimaryProjects
{
    public class AppStringOperations : AppGeneralOperations
    {
        /// <summary>
        /// Reads a file of key/value lines into a table: each line is split at the first
        /// separator; a line without one is skipped. Returns null when the file cannot be read.
        /// </summary>
        public Hashtable ReadPropertiesFromFileInHashTable(string path, char separator)
        {
            AppFileOperations fileOperations = new AppFileOperations();
            List<string> lines = fileOperations.ReadTextFileAsStringList(path);
            if (lines == null)
            {
                error = fileOperations.Error;
                return null;
            }

            Hashtable properties = new Hashtable();
            foreach (string line in lines)
            {
                int index = line.IndexOf(separator);
                if (index < 0)
                {
                    continue;
                }
                properties[line.Substring(0, index)] = line.Substring(index + 1);
            }
            return properties;
        }
    }
}
