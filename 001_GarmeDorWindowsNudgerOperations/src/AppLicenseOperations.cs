/*
 * Converts license text to and from two plain-text file layouts, and checks or produces Triple DES
 * encrypted license strings. The writers mix each character's numeric code with cycling marker
 * text, either as marker and code on separate lines or as six-digit groups, and each reader undoes
 * only its own layout by keeping the numeric data and dropping the markers. CheckLicense and
 * CheckLicenseSP decrypt with the shared key and iv fields and test the plain text against
 * substring rules, recording an AppError if anything throws. EncryptLicense uses the same pair, so
 * text it produces passes the checks only on an instance whose key and iv match.
 */
using System;
using System.Collections;
using System.IO;
using System.Text;

using GarmeDor.PrimaryProjects;
using ApplicatiobObjectWrapper;
using ApplicationGeneral;

namespace GarmeDor.WindowsNudger.Operations
{
	public class AppLicenseOperations:AppGeneralOperations
    {
        /// <summary>
        /// Triple DES key passed to every AppTripleDesOperations this class creates; the
        /// constructor or AKEY can change it.
        /// </summary>
        private byte[] key = new byte[24];
        /// <summary>
        /// Triple DES initialization vector paired with key; the constructor or AIV can change it.
        /// </summary>
        private byte[] iv = new byte[8];

        public AppLicenseOperations()
        {
        }

        /// <summary>
        /// Only the value 1 triggers each change; any other value leaves that array as allocated.
        /// </summary>
        public AppLicenseOperations(int iParam, int jParam)
        {
            if (iParam == 1)
            {
                for (int count = 0; count < key.Length; count++)
                {
                    // The byte cast wraps, so a byte of 255 plus 1 becomes 0 instead of throwing.
                    key[count] = (byte)(key[count] + 1);
                }
            }

            if (jParam == 1)
            {
                for (int count = 0; count < iv.Length; count++)
                {
                    // The cast wraps downward as well, so a byte of 0 minus 1 becomes 255.
                    iv[count] = (byte)(iv[count] - 1);
                }
            }
        }

        public string CheckLicenseExtendedW(string licenseString)
        {
            return this.PrepareStringForWritingToLicenseFile(licenseString);
        }

        private string PrepareStringForWritingToLicenseFile(string licenseString)
        {
            // Marker texts cycled in order, one before each character; five entries, so the sixth
            // character reuses the first.
            ArrayList toInsertArray = new ArrayList();

            toInsertArray.Add("XYSYSTEM - SETTINGS");
            toInsertArray.Add("XY");
            toInsertArray.Add("SYSTEM");
            toInsertArray.Add("XY");
            toInsertArray.Add("SYSTEM");

            //if license string is empty return an empty string
            if (licenseString.Equals(String.Empty)) return licenseString;

            StringBuilder licenseDataToWrite = new StringBuilder();
            // Starts at -1 so the increment at the top of the loop selects entry 0 for the first
            // character.
            int aArray = -1;
            for (int aLicense = 0; aLicense < licenseString.Length; aLicense++)
            {
                aArray++;
                // Wraps the index back to the first marker after the last entry.
                if (toInsertArray.Count - 1 < aArray)
                {
                    aArray = 0;
                }
                licenseDataToWrite.Append(toInsertArray[aArray]);
                licenseDataToWrite.Append(AppPrimaryDefs.NEWLINE);
                // Writes the character's decimal code, not the character itself, e.g. "AB" gives
                // marker "XYSYSTEM - SETTINGS", NEWLINE, "65", NEWLINE, "XY", NEWLINE, "66",
                // NEWLINE.
                int theChar = licenseString[aLicense];
                licenseDataToWrite.Append(theChar.ToString());
                licenseDataToWrite.Append(AppPrimaryDefs.NEWLINE);
            }

            return licenseDataToWrite.ToString();
        }

        public string CheckLicenseExtendedW1(string licenseString)
        {
            return this.PrepareStringForWritingToLicenseFile1(licenseString);
        }

        private string PrepareStringForWritingToLicenseFile1(string licenseString)
        {
            // Ten markers here; only their first letter is used, which is 'X' (88) or 'S' (83).
            ArrayList toInsertArray = new ArrayList();

            toInsertArray.Add("XYSYSTEM - SETTINGS");
            toInsertArray.Add("XY");
            toInsertArray.Add("SYSTEM");
            toInsertArray.Add("XY");
            toInsertArray.Add("SYSTEM");
            toInsertArray.Add("XY");
            toInsertArray.Add("SYSTEM");
            toInsertArray.Add("XY");
            toInsertArray.Add("SYSTEM");
            toInsertArray.Add("XY");

            //if license string is empty return an empty string
            if (licenseString.Equals(String.Empty)) return licenseString;

            StringBuilder licenseDataToWrite = new StringBuilder();
            int aArray = -1;
            for (int aLicense = 0; aLicense < licenseString.Length; aLicense++)
            {
                aArray++;
                if (toInsertArray.Count - 1 < aArray)
                {
                    aArray = 0;
                }

                int theChar = licenseString[aLicense];
                // Takes the numeric code of the marker's first character, so every marker adds the
                // digits of 88 or 83.
                int toInsert = toInsertArray[aArray].ToString()[0];
                // Each character becomes its code padded to three digits followed by the padded
                // marker code, e.g. 'A' gives "065088"; PadLeft never truncates, so codes above
                // 999 give more than three digits and shift every later six-digit group.
                licenseDataToWrite.Append(theChar.ToString().PadLeft(3,'0'));
                licenseDataToWrite.Append(toInsert.ToString().PadLeft(3,'0'));
            }

            return licenseDataToWrite.ToString();
        }

        public string CheckLicenseExtendedR(string licenseString)
        {
            return this.PrepareStringForReadingLicenseFile(licenseString);
        }

        private string PrepareStringForReadingLicenseFile(string licenseString)
        {
            StringReader stringReader = new StringReader(licenseString);
            StringBuilder strToReturn = new StringBuilder();

            string stringRead = string.Empty;
            int aChar = 0;

            bool result = true;
            // Reads line by line, keeping only lines that are all digits; marker lines contain
            // letters and are skipped.
            while ((stringRead = stringReader.ReadLine())!= null)
            {
                try
                {
                    result = true;
                    for (int a = 0; a<stringRead.Length; a++)
                    {
                        // char.IsNumber also accepts non-ASCII numeric characters; Convert.ToInt32
                        // then throws and the empty catch drops the line.
                        if (char.IsNumber(stringRead, a) == false)
                        {
                            result = false;
                            break;
                        }
                    }
                    if (result == true)
                    {
                        // An empty line passes the digit test with no iterations, but
                        // Convert.ToInt32 throws on it and the line is dropped; codes above 65535
                        // make Convert.ToChar throw and are dropped too. For example, "65" becomes
                        // 'A'.
                        aChar = Convert.ToInt32(stringRead);
                        strToReturn.Append(Convert.ToChar(aChar));
                    }
   
                }
                catch
                { }
            }
            return strToReturn.ToString();
        }

        public string CheckLicenseExtendedR1(string licenseString)
        {
            return this.PrepareStringForReadingLicenseFile1(licenseString);
        }

        private string PrepareStringForReadingLicenseFile1(string licenseString)
        {
            StringReader stringReader = new StringReader(licenseString);
            StringBuilder strToReturn = new StringBuilder();

            char aChar;
            char temp1;
            char temp2;
            // Steps six characters at a time: the first three digits are the character code and
            // the last three are the marker code, which is not read back.
            for (int count = 0; count < licenseString.Length; count = count + 6)
            {

                try
                {
                    aChar = licenseString[count];
                    temp1 = licenseString[count + 1];
                    temp2 = licenseString[count + 2];

                    string temp = aChar.ToString() + temp1.ToString() + temp2.ToString();
                    if (temp.Length > 0)
                    {
                        // Leading zeros are trimmed before parsing, e.g. "065" becomes "65" and
                        // then 'A'; a group of "000" trims to an empty string, int.Parse throws
                        // and that group adds nothing.
                        temp = temp.TrimStart("0".ToCharArray());
                    }
                    strToReturn.Append(Convert.ToChar(int.Parse(temp)));
                }
                catch
                {
                    // A trailing group shorter than three characters indexes past the end and is
                    // skipped here, which also ends the loop.
                    continue;
                }

                try
                {
                    int temp1Int = Convert.ToInt32(count + 3);
                    int temp2Int = Convert.ToInt32(count + 4);
                    int temp3Int = Convert.ToInt32(count + 5);
                }
                catch
                {
                }
            }

            return strToReturn.ToString();
        }

        public bool CheckLicense(string encryptedLicense)
        {
            return CheckLicenseW(encryptedLicense);
        }

        private bool CheckLicenseW(string encryptedLicense)
        {
            // Each check can only clear result, so their order does not matter and every rule must
            // hold for true.
            bool result = true;
            try
            {
                AppTripleDesOperations oTripleDesOperations = new AppTripleDesOperations(key, iv);
                // Any exception from Decrypt, or a null result reaching the string tests, goes to
                // the catch below and returns false.
                string toCheckLicense = oTripleDesOperations.Decrypt(encryptedLicense);

                //check if product is okay
                if (toCheckLicense.StartsWith("SR") == false)
                {
                    result = false;
                }
                //check if product is okay
                if (toCheckLicense.EndsWith("SR") == false)
                {
                    result = false;
                }
                // Rejects text where both number blocks sit together between the full "XYSYSTEM"
                // markers, even though each block is required on its own below.
                if (toCheckLicense.Contains("XYSYSTEM(+00)555.010.001(+00)555.010.002XYSYSTEM"))
                {
                    result = false;
                }
                if (toCheckLicense.Contains("XY(+00)555.010.001") == false)
                {
                    result = false;
                }
                if (toCheckLicense.Contains("(+00)555.010.002XY") == false)
                {
                    result = false;
                }
                if (toCheckLicense.StartsWith("SR_"))
                {
                    result = false;
                }
                if (toCheckLicense.Contains("_")==false)
                {
                    result = false;
                }
                
            }
            catch (Exception excp)
            {
                // Records the failure on the inherited error field for the caller to inspect;
                // unlike the rule checks, this path is the only one that sets an error.
                this.error = new AppError(  AppPrimaryDefs.ERROR_LICENSE_OPERATIONS_COULD_NOT_CHECK_LICENSE,
                                            AppPrimaryDefs.ERROR_LICENSE_OPERATIONS_COULD_NOT_CHECK_LICENSE_DETAILS,
                                            (excp.StackTrace + " " + excp.Message),
                                            AppPrimaryDefs.ERROR_LICENSE_OPERATIONS_COULD_NOT_CHECK_LICENSE_TEXT);
                return false;
            }
            return result;
        }

        public string EncryptLicense(string stringToEncrypt)
        {
            
            // Stays null, and null is returned, when encryption throws; no error is recorded on
            // this path.
            string encryptedLicense = null;
            try
            {
                AppTripleDesOperations oTripleDesOperations = new AppTripleDesOperations(key, iv);
                encryptedLicense = oTripleDesOperations.Encrypt(stringToEncrypt);

            }
            catch (Exception)
            {
                return null;
            }

            return encryptedLicense;
        }

        public bool CheckLicenseSP(string encryptedLicense)
        {
            return CheckLicenseSPW(encryptedLicense);
        }

        private bool CheckLicenseSPW(string encryptedLicense)
        {
            // Same accumulate-and-clear pattern as CheckLicenseW, but with the "CK" rule set.
            bool result = true;
            try
            {
                AppTripleDesOperations oTripleDesOperations = new AppTripleDesOperations(key, iv);
                string toCheckLicense = oTripleDesOperations.Decrypt(encryptedLicense);

                //check if product is okay

                if (toCheckLicense.StartsWith("CK") == false)
                {
                    result = false;
                }

                // "XY" must appear with a space before "1234", because the run-together form is
                // rejected here and "XY 1234" is required below.
                if (toCheckLicense.Contains("XY1234") == true)
                {
                    result = false;
                }

                if (toCheckLicense.Contains("XY") == false)
                {
                    result = false;
                }

                if (toCheckLicense.Contains("1234") == false)
                {
                    result = false;
                }

                if (toCheckLicense.StartsWith("SR_") == true)
                {
                    result = false;
                }

                if (toCheckLicense.Contains("XY 1234") == false)
                {
                    result = false;
                }
            }
            catch (Exception excp)
            {
                this.error = new AppError(  AppPrimaryDefs.ERROR_LICENSE_OPERATIONS_COULD_NOT_CHECK_LICENSE,
                                            AppPrimaryDefs.ERROR_LICENSE_OPERATIONS_COULD_NOT_CHECK_LICENSE_DETAILS,
                                            (excp.StackTrace + " " + excp.Message),
                                            AppPrimaryDefs.ERROR_LICENSE_OPERATIONS_COULD_NOT_CHECK_LICENSE_TEXT);
                return false;
            }

            return result;
        }

        /// <summary>
        /// Returns the live key array, not a copy, so changes through this property affect every
        /// later Encrypt and Check call.
        /// </summary>
        public byte[] AKEY
        {
            get
            {
                return key;
            }
            set
            {
                key = value;
            }
        }

        /// <summary>
        /// Returns the live iv array, so the same sharing applies as with AKEY.
        /// </summary>
        public byte[] AIV
        {
            get
            {
                return iv;
            }
            set
            {
                iv = value;
            }
        }

        /// <summary>
        /// Each get allocates a new 24-byte array unrelated to the key field, and set stores
        /// nothing.
        /// </summary>
        public byte[] LicenseKey
        {
            get
            {
                byte[] newKey = new Byte[24];
                return newKey;
            }
            set
            {
            }
        }
        /// <summary>
        /// Each get allocates a new 8-byte array unrelated to the iv field, and set stores nothing.
        /// </summary>
        public  byte[] IV
        {
            get
            {
                byte[] newKey = new Byte[8];
                return newKey;
            }
            set
            {
            }
        }


    }
}
