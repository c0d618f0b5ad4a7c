/*
 * Builds the About dialog in code: a line with the application's name and version, a line on the
 * licence, and an OK button that closes it. The licence line names the registered owner when
 * CheckForValidRegKey accepts the stored key; otherwise it shows the trial's end from
 * FormEnterRegKey.TrialEnd.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BrabeNia.Properties;

namespace BrabeNia
{
    /// <summary>
    /// The product's name and version and its registration state.
    /// </summary>
    public class formAbout : Form
    {
        public formAbout()
        {
            Label labelProduct = new Label();
            labelProduct.Text = Application.ProductName + " " + Application.ProductVersion;
            labelProduct.Location = new Point(15, 15);
            labelProduct.Size = new Size(320, 20);

            Label labelRegistration = new Label();
            // With no valid key this falls to the trial text, which shows an end date even when
            // the trial has already run out.
            if (RegistryHelper.CheckForValidRegKey())
                labelRegistration.Text = Resources.registedVersion + " " + RegistryHelper.ownerName;
            else
                labelRegistration.Text = FormEnterRegKey.TrialEnd();
            labelRegistration.Location = new Point(15, 45);
            labelRegistration.Size = new Size(320, 40);

            Button buttonOK = new Button();
            buttonOK.Text = "OK";
            buttonOK.Location = new Point(260, 95);
            buttonOK.Size = new Size(75, 25);
            buttonOK.Click += new EventHandler(buttonOK_Click);

            this.Controls.Add(labelProduct);
            this.Controls.Add(labelRegistration);
            this.Controls.Add(buttonOK);
            // Enter closes the dialog just as clicking OK does.
            this.AcceptButton = buttonOK;
            this.ClientSize = new Size(350, 135);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "About BrabeNia";
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
