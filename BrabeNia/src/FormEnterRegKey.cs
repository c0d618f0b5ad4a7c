/*
 * Builds a fixed-size dialog in code and fills its read-only first box with the processor id from
 * HardwareInfo. Three buttons decide the outcome. Register copies the typed name and key into
 * RegistryHelper's static fields and keeps the dialog open until CheckForValidRegKey accepts them.
 * Trial reports the trial's end and closes. Exit sets willExit before closing, so after the dialog
 * closes a caller can tell an exit apart from the other two outcomes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BrabeNia.Properties;

namespace BrabeNia
{
    /// <summary>
    /// Registration: shows this machine's code to quote when buying a key, and takes the owner's
    /// name and key; or starts the trial; or exits.
    /// </summary>
    public class FormEnterRegKey : Form
    {
        public Button btnTrial;
        /// <summary>
        /// Stays false on Register and Trial; only Exit sets it.
        /// </summary>
        public bool willExit;
        private TextBox txtMachineCode;
        private TextBox txtName;
        private TextBox txtKey;
        private Button btnRegister;
        private Button btnExit;

        public FormEnterRegKey()
        {
            InitializeComponent();
            this.txtMachineCode.Text = HardwareInfo.GetCpuID();
        }

        /// <summary>
        /// The day that the trial ends, as the user is told it.
        /// </summary>
        internal static string TrialEnd()
        {
            // The check runs first and its result is not used here, so an expired trial still gets
            // its end date shown: activationDate plus _TRIAL_LENGTH_DAYS.
            RegistryHelper.VerifyTrialPeriodHasNotExpired();
            return Resources.TrialExpiresOn + " " + RegistryHelper.activationDate.AddDays(RegistryHelper._TRIAL_LENGTH_DAYS).ToLongDateString() + ".";
        }

        private void btnRegister_Click(object sender, EventArgs e)
        {
            // The check takes no arguments, so the typed values go into RegistryHelper's fields
            // before it runs; on refusal the dialog stays open for another try.
            RegistryHelper.ownerName = this.txtName.Text;
            RegistryHelper.ownerRegKey = this.txtKey.Text;
            if (RegistryHelper.CheckForValidRegKey())
            {
                MessageBox.Show(Resources.ThankYouRegistering, "BrabeNia", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.Close();
            }
            else
            {
                MessageBox.Show(Resources.InvalidRegistrationKey, "BrabeNia", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnTrial_Click(object sender, EventArgs e)
        {
            MessageBox.Show(TrialEnd(), "BrabeNia", MessageBoxButtons.OK, MessageBoxIcon.Information);
            this.Close();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.willExit = true;
            this.Close();
        }

        private void InitializeComponent()
        {
            this.txtMachineCode = new TextBox();
            this.txtName = new TextBox();
            this.txtKey = new TextBox();
            this.btnRegister = new Button();
            this.btnTrial = new Button();
            this.btnExit = new Button();

            AddRow("Machine code:", this.txtMachineCode, 15);
            this.txtMachineCode.ReadOnly = true;
            AddRow("Name:", this.txtName, 45);
            this.txtName.Name = "txtName";
            AddRow("Key:", this.txtKey, 75);
            this.txtKey.Name = "txtKey";

            AddButton(this.btnRegister, "btnRegister", "&Register", 110, new EventHandler(this.btnRegister_Click));
            AddButton(this.btnTrial, "btnTrial", "&Trial", 195, new EventHandler(this.btnTrial_Click));
            AddButton(this.btnExit, "btnExit", "E&xit", 280, new EventHandler(this.btnExit_Click));

            this.AcceptButton = this.btnRegister;
            this.ClientSize = new Size(370, 150);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Register BrabeNia";
        }

        /// <summary>
        /// The label sits 3 pixels below its box's top so the text lines up; rows at 15, 45 and 75
        /// are 30 apart.
        /// </summary>
        private void AddRow(string caption, TextBox box, int top)
        {
            Label label = new Label();
            label.Text = caption;
            label.Location = new Point(12, top + 3);
            label.Size = new Size(95, 20);
            box.Location = new Point(110, top);
            box.Size = new Size(245, 20);
            this.Controls.Add(label);
            this.Controls.Add(box);
        }

        /// <summary>
        /// All three buttons share top 112 and width 75; lefts 110, 195 and 280 leave a 10-pixel
        /// gap between them.
        /// </summary>
        private void AddButton(Button button, string name, string text, int left, EventHandler click)
        {
            button.Name = name;
            button.Text = text;
            button.Location = new Point(left, 112);
            button.Size = new Size(75, 25);
            button.Click += click;
            this.Controls.Add(button);
        }
    }
}
