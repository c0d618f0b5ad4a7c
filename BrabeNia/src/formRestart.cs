/*
 * Builds, in code, the prompt shown after settings are applied: a message naming what was applied,
 * and two clickable pictures, each with a caption below it and the same caption as its tooltip.
 * Restart now runs shutdown.exe with -r -t 0, an immediate reboot, and closes the prompt. Restart
 * later only closes it, so the settings take effect at some later restart.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using BrabeNia.Properties;

namespace BrabeNia
{
    /// <summary>
    /// Tells that the new settings take effect once Windows restarts; restarts now or later.
    /// </summary>
    public class formRestart : Form
    {
        public formRestart(bool boosted)
        {
            Label labelMessage = new Label();
            // boosted picks the subject: true names the boost, false the original Windows
            // settings.
            labelMessage.Text = (boosted ? "The boost" : "The original Windows settings") + " will take effect once Windows restarts.";
            labelMessage.Location = new Point(15, 15);
            labelMessage.Size = new Size(330, 35);

            // One ToolTip serves both pictures.
            ToolTip toolTip = new ToolTip();
            PictureBox restartNow = AddPicture(Resources.restart_now_click, "Restart now", 60, toolTip);
            restartNow.Click += new EventHandler(restartNow_Click);
            PictureBox restartLater = AddPicture(Resources.restart_later_click, "Restart later", 200, toolTip);
            restartLater.Click += new EventHandler(restartLater_Click);

            this.Controls.Add(labelMessage);
            this.ClientSize = new Size(360, 150);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "BrabeNia";
        }

        /// <summary>
        /// Puts the picture at top 60 and its caption at 110, both 100 wide, so the caption sits
        /// centred under it; only the returned picture gets a click handler, so clicking the
        /// caption does nothing.
        /// </summary>
        private PictureBox AddPicture(Image image, string caption, int left, ToolTip toolTip)
        {
            PictureBox picture = new PictureBox();
            picture.BackgroundImage = image;
            picture.Cursor = Cursors.Hand;
            picture.Location = new Point(left, 60);
            picture.Size = new Size(100, 45);
            toolTip.SetToolTip(picture, caption);

            Label label = new Label();
            label.Text = caption;
            label.TextAlign = ContentAlignment.MiddleCenter;
            label.Location = new Point(left, 110);
            label.Size = new Size(100, 20);

            this.Controls.Add(picture);
            this.Controls.Add(label);
            return picture;
        }

        private void restartNow_Click(object sender, EventArgs e)
        {
            // The reboot is started, not awaited; the form closes straight after.
            Process.Start("shutdown.exe", "-r -t 0");
            this.Close();
        }

        private void restartLater_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
