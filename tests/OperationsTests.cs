/*
 * Tests for licence operations and for writing the settings files. The licence tests round-trip a
 * two-letter text through both text formats. They also check that failed checks return false and
 * record the error number, and that a failed encryption gives null. The settings test writes both
 * files into the folder that WorkingFolderTest provides and compares their exact text.
 */
using System.IO;
using GarmeDor.PrimaryProjects;
using GarmeDor.WindowsNudger.Operations;
using Xunit;

namespace xySystem.Tests
{
    public class LicenseOperationsTests
    {
        [Fact]
        public void LicenseTextRoundTripsThroughBothFileFormats()
        {
            AppLicenseOperations operations = new AppLicenseOperations();

            // The text starts with a header line, and each character follows as its decimal code
            // on its own line ('A' gives 65, 'B' gives 66). An "XY" line separates the codes.
            string lines = operations.CheckLicenseExtendedW("AB");
            Assert.Equal("XYSYSTEM - SETTINGS" + AppPrimaryDefs.NEWLINE + "65" + AppPrimaryDefs.NEWLINE +
                         "XY" + AppPrimaryDefs.NEWLINE + "66" + AppPrimaryDefs.NEWLINE, lines);
            Assert.Equal("AB", operations.CheckLicenseExtendedR(lines));

            // Here each character becomes a three-digit zero-padded code followed by 088, so "AB"
            // gives 12 digits.
            string digits = operations.CheckLicenseExtendedW1("AB");
            Assert.Equal("065088066088", digits);
            Assert.Equal("AB", operations.CheckLicenseExtendedR1(digits));

            // An empty text gives an empty string, without even the header line.
            Assert.Equal(string.Empty, operations.CheckLicenseExtendedW(string.Empty));
        }

        [Fact]
        public void ChecksRefuseWhatCannotBeDecryptedAndRecordTheError()
        {
            AppLicenseOperations operations = new AppLicenseOperations();
            Assert.False(operations.CheckLicense("not a licence"));
            Assert.Equal(AppPrimaryDefs.ERROR_LICENSE_OPERATIONS_COULD_NOT_CHECK_LICENSE, operations.Error.ErrorNumber);

            // The two-int constructor variant records its error on the lowercase error field
            // rather than on Error.
            AppLicenseOperations other = new AppLicenseOperations(1, 1);
            Assert.False(other.CheckLicenseSP("not a licence"));
            Assert.Equal(AppPrimaryDefs.ERROR_LICENSE_OPERATIONS_COULD_NOT_CHECK_LICENSE, other.error.ErrorNumber);
        }

        [Fact]
        public void EncryptLicenseReturnsNullWhenItCannotEncrypt()
        {
            AppLicenseOperations operations = new AppLicenseOperations();
            // With a five-byte key the encryption fails, and EncryptLicense returns null instead
            // of throwing.
            operations.AKEY = new byte[5];
            Assert.Null(operations.EncryptLicense("text"));
        }
    }

    public class SettingsOperationsTests : WorkingFolderTest
    {
        [Fact]
        public void ApplicationAndLayoutSettingsAreWrittenIntoTheWorkingFolder()
        {
            AppSettingsOperations operations = new AppSettingsOperations();
            operations.SaveApplicationSettings();
            operations.SaveLayoutSettings();

            string application = File.ReadAllText(Path.Combine(WorkingFolder, ApplicatiobObjectWrapper.AppDefs.FILES_APPLICATION_SETTINGS_FILE));
            // The application settings file has no trailing NEWLINE, while the layout settings
            // file does end with one.
            Assert.Equal("CHECK_FOR_NEW_VERSION=False" + AppPrimaryDefs.NEWLINE + "APPLICATION_START_UP_MODE=NORMAL", application);

            string layout = File.ReadAllText(Path.Combine(WorkingFolder, ApplicatiobObjectWrapper.AppDefs.FILES_LAYOUT_SETTINGS_FILE));
            Assert.Equal("BIG_ICONS_OR_SMALL_ICONS=True" + AppPrimaryDefs.NEWLINE + "TOOLTIPS_ACTIVATED=True" + AppPrimaryDefs.NEWLINE, layout);
        }
    }
}
