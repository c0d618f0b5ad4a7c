/*
 * Appends timestamped lines to logfile.txt in the startup folder, opening and closing the file on
 * each call so it is not held open between entries.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace BrabeNiaLibrary
{
    public class BrabeNiaLogging
    {
        public static String _LOG_FILE_NAME = Application.StartupPath +"\\logfile.txt"; 

        // Logs a message that is not an error.
        public static void Log(string msg)
        {
            Log(msg, false);
        }

        // Appends a timestamped message to the log file
        public static void Log(string msg, bool isError)
        {
            try
            {
                // Append mode creates the file if it is missing and otherwise adds to its end, so
                // earlier entries are kept.
                using (StreamWriter logw = new StreamWriter(_LOG_FILE_NAME, true))
                {
                    logw.WriteLine(DateTime.Now.ToString() + " - " + msg);
                }
            }

            catch (Exception ex)
            {
                // On a write failure the user sees the message box first, and the exception is
                // then rethrown to the caller, so logging errors are not swallowed.
                MessageBox.Show("Unrecoverable Error. Could not write to log file!\n" + ex.Message, "Error", MessageBoxButtons.OK);
                throw ex;
            }
        }
    }
}
