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
    }
}
