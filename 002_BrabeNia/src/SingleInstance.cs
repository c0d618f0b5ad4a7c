using System.Diagnostics;
using System.Windows.Forms;

namespace BrabeNia
{
    public class SingleInstance
    {
        /// <summary>
        /// True when another process of this program is running; the user is told so.
        /// </summary>
        public static bool HandleRunningInstance()
        {
            Process current = Process.GetCurrentProcess();
            foreach (Process process in Process.GetProcessesByName(current.ProcessName))
            {
                if (process.Id != current.Id)
                {
                    MessageBox.Show(Properties.Resources.anotherProIsExist, "BrabeNia", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return true;
                }
            }
            return false;
        }
    }
}
