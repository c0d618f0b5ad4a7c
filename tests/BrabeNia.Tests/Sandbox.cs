using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BrabeNia;
using Microsoft.Win32;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BrabeNia.Tests
{
    /// <summary>
    /// Puts the test host back to a first run: an empty registry of its own, none of the files that the
    /// program keeps beside itself (here, beside the test host), no trial started and no key entered.
    /// </summary>
    static class Sandbox
    {
        public const string InternetSettings = @"Software\Microsoft\Windows\CurrentVersion\Internet Settings";
        public const string IeMain = @"Software\Microsoft\Internet Explorer\Main";
        public const string Tcpip = @"SYSTEM\CurrentControlSet\Services\Tcpip\Parameters";
        public static readonly string TrialFile = Application.CommonAppDataPath + "9DF5001A-319C-4c60-9D58-6D29EC9EA0A0";
        static readonly string[] ProgramFiles = { "config.xml", "SystemOriginalSetting.xml", "speedhistory.xml", "logfile.txt", "BrabeNia.lock" };
        static readonly string[] InstallFiles = { "logo-16.ico", "logo-gray.ico" };

        public static void Reset()
        {
            // Never empty the machine's registry: test.runsettings must have given the host its own.
            string registry = Environment.GetEnvironmentVariable("MONO_REGISTRY_PATH");
            Assert.True(registry != null && Environment.GetFolderPath(Environment.SpecialFolder.Personal).StartsWith(Path.GetDirectoryName(registry)),
                "run through dotnet test, which applies test.runsettings");

            foreach (RegistryKey root in new RegistryKey[] { Registry.LocalMachine, Registry.CurrentUser, Registry.Users })
                foreach (string name in root.GetSubKeyNames())
                    root.DeleteSubKeyTree(name);

            DeleteFiles();
            foreach (string name in InstallFiles)
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, name), Beside(name), true);
            RegistryHelper.ownerRegKey = null;
            RegistryHelper.ownerName = null;
        }

        public static void DeleteFiles()
        {
            foreach (string name in ProgramFiles.Concat(InstallFiles))
                File.Delete(Beside(name));
            File.Delete(TrialFile);
        }

        public static string Beside(string name)
        {
            return Path.Combine(Application.StartupPath, name);
        }

        public static void Set(RegistryKey root, string path, string name, object value)
        {
            using (RegistryKey key = root.CreateSubKey(path))
                key.SetValue(name, value);
        }

        public static object Get(RegistryKey root, string path, string name)
        {
            using (RegistryKey key = root.OpenSubKey(path))
                return key == null ? null : key.GetValue(name);
        }
    }

    /// <summary>
    /// A test that starts from a first run, and leaves nothing beside the test host, which is not
    /// this program's install folder.
    /// </summary>
    public abstract class SandboxedTest : IDisposable
    {
        protected SandboxedTest()
        {
            Sandbox.Reset();
        }

        public void Dispose()
        {
            Sandbox.DeleteFiles();
        }
    }
}
