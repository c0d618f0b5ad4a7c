/*
 * Main window that persists a chosen network type and a boosted flag through BrabeNiaSetting, and
 * applies or reverts the speed settings of a FasterSetting built for that type. The constructor
 * checks the saved network's radio button, builds the FasterSetting and reapplies the boost if the
 * saved flag says so. Radio button changes save the new type and rebuild the FasterSetting. The
 * apply and revert actions change the system, save the flag, swap the tray icon owned by
 * formStart, then run a timer-driven progress bar that ends in a restart prompt. Closing the
 * window only hides it while it is visible.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using Microsoft.Win32;
using System.Net;
using System.IO;

namespace BrabeNia
{
    public partial class formMain : Form
    {
        /// <summary>
        /// Rebuilt from setting.NetType whenever the network type changes, so SpeedBoost and
        /// OriginalWindows always act for the saved type.
        /// </summary>
        private FasterSetting currentSetting;
        /// <summary>
        /// Records which button started the progress run, so the timer tick can pick the restart
        /// dialog's flag once the bar is full.
        /// </summary>
        private ActionType action;
        BrabeNiaSetting setting;
        formStart _formStart;
        /// <summary>
        /// Compared with the text downloaded by the upgrade check; any difference after trimming
        /// counts as a newer version.
        /// </summary>
        string version = "V5.0.0";

        /// <summary>
        /// The form passed in must not be null, because its notifyMain tray icon is updated here
        /// and by the apply and revert handlers.
        /// </summary>
        public formMain(formStart form)
        {
            InitializeComponent();
            setting = new BrabeNiaSetting();

            _formStart = form;
            // Checking a radio button raises CheckedChanged, so this call can already save the
            // type and rebuild currentSetting through SaveNetworkType; the next line then builds
            // currentSetting from setting.NetType again.
            ReadNetwork(setting.NetType);
            currentSetting = FasterSetting.Create(setting.NetType);

            // A saved boosted state is reapplied at every start; only the tray text is set here,
            // not the icon.
            if (setting.Boosted)
            {
                currentSetting.SpeedBoost();
                _formStart.notifyMain.Text = Properties.Resources.notifyStatus1;
            }
            else
            {
                _formStart.notifyMain.Text = Properties.Resources.notifyStatus2;
            }
        }

        #region Event Methods - Click

        private void btnIESpeedTest_Click(object sender, EventArgs e)
        {
            BrabeNiaLibrary.BrabeNiaLogging.Log("Start ie speed test.", false);
            MessageBox.Show(Properties.Resources.BeforeWebTest, "BrabeNia", MessageBoxButtons.OK, MessageBoxIcon.Information);
            // Runs modally, so the Apply button is re-enabled only after the speed test form has
            // closed.
            ShowWebSpeedTest(BrowserType.Internet);
            SetApplyOriginalButton(true);
        }

        private void btnFFSpeedTest_Click(object sender, EventArgs e)
        {
            BrabeNiaLibrary.BrabeNiaLogging.Log("Start firefox speed test.", false);
            MessageBox.Show(Properties.Resources.BeforeWebTest, "BrabeNia", MessageBoxButtons.OK, MessageBoxIcon.Information);
            // Same flow as the Internet Explorer test, but the speed test form is given
            // BrowserType.Gecko.
            ShowWebSpeedTest(BrowserType.Gecko);
            SetApplyOriginalButton(true);
        }

        private void aboutBrabeNiaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowAbout();
        }

        private void dataSpeedTestToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            ShowDataSpeedTest();
        }

        private void btnOriginalWindows_Click(object sender, EventArgs e)
        {
            BrabeNiaLibrary.BrabeNiaLogging.Log("Go to original windows settings.", false);
            currentSetting.OriginalWindows();
            setting.Boosted = false;
            setting.Save();
            _formStart.notifyMain.Text = Properties.Resources.notifyStatus2;
            // The old icon is kept until the new one is assigned, so the tray never holds a
            // disposed icon; if the icon file is missing, the Icon constructor throws before the
            // action and timer are set.
            Icon oldIcon = _formStart.notifyMain.Icon;
            _formStart.notifyMain.Icon = new Icon(Application.StartupPath + @"\logo-gray.ico");
            oldIcon.Dispose();
            // Must be set before the timer starts, because the tick reads it when the bar reaches
            // 100.
            action = ActionType.OriginalWindows;
            SetApplyOriginalButton(false);

            // The bar starts at 0 and moves by Step 1 on each tick, so a run to 100 takes 100
            // ticks.
            timerProgress.Enabled = true;
            progressBarSetting.Value = 0;
            labelProgress.Text = "0%";
        }

        private void btnApplyBoost_Click(object sender, EventArgs e)
        {
            BrabeNiaLibrary.BrabeNiaLogging.Log("Apply boost.", false);
            currentSetting.SpeedBoost();
            setting.Boosted = true;
            setting.Save();
            _formStart.notifyMain.Text = Properties.Resources.notifyStatus1;
            Icon oldIcon = _formStart.notifyMain.Icon;
            _formStart.notifyMain.Icon = new Icon(Application.StartupPath + @"\logo-16.ico");
            // Disposed only after the replacement is assigned, as in the revert handler.
            oldIcon.Dispose();
            action = ActionType.Boost;
            SetApplyOriginalButton(false);

            timerProgress.Enabled = true;
            progressBarSetting.Value = 0;
            labelProgress.Text = "0%";
        }

        private void exitXToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BrabeNiaLibrary.BrabeNiaLogging.Log("Exit application.", false);
            // Closes the start form instead of this one; the Close button below does the same.
            _formStart.Close();
        }

        private void formMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A first close while visible is cancelled and only hides the window; once hidden, a
            // close goes ahead and is logged.
            if (this.Visible)
            {
                this.Visible = false;
                e.Cancel = true;
            }
            else
                BrabeNiaLibrary.BrabeNiaLogging.Log("Application auto exit.", false);
        }

        private void timerProgress_Tick(object sender, EventArgs e)
        {
            // PerformStep adds Step (1), and the bar never rises above its Maximum, hence the >=
            // test below.
            progressBarSetting.PerformStep();
            labelProgress.Text = progressBarSetting.Value.ToString() + "%";

            if (progressBarSetting.Value >= 100)
            {
                // The timer stops before the modal dialog opens, because ShowDialog keeps
                // processing messages and further ticks would otherwise fire behind it.
                timerProgress.Enabled = false;
                SetApplyOriginalButton(true);
                // The restart dialog receives false after a revert and true after a boost.
                if (action == ActionType.OriginalWindows)
                {
                    formRestart formRestart = new formRestart(false);
                    formRestart.ShowDialog(this);
                    formRestart.Dispose();
                }
                else
                {
                    formRestart formRestart = new formRestart(true);
                    formRestart.ShowDialog(this);
                    formRestart.Dispose();
                }
            }
        }

        /// <summary>
        /// Enabled state and image change together: apply_boost_click when usable,
        /// apply_boost_click_B while a progress run is going.
        /// </summary>
        private void SetApplyOriginalButton(bool enabled)
        {
            if (enabled)
            {
                pictureBoxApplyBoost.Enabled = true;
                pictureBoxApplyBoost.BackgroundImage = Properties.Resources.apply_boost_click;
            }
            else
            {
                pictureBoxApplyBoost.Enabled = false;
                pictureBoxApplyBoost.BackgroundImage = Properties.Resources.apply_boost_click_B;
            }
        }

        #region Radio Buttons Methods
        /// <summary>
        /// CheckedChanged fires both when a button is checked and when it is unchecked, and each
        /// handler saves its own type in either case.
        /// </summary>
        private void radioAuto_CheckedChanged(object sender, EventArgs e)
        {
            SaveNetworkType(NetworkType.Auto);
        }

        private void radioModem_CheckedChanged(object sender, EventArgs e)
        {
            SaveNetworkType(NetworkType.Modem);
        }

        private void radioAdsl_CheckedChanged(object sender, EventArgs e)
        {
            SaveNetworkType(NetworkType.Adsl);
        }

        private void radioCable_CheckedChanged(object sender, EventArgs e)
        {
            SaveNetworkType(NetworkType.Cable);
        }

        private void radioLan_CheckedChanged(object sender, EventArgs e)
        {
            SaveNetworkType(NetworkType.LAN);
        }

        private void radioISDN_CheckedChanged(object sender, EventArgs e)
        {
            SaveNetworkType(NetworkType.Isdn);
        }

        private void radioGprs_CheckedChanged(object sender, EventArgs e)
        {
            SaveNetworkType(NetworkType.Gprs);
        }

        private void radioWiFi_CheckedChanged(object sender, EventArgs e)
        {
            SaveNetworkType(NetworkType.Wifi);
        }
        #endregion Radio Buttons Methods

        private void licenseBrabeNiaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowLicense(false);
        }

        private void buttonHome_Click(object sender, EventArgs e)
        {
            // Opens the address with the system's default handler.
            Process.Start("http://www.vendor.example");
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            _formStart.Close();
        }

        private void dataSpeedTestToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowDataSpeedTest();
        }

        private void buttonLicense_Click(object sender, EventArgs e)
        {
            ShowLicense(false);
        }

        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.vendor.example/support.htm");
        }

        private void toolStripMenuItemManual_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.vendor.example/manual.htm");
        }


        private void buttonEmail_Click(object sender, EventArgs e)
        {
            // The mailto address opens the default mail program.
            Process.Start("mailto:support@vendor.example");
        }
        #endregion Event Methods - Click

        private void pictureBoxResultsComparison_Click(object sender, EventArgs e)
        {
            // Same dialog as ShowDataSpeedTest, built and disposed here directly.
            formSpeedTestData fsData = new formSpeedTestData();
            fsData.ShowDialog(this);
            fsData.Dispose();
        }

        private void toolStripMenuItemUpgrade_Click(object sender, EventArgs e)
        {
            // Disposed in the finally block whether the download succeeds or fails.
            WebClient client = new WebClient();
            string downloadString;
            try
            {
                downloadString = client.DownloadString("http://www.vendor.example/update.txt");
            }
            catch (WebException ex)
            {
                // Offline, or the server cannot be reached: the user is told, nothing is checked.
                MessageBox.Show(ex.Message, "BrabeNia", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Only WebException is caught; because this branch returns, downloadString is
                // always assigned below.
                return;
            }
            finally
            {
                client.Dispose();
            }
            // The version text is compared without the whitespace or newline around it.
            if (downloadString.Trim() != version)
            {
                // The message shows the downloaded text untrimmed; Yes opens the download page.
                if (MessageBox.Show(string.Format(Properties.Resources.updatedVersion, downloadString), "BrabeNia", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    System.Diagnostics.Process.Start("http://www.vendor.example/download.htm");
            }
            else
            {
                MessageBox.Show(Properties.Resources.currentVersion, "BrabeNia");
            }
        }

        #region Methods
        /// <summary>
        /// Show SpeedTest form.
        /// </summary>
        /// <param name="browserType"></param>
        public void ShowWebSpeedTest(BrowserType browserType)
        {
            // ShowDialog does not dispose the form on close, so each dialog method disposes its
            // form after it returns.
            formSpeedTest formSpeedTest = new formSpeedTest(browserType);
            formSpeedTest.ShowDialog(this);
            formSpeedTest.Dispose();
        }

        public void ShowDataSpeedTest()
        {
            formSpeedTestData formDataSpeedTest = new formSpeedTestData();
            formDataSpeedTest.ShowDialog(this);
            formDataSpeedTest.Dispose();
        }

        /// <summary>
        /// Passing false hides the trial button; both callers in this form pass false.
        /// </summary>
        public void ShowLicense(bool showTrial)
        {
            FormEnterRegKey formEnterRegKey = new FormEnterRegKey();
            if (!showTrial)
            {
                formEnterRegKey.btnTrial.Visible = false;
            }
            formEnterRegKey.ShowDialog(this);
            formEnterRegKey.Dispose();
        }

        public void ShowAbout()
        {
            formAbout formAbout = new formAbout();
            formAbout.ShowDialog(this);
            formAbout.Dispose();
        }

        private void SaveNetworkType(NetworkType network)
        {
            BrabeNiaLibrary.BrabeNiaLogging.Log("Network type change to " + network.ToString() + ".", false);
            setting.NetType = network;
            setting.Save();
            // Rebuilding does not reapply the boost; the new type takes effect on the next apply
            // or revert.
            currentSetting = FasterSetting.Create(setting.NetType);
        }

        /// <summary>
        /// A value not listed leaves the radio buttons as they are, with radioAuto checked by
        /// default.
        /// </summary>
        private void ReadNetwork(NetworkType network)
        {
            switch (network)
            {
                case NetworkType.Auto:
                    radioAuto.Checked = true;
                    break;
                case NetworkType.Modem:
                    radioModem.Checked = true;
                    break;
                case NetworkType.Adsl:
                    radioAdsl.Checked = true;
                    break;
                case NetworkType.Cable:
                    radioCable.Checked = true;
                    break;
                case NetworkType.LAN:
                    radioLan.Checked = true;
                    break;
                case NetworkType.Isdn:
                    radioISDN.Checked = true;
                    break;
                case NetworkType.Gprs:
                    radioGprs.Checked = true;
                    break;
                case NetworkType.Wifi:
                    radioWiFi.Checked = true;
                    break;
                default:
                    break;
            }
        }
        #endregion
    }
}
