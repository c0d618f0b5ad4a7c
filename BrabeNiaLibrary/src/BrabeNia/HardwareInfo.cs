using System;
using System.Diagnostics;

namespace BrabeNia
{
    public class HardwareInfo
    {
        /// <summary>
        /// The processor id that WMI gives as Win32_Processor.ProcessorId, read from
        /// "wmic cpu get ProcessorId": a header line, then the value.
        /// </summary>
        public static string GetCpuID()
        {
            ProcessStartInfo info = new ProcessStartInfo("wmic", "cpu get ProcessorId");
            info.UseShellExecute = false;
            info.RedirectStandardOutput = true;
            info.CreateNoWindow = true;

            string output;
            using (Process process = Process.Start(info))
            {
                output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
            }

            string[] lines = output.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
            for (int i = 1; i < lines.Length; i++)
            {
                if (lines[i].Trim().Length > 0)
                    return lines[i].Trim();
            }
            return string.Empty;
        }
    }
}
