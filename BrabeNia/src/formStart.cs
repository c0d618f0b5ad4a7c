using System;
using System.Drawing;
using System.Windows.Forms;

namespace BrabeNia
{
    /// <summary>
    /// The form that Program runs. It stays hidden and owns the tray icon; formMain is the window
    /// that the user sees.
    /// </summary>
    public class formStart : Form
    {
        public NotifyIcon notifyMain;
        private formMain mainForm;

        /// <summary>
        /// showMain false starts in the tray only.
        /// </summary>
        public formStart(bool showMain)
        {
            this.ShowInTaskbar = false;

            notifyMain = new NotifyIcon();
            notifyMain.Icon = new Icon(Application.StartupPath + @"\logo-16.ico");
            notifyMain.Visible = true;
            notifyMain.DoubleClick += new EventHandler(notifyMain_DoubleClick);

            mainForm = new formMain(this);
            if (showMain)
            {
                mainForm.Show();
            }
        }

        protected override void OnShown(EventArgs e)
        {
            // Hidden as soon as Application.Run shows it: only the tray icon and formMain are seen.
            base.OnShown(e);
            this.Hide();
        }

        private void notifyMain_DoubleClick(object sender, EventArgs e)
        {
            mainForm.Show();
            mainForm.Activate();
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // Hidden first, formMain then really closes and logs the exit.
            mainForm.Visible = false;
            mainForm.Close();
            notifyMain.Visible = false;
            notifyMain.Dispose();
            base.OnFormClosed(e);
        }
    }
}
