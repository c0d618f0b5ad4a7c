/*
 * Runs a timed page-load test in an embedded browser. The test button, the refresh picture or
 * Enter in the address box calls ThreadNavigation, which checks the address, shows a waiting form
 * and starts Navigation on a worker thread. Navigation clears the browser cache, then marshals the
 * timer start and the Navigate call onto the UI thread. While the page loads, the timer moves the
 * progress bar toward a random cap. When the browser reports the document complete,
 * DocumentComplete stops the clock, reports the elapsed seconds and writes them to the speed
 * history, with the flags loaded, deleteTemporaryFiles and _userStopped deciding which completions
 * count as a finished test.
 */
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using BrabeNia.Properties;
using BrabeNiaLibrary;

namespace BrabeNia
{
    public partial class formSpeedTest : Form
    {
        /// <summary>
        /// Selects the browser control InitializeWebBrowser builds; only BrowserType.Internet
        /// creates a WebBrowser here, and the casts in StopTest, Navigation and ClearCache are
        /// guarded by this value.
        /// </summary>
        private BrowserType currentBrowserType = BrowserType.Internet;
        /// <summary>
        /// Set just before Navigate is issued and subtracted from the completion time in
        /// DocumentComplete to give the test duration.
        /// </summary>
        private DateTime beginTime;
        /// <summary>
        /// False before each test navigation and true after DocumentComplete, so later
        /// DocumentCompleted events for the same page don't end the test again.
        /// </summary>
        private bool loaded;
        private Control browserControl;
        /// <summary>
        /// Progress value at which the timer stops lifting the bar; only DocumentComplete sets it
        /// to 100.
        /// </summary>
        private int stopProgress;
        /// <summary>
        /// True from ClearCache until Navigation or DocumentComplete resets it; a completion
        /// handled while it is set shows no result dialog and writes no history.
        /// </summary>
        private bool deleteTemporaryFiles;
        /// <summary>
        /// Set by the second constructor; when true, DocumentComplete skips the boost question.
        /// </summary>
        private bool _boosted;
        /// <summary>
        /// Set by StopTest so a completion after a stop is not reported; DocumentComplete clears it
        /// again.
        /// </summary>
        private bool _userStopped;
        private formWaiting waiting;
    
        /// <summary>
        /// Parameterless delegate used with Invoke to run methods and lambdas on the UI thread from
        /// the worker thread.
        /// </summary>
        delegate void start();

        /// <summary>
        /// Intialize the speed test form
        /// </summary>
        /// <param name="browserType"></param>
        public formSpeedTest(BrowserType browserType)
        {
            // InitializeComponent must run first, because InitializeWebBrowser writes
            // browserStatus and adds the browser to panelBrowser.
            InitializeComponent();
            InitializeWebBrowser(browserType);
        }

        /// <summary>
        /// Intialize the speed test form
        /// </summary>
        /// <param name="browserType"></param>
        public formSpeedTest(BrowserType browserType, bool boosted)
            : this(browserType)
        {
            _boosted = boosted;
        }

        private void btnWebSpeedTest_Click(object sender, EventArgs e)
        {
            ThreadNavigation();
        }

        private void ieBrowser_StatusTextChanged(object sender, EventArgs e)
        {
            browserStatus.Text = ((WebBrowser)browserControl).StatusText;
        }

        private void ieBrowser_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // The ReadyState check lets through only the completion of the whole document, and
            // loaded lets only the first such completion per test reach DocumentComplete.
            if (!loaded && ((WebBrowser)browserControl).ReadyState == WebBrowserReadyState.Complete)
            {
                BrabeNiaLogging.Log("IE web test end.");
                DocumentComplete();
            }
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BrabeNiaLogging.Log("Exit web speed test.");
            this.Close();
        }

        /// <summary>
        /// Switches to the other of the two browser types and rebuilds the browser control through
        /// InitializeWebBrowser.
        /// </summary>
        private void browserTestToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BrowserType browserType;
            if (this.currentBrowserType == BrowserType.Internet)
                browserType = BrowserType.Gecko;
            else
                browserType = BrowserType.Internet;
            
            this.InitializeWebBrowser(browserType);
            BrabeNiaLogging.Log(browserType.ToString() + "web speed test start.");
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            ThreadNavigation();
        }

        /// <summary>
        /// Cancels every request for a new window so pages stay in the embedded control.
        /// </summary>
        private void browser_NewWindow(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = true;
        }

        private void timerTakeTime_Tick(object sender, EventArgs e)
        {
            // The bar climbs one step per tick and then waits at stopProgress; with a cap of 72 it
            // halts at 72% until DocumentComplete sets 100%.
            if (this.progressBarTest.Value < this.stopProgress)
            {
                this.progressBarTest.Value += 1;
                this.labelStatus.Text = this.progressBarTest.Value.ToString() + "%";
            }
        }

        private void btnClearCache_Click(object sender, EventArgs e)
        {
            ClearCache();
        }

        private void txtAddress_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                ThreadNavigation();            
            }
        }

        private void comboBoxSites_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Maps the three preset entries to fixed test pages; any other index, such as -1 for
            // no selection, leaves the address unchanged.
            switch (this.comboBoxSites.SelectedIndex)
            {
                case 0:
                    this.txtAddress.Text = "http://www.speedpages.example/speedtest20.htm";
                    break;
                case 1:
                    this.txtAddress.Text = "http://www.speedpages.example/speedtest40.htm";
                    break;
                case 2:
                    this.txtAddress.Text = "http://www.speedpages.example/speedtest80.htm";
                    break;
            }
        }

        private void pictureStop_Click(object sender, EventArgs e)
        {
            this.StopTest();
        }

        private void formSpeedTest_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.StopTest();
        }

        private void formSpeedTest_Resize(object sender, EventArgs e)
        {
            // Centres the engine label and the test message on the form width and puts the logo
            // just left of the label; a width of 1000 and a label of 200 give the label Left 400,
            // and a 48-wide logo gets Left 352.
            this.lbUsingEngine.Left = this.Width / 2 - this.lbUsingEngine.Width / 2;
            this.pictureBoxBrowserLogo.Left = this.lbUsingEngine.Left - this.pictureBoxBrowserLogo.Width;
            this.labelTestMessage.Left = this.Width / 2 - this.labelTestMessage.Width / 2;
        }
        private void StopTest()
        {
            // Stopping does not call DocumentComplete, so the stop picture stays enabled and the
            // bar keeps its value; _userStopped stays set until the next DocumentComplete clears
            // it.
            _userStopped = true;
            this.timerTakeTime.Enabled = false;

            if (currentBrowserType == BrowserType.Internet)
                ((WebBrowser)this.browserControl).Stop();
        }

        private void InitializeWebBrowser(BrowserType browserType)
        {
            this.currentBrowserType = browserType;
            this.browserStatus.Text = String.Empty;
            // The old control leaves the panel before the new one is built; for Internet it is
            // then disposed and replaced.
            if (this.browserControl != null)
            {
                this.panelBrowser.Controls.Remove(this.browserControl);
            }
            GC.Collect();

            if (browserType == BrowserType.Internet)
            {
                WebBrowser browser = new WebBrowser();
                // Keyboard shortcuts and the context menu are off; script errors are not
                // suppressed, so the browser may show its own error dialogs.
                browser.WebBrowserShortcutsEnabled = false;
                browser.ScriptErrorsSuppressed = false;
                browser.IsWebBrowserContextMenuEnabled = false;
                // The browser that this one replaces is released with its handlers.
                if (this.browserControl != null)
                    this.browserControl.Dispose();
                this.browserControl = browser;

                browser.StatusTextChanged += new EventHandler(ieBrowser_StatusTextChanged);
                browser.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(ieBrowser_DocumentCompleted);
                browser.NewWindow += new System.ComponentModel.CancelEventHandler(this.browser_NewWindow);
            }
           
            // These steps also run when no new control was built, re-adding the existing
            // browserControl to the panel.
            this.browserControl.Visible = true;
            this.browserControl.Dock = DockStyle.Fill;
            this.panelBrowser.Controls.Add(this.browserControl);
        }

        private void Navigation()
        {
            // Runs on the worker thread, so this message box blocks that thread rather than the
            // form.
            MessageBox.Show(Resources.willClearCache, "BrabeNia", MessageBoxButtons.OK, MessageBoxIcon.Information);

            ClearCache();

            loaded = false;
            // Random.Next excludes its upper bound, so the cap lies between 50 and 94.
            stopProgress = new Random().Next(50, 95);
            // Cleared after ClearCache returns, so the coming test page counts as a result.
            deleteTemporaryFiles = false;

            // Navigation runs on a worker thread, so starting the timer, resetting the bar, the stop
            // button and the browser are marshalled onto the UI thread through Invoke.
            this.Invoke(new start(this.StartTime));

            this.Invoke(new start(delegate { this.pictureStop.Enabled = true; }));
            // The clock starts once the timer is started and just before Navigate is issued, so a
            // page that completes at once is still timed from its own start.
            beginTime = DateTime.Now;

            BrabeNiaLogging.Log(String.Format("Site:{0},start time:{1}", this.txtAddress.Text, beginTime));

            if (currentBrowserType == BrowserType.Internet)
                this.Invoke(new start(delegate { ((WebBrowser)this.browserControl).Navigate(this.txtAddress.Text); }));
        }

        private void StartTime()
        {
            this.timerTakeTime.Enabled = true;
            this.progressBarTest.Value = 0;
        }
        private void ThreadNavigation()
        {
            this.labelTestMessage.Visible = false;
            // validate the address
            if (this.txtAddress.Text.Trim().Length == 0)
            {
                MessageBox.Show(Resources.pleaseSelectSite, "BrabeNia", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (!this.txtAddress.Text.StartsWith("http://", StringComparison.OrdinalIgnoreCase)
                && !this.txtAddress.Text.StartsWith("https://", StringComparison.OrdinalIgnoreCase))
            {
                this.txtAddress.Text = "http://" + this.txtAddress.Text;
            }

            BrabeNiaLogging.Log(currentBrowserType.ToString() + "web test start.");

            // This waiting form is closed by ClearCache, which Navigation calls on the worker
            // thread; one that an earlier start left open is closed first.
            if (waiting != null)
                waiting.Close();
            waiting = new formWaiting();
            waiting.Show(this);

            ThreadStart ts = new ThreadStart(this.Navigation);
            Thread t = new Thread(ts);
            t.Start();
        }
    
        private void DocumentComplete()
        {
            // The time is taken before any UI work, so the dialogs and bar updates don't count
            // toward the result.
            DateTime t2 = DateTime.Now;

            this.timerTakeTime.Enabled = false;
            this.pictureStop.Enabled = false;
            loaded = true;
            TimeSpan ts = t2 - beginTime;
            this.progressBarTest.Value = 100;
            this.labelStatus.Text = this.progressBarTest.Value.ToString() + "%";

            if (!deleteTemporaryFiles && !_userStopped)
            {
                MessageBox.Show(String.Format(Resources.TestTakeTime, ts.TotalSeconds.ToString()), "BrabeNia", MessageBoxButtons.OK, MessageBoxIcon.Information);

                // The history entry records the boost state read from BrabeNiaSetting, not the
                // _boosted flag given to the constructor.
                BrabeNiaSetting setting = new BrabeNiaSetting();

                BrabeNiaLogging.Log(String.Format(Resources.TestTakeTime, ts.TotalSeconds.ToString()));

                SpeedTestDataHistory.LogSpeed(this.txtAddress.Text, setting.Boosted, ts.TotalSeconds, beginTime);
                BrabeNiaLogging.Log(setting.Boosted ? "Boosted!" : "No boost");

                // Answering No closes the form and Yes leaves it open.
                if ( !_boosted && MessageBox.Show(Resources.boostNow, "BrabeNia", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    this.Close();
                }
            }

            // Both flags are reset after every completion, reported or not.
            deleteTemporaryFiles = false;
            _userStopped = false;
        }

        private void ClearCache()
        {
            BrabeNiaLogging.Log(currentBrowserType.ToString() + " cache will delete.");

            // Navigating to about:blank leaves a blank page, and its completion, if handled while
            // deleteTemporaryFiles is set, is not reported.
            string tempUrl = "about:blank";
            deleteTemporaryFiles = true;

            if (currentBrowserType == BrowserType.Internet)
            {
                ClearIeCache.Clear();
                this.Invoke(new start(delegate { ((WebBrowser)this.browserControl).Navigate(tempUrl); }));
            }

            // Before any test (the clear cache button) no waiting form has been shown.
            if (waiting != null)
                this.Invoke(new start(waiting.Close));

            // Shown on whichever thread called ClearCache: the worker during a test, the UI thread
            // from the clear cache button.
            MessageBox.Show(Resources.cacheClearFinish);
        }

        private void DeleteFiles(string path)
        {
            // Both lists are built before anything is deleted, so they may name entries that
            // earlier steps have removed.
            string[] strDirPaths = Directory.GetDirectories(path, "*.*", SearchOption.AllDirectories);

            string[] strPaths = Directory.GetFiles(path, "*.*", SearchOption.AllDirectories);

            foreach (string strPath in strPaths)
            {
                try
                {
                    // Only files whose path ends with an underscore are deleted here; a file that
                    // can't be deleted is skipped.
                    if(strPath.EndsWith("_"))
                        File.Delete(strPath);
                }
                catch
                {
                    continue;
                }
            }

            foreach (string strDirPath in strDirPaths)
            {
                try
                {
                    // A subdirectory may already be gone with its deleted parent, hence the Exists
                    // check; each one goes with all its contents, whatever the file names, and
                    // failures are skipped.
                    if (Directory.Exists(strDirPath) && strDirPath != path)
                        Directory.Delete(strDirPath, true);
                }
                catch
                {
                    continue;
                }
            }
        }
    }
}
