using System;
using System.IO;

using GarmeDor.PrimaryProjects;
using GarmeDor.WindowsNudger.Operations;
using ApplicatiobObjectWrapper;

namespace GarmeDor.Examples
{
    /// <summary>
    /// Part 001's public calls: the settings files written into a working folder, and a text
    /// turned into its licence-file text and back. Arguments: the folder, then the text.
    /// </summary>
    static class Part001Example
    {
        static void Main(string[] args)
        {
            Directory.CreateDirectory(args[0]);
            AppPrimaryCurrentContext.GetInstance().WorkingFolder = args[0];

            AppSettingsOperations oAppSettingsOperations = new AppSettingsOperations();
            oAppSettingsOperations.SaveApplicationSettings();
            oAppSettingsOperations.SaveLayoutSettings();
            Console.WriteLine(File.ReadAllText(Path.Combine(args[0], AppDefs.FILES_APPLICATION_SETTINGS_FILE)));
            Console.WriteLine(File.ReadAllText(Path.Combine(args[0], AppDefs.FILES_LAYOUT_SETTINGS_FILE)));

            AppLicenseOperations oAppLicenseOperations = new AppLicenseOperations();
            string licenseFileText = oAppLicenseOperations.CheckLicenseExtendedW(args[1]);
            Console.WriteLine(licenseFileText);
            Console.WriteLine(oAppLicenseOperations.CheckLicenseExtendedR(licenseFileText));
        }
    }
}
