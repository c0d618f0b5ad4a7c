using System;
using System.Text;
using System.IO;
using System.Security.Cryptography;
using Microsoft.Win32;
using System.Windows.Forms;

namespace BrabeNia
{
    public class RegistryHelper
    {	
        public static string Decrypt(string cryptText)
        {
            try
            {
                SymmetricAlgorithm sa= new DESCryptoServiceProvider();
                byte[] byteCryptText=Convert.FromBase64String(cryptText);
                MemoryStream ms = new MemoryStream(byteCryptText);				
                ASCIIEncoding ascii = new ASCIIEncoding();
                byte[] keyByte=ascii.GetBytes("YOUR_KEY");
                byte[]ivByte=ascii.GetBytes("YOUR_IV_");
                sa.Key=keyByte;
                sa.IV=ivByte;
                CryptoStream cs= new CryptoStream(ms,sa.CreateDecryptor(),CryptoStreamMode.Read);
                StreamReader sr = new StreamReader(cs);
                string val = sr.ReadLine();
                sr.Close();
                cs.Close();
                ms.Close();				
                return val;
            }
            catch
            {
                return string.Empty;
            }
        }

        public static string Encrypt(string PlainText)
        {

            SymmetricAlgorithm sa= new DESCryptoServiceProvider();
            MemoryStream ms = new MemoryStream();
            ASCIIEncoding ascii = new ASCIIEncoding();
            byte[] keyByte=ascii.GetBytes("YOUR_KEY");
            byte[]ivByte=ascii.GetBytes("YOUR_IV_");
            sa.Key=keyByte;
            sa.IV=ivByte;
            CryptoStream cs= new CryptoStream(ms,sa.CreateEncryptor(),CryptoStreamMode.Write);
            StreamWriter sw = new StreamWriter(cs);
            sw.WriteLine(PlainText);
            sw.Close();
            cs.Close();
            byte[] buffer=ms.ToArray();
            ms.Close();
            return Convert.ToBase64String(buffer);
        }
        /// <summary>
        /// This function hashes the given plaintext with PBKDF2 (SHA-256) and a random salt.
        /// </summary>
        /// <param name="PlainText"> This is the plaintext value of the password
        /// entered by the user</param>
        /// <returns>The 16-byte salt followed by the 32-byte hash, in base64</returns>
        public static string EncryptPassWord(string PlainText)
        {
            Rfc2898DeriveBytes pbkdf2 = new Rfc2898DeriveBytes(PlainText, 16, 100000, HashAlgorithmName.SHA256);

            byte[] buf = new byte[16 + 32];
            pbkdf2.Salt.CopyTo(buf, 0);
            pbkdf2.GetBytes(32).CopyTo(buf, 16);
            string str = Convert.ToBase64String(buf);

            return str;
        }

        public const int _TRIAL_LENGTH_DAYS = 15;
        public const string registryKey = @"SOFTWARE\Classes\Microsoft.UFSS.SystemService\CLSID";
        public static DateTime activationDate;
        public static string ownerRegKey;
        public static string ownerName;
        public static bool VerifyTrialPeriodHasNotExpired()
        {
            DateTime tFirstExe = DateTime.Now;
            DateTime tTrialStart = DateTime.Now;

            // Get hidden place in file system to create log file if it doesn't already exist
            // and to get time that the program was first executed. This can be used to check
            // if the user set back the system clock, at which point a check can be done
            // against all saved places in the system to see if anyone has the trial stored.
            string windowsUserDocumentsPath = Application.CommonAppDataPath;
            string filePath = (windowsUserDocumentsPath + @"9DF5001A-319C-4c60-9D58-6D29EC9EA0A0");
            if (File.Exists(filePath))
            {
                using (StreamReader outfile = new StreamReader(filePath))
                {
                    tFirstExe = new DateTime(Convert.ToInt64(outfile.ReadLine()));
                }
            }
            else
            {
                // Create file the first time application is run.
                // NOTE that this also creates the path if it doesn't exist
                // before attempting to create the file itself.
                bool tExists = System.IO.Directory.Exists(windowsUserDocumentsPath);

                if (!tExists)
                    System.IO.Directory.CreateDirectory(windowsUserDocumentsPath);

                using (StreamWriter outfile = new StreamWriter(filePath, true))
                {
                    outfile.WriteLine(DateTime.Now.Ticks);
                }
            }

            RegistryKey rootKey = Registry.LocalMachine;

            RegistryKey activekey = rootKey.OpenSubKey(registryKey + @"\t", true);

            // Have to do it this way because you can't set the Value of 
            // a registry key's name/value pair when that pair is in the 
            // (Default) position.  Odd.  
            if (activekey == null)
            {
                RegistryKey defkey = rootKey.CreateSubKey(registryKey + @"\t");
                defkey.SetValue(@"CurVer", DateTime.Now.Ticks);
                defkey.Close();
                activationDate = DateTime.Now;
            }
            else
            {
                string trialStart = activekey.GetValue(@"CurVer").ToString();
                tTrialStart = new DateTime(Convert.ToInt64(trialStart));
                activekey.Close();
            }
            rootKey.Close();

            // The start of the trial will eventually be the later of the tTrialStart or tFirstExe.
            // Obviously the former if the user hasn't reset their system clock and the latter if they have.
            if (tTrialStart > tFirstExe)
                activationDate = tTrialStart;
            else
                activationDate = tFirstExe;

            // Set currentTime based on last Windows Boot Time in order to prevent 
            // user from resetting system time in order to extend the trial.
            // Verify with a file in the Last System Boot Time that DateTime.Now is greater 
            // than as this is further proof the system isn't just lying about the date.
            // NOTE that we're using the GetEnvironmentVariable to figure out where windows is 
            // as it could have been changed from it's default
            DateTime currentTime = DateTime.Now;
            System.IO.FileInfo fi = new System.IO.FileInfo(System.Environment.GetEnvironmentVariable(@"windir") + @"\Bootstat.dat");

            if (fi.LastWriteTime > DateTime.Now)
                currentTime = fi.LastWriteTime;

            if (activationDate.AddDays(_TRIAL_LENGTH_DAYS) < currentTime)
                return false;  // trial has expired
            else
                return true;   // trial hasn't expired
        }

        public static bool CheckForValidRegKey()
        {
            bool valid = false;

            //check if key is readily availible else
            if (ownerRegKey != null)
            {
                valid = CheckKey(ownerRegKey);
                writeRegKey();    // only write reg key if available, not if it was read
            }
            else // look in registry
            {
                ReadRegkey();

                if (ownerRegKey != null)
                    valid = CheckKey(ownerRegKey);
            }
            return valid;
        }

        public static void ReadRegkey()
        {
            RegistryKey rootKey = Registry.LocalMachine;
            RegistryKey key = rootKey.OpenSubKey(registryKey, true);

            if (key == null)
                return;

            Object tVal = key.GetValue(@"OldVer");
            if (tVal != null)
                ownerRegKey = tVal.ToString();

            tVal = key.GetValue(@"TinyVer");
            if (tVal != null)
                ownerName = tVal.ToString();

            key.Close();
            rootKey.Close();
        }

        public static void writeRegKey()
        {
            RegistryKey key = Registry.LocalMachine.CreateSubKey(registryKey);

            key.SetValue(@"OldVer", ownerRegKey);
            key.SetValue(@"TinyVer", ownerName);

            key.Close();
        }

        public static bool CheckKey(string keyToCheck)
        {
            bool val = true;
            string cpuEncrypted = RegistryHelper.Encrypt(HardwareInfo.GetCpuID());
            if (keyToCheck != cpuEncrypted)
                val = false;

            return val;
        }
    }
}
