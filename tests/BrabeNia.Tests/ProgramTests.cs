/*
 * Drives the program in-process and as separate processes. Program.Main is invoked by reflection,
 * dialogs are answered through Ui.Answering, controls are found and clicked through Ui.Find, and
 * registry values and files are checked in the sandbox. The tests cover keeping the first snapshot
 * of original settings across starts, refusing a second running copy, the licence dialog's
 * outcomes, saving the chosen connection type, reporting an unreachable update server, and
 * applying and then undoing a boost with a restart prompt.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using BrabeNia;
using Microsoft.Win32;
using Xunit;

namespace BrabeNia.Tests
{
    public class ProgramTests : SandboxedTest
    {
        /// <summary>
        /// Starts BrabeNia as a user does: Trial in the licence dialog, then closes the program once
        /// its main window shows.
        /// </summary>
        static void StartWithTrial()
        {
            // Main is not public, so it is found by name, with NonPublic binding, on the Program
            // type in formMain's assembly.
            MethodInfo main = typeof(formMain).Assembly.GetType("BrabeNia.Program").GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic);
            // Each form the program shows gets an answer: the licence dialog takes Trial, message
            // boxes are closed, and once formMain appears the hidden formStart is closed, which
            // closes formMain with it and ends the program.
            Ui.Answering(form =>
            {
                if (form is FormEnterRegKey)
                    ((FormEnterRegKey)form).btnTrial.PerformClick();
                else if (Ui.IsMessageBox(form))
                    form.Close();
                else if (form is formMain)
                    Application.OpenForms.OfType<formStart>().Single().Close();
            }, () => main.Invoke(null, new object[] { new string[0] }));
        }

        /// <summary>
        /// Shown as Application.Run shows it, so that closing it ends the program.
        /// </summary>
        static formStart Show(formStart start)
        {
            // Show raises OnShown, which hides the form again at once; only formMain stays in
            // view.
            start.Show();
            return start;
        }

        [Fact]
        public void AFirstStartSavesTheOriginalSettingsAndALaterStartKeepsThem()
        {
            // 4 is in place for the first start's snapshot; 9 is set before the second start, so a
            // retaken snapshot would differ.
            Sandbox.Set(Registry.CurrentUser, Sandbox.InternetSettings, "MaxConnectionsPerServer", 4);

            StartWithTrial();
            byte[] saved = File.ReadAllBytes(Sandbox.Beside("SystemOriginalSetting.xml"));
            Sandbox.Set(Registry.CurrentUser, Sandbox.InternetSettings, "MaxConnectionsPerServer", 9);
            StartWithTrial();

            Assert.Equal(saved, File.ReadAllBytes(Sandbox.Beside("SystemOriginalSetting.xml")));
            // Restoring gives back 4, the value before the first start, so the second start did
            // not retake the snapshot.
            FasterSetting.Create(NetworkType.Adsl).OriginalWindows();
            Assert.Equal(4, Sandbox.Get(Registry.CurrentUser, Sandbox.InternetSettings, "MaxConnectionsPerServer"));
            // Closing formStart from the test still reaches the logged exit.
            Assert.Contains("Application auto exit.", File.ReadAllText(Sandbox.Beside("logfile.txt")));
        }

        [Fact]
        public void ASecondCopyQuitsWhileTheFirstRunsAndLogsNothing()
        {
            // The build output is copied to a fresh folder, so the lock file and log sit beside
            // that copy of BrabeNia.exe.
            string folder = Path.Combine(Path.GetTempPath(), "BrabeNia.Tests", "install");
            if (Directory.Exists(folder))
                Directory.Delete(folder, true);
            Directory.CreateDirectory(folder);
            foreach (string file in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory))
                File.Copy(file, Path.Combine(folder, Path.GetFileName(file)));
            string log = Path.Combine(folder, "logfile.txt");
            // Counts the start lines and gives zero while there is no log; ReadWrite sharing lets
            // it read while a running copy may still hold the log open.
            Func<int> starts = () =>
            {
                if (!File.Exists(log))
                    return 0;
                using (StreamReader reader = new StreamReader(new FileStream(log, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
                    return Regex.Matches(reader.ReadToEnd(), "Application start").Count;
            };

            // Both copies run under mono from the same path, so they contend for the same
            // BrabeNia.lock.
            ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + Path.Combine(folder, "BrabeNia.exe") + "\"") { UseShellExecute = false };
            Process first = Process.Start(start);
            Process second = null;
            try
            {
                // The second copy starts only after the first has logged its start.
                Ui.PumpUntil(() => starts() == 1);
                second = Process.Start(start);
                // A copy that passes the check logs its start within a second or two; a refused one
                // waits at its message.
                second.WaitForExit(10000);
                // Whether the second copy has exited or still waits at its message, a count of one
                // shows it never logged a start.
                Assert.Equal(1, starts());
            }
            finally
            {
                // The first copy does not exit by itself, so it is killed; the second only if it
                // is still waiting.
                first.Kill();
                if (second != null && !second.HasExited)
                    second.Kill();
            }
        }

        [Fact]
        public void TheLicenceDialogRefusesAWrongKeyAndEndsWithTrialOrExit()
        {
            // Every message box is closed as it appears, so the refusal and the trial's end-date
            // box do not block.
            Ui.Answering(form => { if (Ui.IsMessageBox(form)) form.Close(); }, () =>
            {
                FormEnterRegKey dialog = new FormEnterRegKey();
                dialog.Show();
                Ui.Find<TextBox>(dialog, "txtName").Text = "Someone";
                Ui.Find<TextBox>(dialog, "txtKey").Text = "not-a-key";
                Ui.Find<Button>(dialog, "btnRegister").PerformClick();
                // A refused key leaves the dialog open.
                Assert.True(dialog.Visible);
                Assert.False(RegistryHelper.CheckForValidRegKey());

                dialog.btnTrial.PerformClick();
                // Close on a form shown with Show disposes it, so IsDisposed shows the dialog
                // closed.
                Assert.True(dialog.IsDisposed);
                Assert.False(dialog.willExit);

                dialog = new FormEnterRegKey();
                dialog.Show();
                Ui.Find<Button>(dialog, "btnExit").PerformClick();
                Assert.True(dialog.IsDisposed);
                Assert.True(dialog.willExit);
            });
        }

        [Fact]
        public void ChoosingAConnectionTypeSavesIt()
        {
            formStart start = Show(new formStart(true));
            formMain main = Application.OpenForms.OfType<formMain>().Single();
            Assert.True(Ui.Find<RadioButton>(main, "radioAdsl").Checked);

            // Setting Checked is enough to save the choice; a fresh BrabeNiaSetting reads it back.
            Ui.Find<RadioButton>(main, "radioCable").Checked = true;

            Assert.Equal(NetworkType.Cable, new BrabeNiaSetting().NetType);
            start.Close();
        }

        [Fact]
        public void CheckForUpdatesWithTheServerOutOfReachSaysSo()
        {
            // Binding port 0 gets a free port, and stopping frees it again, so nothing listens
            // there; requests through a proxy on that port fail to connect.
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int closed = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            IWebProxy proxy = WebRequest.DefaultWebProxy;
            WebRequest.DefaultWebProxy = new WebProxy("127.0.0.1", closed);
            formStart start = Show(new formStart(true));
            formMain main = Application.OpenForms.OfType<formMain>().Single();
            ToolStripMenuItem upgrade = (ToolStripMenuItem)typeof(formMain).GetField("toolStripMenuItemUpgrade", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(main);
            bool told = false;
            try
            {
                Ui.Answering(form => { if (Ui.IsMessageBox(form)) { told = true; form.Close(); } }, upgrade.PerformClick);
            }
            finally
            {
                // The proxy is put back even when the click throws, so later tests reach the
                // network as before.
                WebRequest.DefaultWebProxy = proxy;
            }

            // told shows that a message box appeared; main staying visible shows that the failure
            // did not close the window.
            Assert.True(told);
            Assert.True(main.Visible);
            start.Close();
        }

        [Fact]
        public void ApplyBoostWritesTheTypesValuesAndOriginalPutsThemBack()
        {
            Sandbox.Set(Registry.CurrentUser, Sandbox.IeMain, "Window Title", "Original title");
            // The snapshot of originals is taken first, so the restore below has the original
            // title to put back.
            FasterSetting.Create(new BrabeNiaSetting().NetType).SaveFileRegistry();
            formStart start = Show(new formStart(true));
            formMain main = Application.OpenForms.OfType<formMain>().Single();
            bool restartPrompted = false;

            Ui.Answering(form => { if (form is formRestart) { restartPrompted = true; form.Close(); } }, () =>
            {
                // The boost writes the registry and the settings before the assertions run; the
                // restart prompt may come later, so messages are pumped until it has been
                // answered.
                Ui.Click(Ui.Find<PictureBox>(main, "pictureBoxApplyBoost"));
                Assert.Equal(">>>BrabeNia Enable<<<", Sandbox.Get(Registry.CurrentUser, Sandbox.IeMain, "Window Title"));
                Assert.True(new BrabeNiaSetting().Boosted);
                Ui.PumpUntil(() => restartPrompted);
                Assert.True(restartPrompted);

                // Restoring puts the title back and also clears Boosted.
                Ui.Click(Ui.Find<PictureBox>(main, "pictureBoxOriginalWindows"));
                Assert.Equal("Original title", Sandbox.Get(Registry.CurrentUser, Sandbox.IeMain, "Window Title"));
                Assert.False(new BrabeNiaSetting().Boosted);
            });
            start.Close();
        }
    }
}
