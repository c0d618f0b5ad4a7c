using System.Drawing;
using System.Windows.Forms;

namespace BrabeNia
{
    /// <summary>
    /// A small "please wait" window, shown while the speed test clears the cache.
    /// </summary>
    public class formWaiting : Form
    {
        public formWaiting()
        {
            Label labelWait = new Label();
            labelWait.Text = "Please wait...";
            labelWait.TextAlign = ContentAlignment.MiddleCenter;
            labelWait.Dock = DockStyle.Fill;

            this.Controls.Add(labelWait);
            this.ClientSize = new Size(220, 60);
            this.ControlBox = false;
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "BrabeNia";
        }

        protected override void WndProc(ref Message m)
        {
            // The speed test closes this window from its worker thread. Mono delivers that close
            // later, and a message box that the worker shows meanwhile disables this window, which
            // would make Mono ignore the close: it still closes.
            const int WM_CLOSE = 0x0010;
            if (m.Msg == WM_CLOSE && !this.Enabled)
            {
                this.Enabled = true;
            }
            base.WndProc(ref m);
        }
    }
}
