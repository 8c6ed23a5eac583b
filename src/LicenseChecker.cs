/*
 * Decides whether the program is licensed by reading a saved serial from license.dat and testing
 * it against a fixed set of byte-pair arithmetic rules. It also hashes the serial together with
 * the volume serial number of the drive the executable runs from, and compares the result against
 * an activation string. The constructor does all the work in order: it loads from disk, then
 * checks. getIsLicensed only reports the stored outcome.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Text;
using System.Security.Cryptography;

namespace Feedbackino
{
    class LicenseChecker
    {
        /// <summary>
        /// Both flags start false and only checkLicense sets them true.
        /// </summary>
        bool isSerialOK, isActivationOK;

        string serialStr, activationStr;

        [DllImport("kernel32.dll")]
        private static extern long GetVolumeInformation(string PathName, StringBuilder VolumeNameBuffer, UInt32 VolumeNameSize, ref UInt32 VolumeSerialNumber, ref UInt32 MaximumComponentLength, ref UInt32 FileSystemFlags, StringBuilder FileSystemNameBuffer, UInt32 FileSystemNameSize);
        
        /// <summary>
        /// The load must run before the check, because checkLicense reads serialStr, which
        /// loadLicenseFromDisk fills.
        /// </summary>
        public LicenseChecker()
        {
            isSerialOK = false;
            isActivationOK = false;
            loadLicenseFromDisk();
            checkLicense();
        }
        
        private void loadLicenseFromDisk() {
            BinaryReader fr;

            try {
                // OpenOrCreate creates an empty license.dat when none exists, so a first run reads
                // nothing instead of throwing.
                fr = new BinaryReader(File.Open("license.dat", FileMode.OpenOrCreate));

                FileInfo fi = new FileInfo("license.dat");
                if (fi.Length != 0)
                {
                    // ReadString expects a length-prefixed string, as written by
                    // BinaryWriter.Write(string).
                    serialStr = fr.ReadString();
                }
                fr.Close();
            }
            catch(Exception)
            {
                MessageBox.Show("Something went wrong when loading your license data from disk", "Warning");
            }
            
        }
        
        private void checkLicense() {
            try
            {

                //check if serial & activation are available
                if (serialStr == null && activationStr == null)
                {
                    MessageBox.Show("Please activate your software", "Warning");
                    isActivationOK = false;
                    isSerialOK = false;
                    return;
                }

                // Any serial shorter than 16 bytes makes the indexing below throw, and the catch
                // at the end then reports the failure.
                byte[] serialBytes = Encoding.ASCII.GetBytes(serialStr);

                //license check hash (1)
                if (((serialBytes[0] * serialBytes[1]) % 3) == 0 &&
                    ((serialBytes[2] - serialBytes[3]) % 4) == 0 &&
                    ((serialBytes[4] * serialBytes[5]) % 10) == 0 &&
                    ((serialBytes[6] - serialBytes[7]) % 5) == 0 &&
                    ((serialBytes[8] + serialBytes[9]) % 2) == 0 &&
                    ((serialBytes[10] * serialBytes[11]) % 6) == 0 &&
                    ((serialBytes[12] + serialBytes[13]) % 3) == 0 &&
                    ((serialBytes[14] * serialBytes[15]) % 5) == 0)
                {
                    isSerialOK = true;
                }

                // Takes the first character of the executable path as the drive letter, e.g. "C"
                // from "C:\App\x.exe".
                string sourceDriveLetter = Application.ExecutablePath.Substring(0, 1);
                string HDDSN = GetHDDSN(sourceDriveLetter);

                // If GetHDDSN returned null, this call throws, and the outer catch handles it.
                char[] charArray = HDDSN.ToCharArray();
                Array.Reverse(charArray);

                // The volume serial is at most 10 decimal digits, so the reversed text always
                // fits. For example, 1234567890 becomes "0987654321XXXXXX".
                char[] hddCharArray = new char[16];

                for (int i = 0; i < 16; i++) {
                    hddCharArray[i] = 'X';
                }

                for (int i = 0; i < charArray.Length; i++) {
                    hddCharArray[i] = charArray[i];
                }

                HDDSN = new string(hddCharArray);

                MD5 md5 = new MD5CryptoServiceProvider();
            
                //license check hash (2)
                byte[] bsHDDSN = Encoding.ASCII.GetBytes(HDDSN);
                // The hash input is the serial bytes followed by the 16 padded drive bytes.
                byte[] bsFullBytes = new byte[serialBytes.Length + bsHDDSN.Length];

                for (int i = 0; i < serialBytes.Length; i++) {
                    bsFullBytes[i] = serialBytes[i];
                }			

                int k = 0;
			
                for(int i = serialBytes.Length; i < bsFullBytes.Length; i++) {
                    bsFullBytes[i] = bsHDDSN[k];
                    k++;
                }

                string MD5String = BitConverter.ToString(md5.ComputeHash(bsFullBytes));
                string arrangedMD5String = "";

                // BitConverter gives "9F-04-..." (47 characters for 16 bytes). Stepping by 3 keeps
                // the first hex digit of each byte, giving 16 characters, e.g. "90...".
                for(int i = 0; i < MD5String.Length; i = i + 3) {
                    arrangedMD5String += MD5String.Substring(i,1);
                }

                if(arrangedMD5String == activationStr) {
                    isActivationOK = true;
                }
            }
            catch (Exception)
            {
                MessageBox.Show("License check failed or activation has not been done yet", "Warning");
            }
        }
        
        /// <summary>
        /// Appends ":\" to build a root path such as "C:\" and returns the volume serial as decimal
        /// text, or null after showing a warning.
        /// </summary>
        private string GetHDDSN(string sourceDrv)
        {
            try
            {
                sourceDrv = sourceDrv + ":\\";

                uint dwSerialNumber = 0;
                uint dwMaxComponentLength = 0;
                uint dwFileSystemFlags = 0;
                StringBuilder sbVolumeLabelBuffer = new StringBuilder(256);
                StringBuilder sbFileSystemNameBuffer = new StringBuilder(256);

                GetVolumeInformation(sourceDrv, sbVolumeLabelBuffer, (UInt32)sbVolumeLabelBuffer.Capacity, ref dwSerialNumber, ref dwMaxComponentLength, ref dwFileSystemFlags, sbFileSystemNameBuffer, (UInt32)sbFileSystemNameBuffer.Capacity);

                string diskSerialNumber = Convert.ToString(dwSerialNumber);

                return diskSerialNumber;
            }
            catch {
                MessageBox.Show("Something went wrong when reading your HDD", "Warning");
                return null;
            }
        }
        
        /// <summary>
        /// The result depends only on the serial check.
        /// </summary>
        public bool getIsLicensed() {
            if (isSerialOK)
            {
                return true;
            }
            else {
                return false;
            }
        }
    }
}
