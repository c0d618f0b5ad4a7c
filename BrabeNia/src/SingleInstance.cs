using System.IO;
using System.Windows.Forms;

namespace BrabeNia
{
    public class SingleInstance
    {
        // Locked for as long as this copy runs; the lock ends with the process.
        private static FileStream running;

        /// <summary>
        /// True when another copy of this program is running; the user is told so.
        /// </summary>
        public static bool HandleRunningInstance()
        {
            try
            {
                running = new FileStream(Application.StartupPath + "\\BrabeNia.lock", FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite);
                running.Lock(0, 1);
                return false;
            }
            catch (IOException)
            {
                MessageBox.Show(Properties.Resources.anotherProIsExist, "BrabeNia", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return true;
            }
        }
    }
}
