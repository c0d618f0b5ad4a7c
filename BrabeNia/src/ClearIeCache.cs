using System;
using System.IO;

namespace BrabeNia
{
    public class ClearIeCache
    {
        /// <summary>
        /// Deletes the files and folders under Internet Explorer's cache folder, where that folder
        /// exists; what is in use is skipped.
        /// </summary>
        public static void Clear()
        {
            string cache = Environment.GetFolderPath(Environment.SpecialFolder.InternetCache);
            if (!Directory.Exists(cache))
                return;

            foreach (string file in Directory.GetFiles(cache))
            {
                try
                {
                    File.Delete(file);
                }
                catch
                {
                    continue;
                }
            }

            foreach (string folder in Directory.GetDirectories(cache))
            {
                try
                {
                    Directory.Delete(folder, true);
                }
                catch
                {
                    continue;
                }
            }
        }
    }
}
