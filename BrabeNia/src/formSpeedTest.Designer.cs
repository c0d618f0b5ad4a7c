using BrabeNia.Properties;
namespace BrabeNia
{
    partial class formSpeedTest
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.StatusStrip statusBrowser;
        private System.Windows.Forms.MenuStrip menuSpeedTest;
        private System.Windows.Forms.ToolStripMenuItem mainToolStripMenuItem;
        private System.Windows.Forms.Timer timerTakeTime;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox txtAddress;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ProgressBar progressBarTest;
        private System.Windows.Forms.Panel panelBrowser;
        private System.Windows.Forms.ComboBox comboBoxSites;
        private System.Windows.Forms.Label labelStatus;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureRefresh;
        private System.Windows.Forms.PictureBox pictureStop;
        private System.Windows.Forms.Panel panelBrowserLogo;
        private System.Windows.Forms.Label lbUsingEngine;
        private System.Windows.Forms.PictureBox pictureBoxBrowserLogo;
        private System.Windows.Forms.ToolStripStatusLabel browserStatus;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true for disposing managed resources; false discarding resources</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formSpeedTest));
            this.statusBrowser = new System.Windows.Forms.StatusStrip();
            this.browserStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.menuSpeedTest = new System.Windows.Forms.MenuStrip();
            this.mainToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.timerTakeTime = new System.Windows.Forms.Timer(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnWebSpeedTest = new System.Windows.Forms.PictureBox();
            this.label4 = new System.Windows.Forms.Label();
            this.pictureStop = new System.Windows.Forms.PictureBox();
            this.pictureRefresh = new System.Windows.Forms.PictureBox();
            this.labelStatus = new System.Windows.Forms.Label();
            this.comboBoxSites = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.progressBarTest = new System.Windows.Forms.ProgressBar();
            this.txtAddress = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.panelBrowser = new System.Windows.Forms.Panel();
            this.labelTestMessage = new System.Windows.Forms.Label();
            this.panelBrowserLogo = new System.Windows.Forms.Panel();
            this.pictureBoxBrowserLogo = new System.Windows.Forms.PictureBox();
            this.lbUsingEngine = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.statusBrowser.SuspendLayout();
            this.menuSpeedTest.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnWebSpeedTest)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureStop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureRefresh)).BeginInit();
            this.panelBrowser.SuspendLayout();
            this.panelBrowserLogo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBrowserLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // statusBrowser
            // 
            resources.ApplyResources(this.statusBrowser, "statusBrowser");
            this.statusBrowser.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.browserStatus});
            this.statusBrowser.Name = "statusBrowser";
            this.toolTip1.SetToolTip(this.statusBrowser, resources.GetString("statusBrowser.ToolTip"));
            // 
            // browserStatus
            // 
            resources.ApplyResources(this.browserStatus, "browserStatus");
            this.browserStatus.Name = "browserStatus";
            // 
            // menuSpeedTest
            // 
            resources.ApplyResources(this.menuSpeedTest, "menuSpeedTest");
            this.menuSpeedTest.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mainToolStripMenuItem});
            this.menuSpeedTest.Name = "menuSpeedTest";
            this.toolTip1.SetToolTip(this.menuSpeedTest, resources.GetString("menuSpeedTest.ToolTip"));
            // 
            // mainToolStripMenuItem
            // 
            resources.ApplyResources(this.mainToolStripMenuItem, "mainToolStripMenuItem");
            this.mainToolStripMenuItem.Name = "mainToolStripMenuItem";
            this.mainToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.mainToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // timerTakeTime
            // 
            this.timerTakeTime.Tick += new System.EventHandler(this.timerTakeTime_Tick);
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Name = "panel1";
            this.toolTip1.SetToolTip(this.panel1, resources.GetString("panel1.ToolTip"));
            // 
            // groupBox2
            // 
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Controls.Add(this.pictureBox1);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            this.toolTip1.SetToolTip(this.groupBox2, resources.GetString("groupBox2.ToolTip"));
            // 
            // pictureBox1
            // 
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Image = global::BrabeNia.Properties.Resources.test_gui_pic;
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox1, resources.GetString("pictureBox1.ToolTip"));
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.btnWebSpeedTest);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.pictureStop);
            this.groupBox1.Controls.Add(this.pictureRefresh);
            this.groupBox1.Controls.Add(this.labelStatus);
            this.groupBox1.Controls.Add(this.comboBoxSites);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.progressBarTest);
            this.groupBox1.Controls.Add(this.txtAddress);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            this.toolTip1.SetToolTip(this.groupBox1, resources.GetString("groupBox1.ToolTip"));
            // 
            // btnWebSpeedTest
            // 
            resources.ApplyResources(this.btnWebSpeedTest, "btnWebSpeedTest");
            this.btnWebSpeedTest.BackgroundImage = global::BrabeNia.Properties.Resources.Webspeed_click_red;
            this.btnWebSpeedTest.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnWebSpeedTest.Name = "btnWebSpeedTest";
            this.btnWebSpeedTest.TabStop = false;
            this.toolTip1.SetToolTip(this.btnWebSpeedTest, resources.GetString("btnWebSpeedTest.ToolTip"));
            this.btnWebSpeedTest.Click += new System.EventHandler(this.btnWebSpeedTest_Click);
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            this.toolTip1.SetToolTip(this.label4, resources.GetString("label4.ToolTip"));
            // 
            // pictureStop
            // 
            resources.ApplyResources(this.pictureStop, "pictureStop");
            this.pictureStop.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureStop.Image = global::BrabeNia.Properties.Resources.stop;
            this.pictureStop.Name = "pictureStop";
            this.pictureStop.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureStop, resources.GetString("pictureStop.ToolTip"));
            this.pictureStop.Click += new System.EventHandler(this.pictureStop_Click);
            // 
            // pictureRefresh
            // 
            resources.ApplyResources(this.pictureRefresh, "pictureRefresh");
            this.pictureRefresh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureRefresh.Image = global::BrabeNia.Properties.Resources.refresh;
            this.pictureRefresh.Name = "pictureRefresh";
            this.pictureRefresh.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureRefresh, resources.GetString("pictureRefresh.ToolTip"));
            this.pictureRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // labelStatus
            // 
            resources.ApplyResources(this.labelStatus, "labelStatus");
            this.labelStatus.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labelStatus.Name = "labelStatus";
            this.toolTip1.SetToolTip(this.labelStatus, resources.GetString("labelStatus.ToolTip"));
            // 
            // comboBoxSites
            // 
            resources.ApplyResources(this.comboBoxSites, "comboBoxSites");
            this.comboBoxSites.FormattingEnabled = true;
            this.comboBoxSites.Items.AddRange(new object[] {
            resources.GetString("comboBoxSites.Items"),
            resources.GetString("comboBoxSites.Items1"),
            resources.GetString("comboBoxSites.Items2")});
            this.comboBoxSites.Name = "comboBoxSites";
            this.toolTip1.SetToolTip(this.comboBoxSites, resources.GetString("comboBoxSites.ToolTip"));
            this.comboBoxSites.SelectedIndexChanged += new System.EventHandler(this.comboBoxSites_SelectedIndexChanged);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            this.toolTip1.SetToolTip(this.label2, resources.GetString("label2.ToolTip"));
            // 
            // progressBarTest
            // 
            resources.ApplyResources(this.progressBarTest, "progressBarTest");
            this.progressBarTest.Name = "progressBarTest";
            this.progressBarTest.Step = 1;
            this.progressBarTest.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.toolTip1.SetToolTip(this.progressBarTest, resources.GetString("progressBarTest.ToolTip"));
            // 
            // txtAddress
            // 
            resources.ApplyResources(this.txtAddress, "txtAddress");
            this.txtAddress.Name = "txtAddress";
            this.toolTip1.SetToolTip(this.txtAddress, resources.GetString("txtAddress.ToolTip"));
            this.txtAddress.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAddress_KeyPress);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            this.toolTip1.SetToolTip(this.label1, resources.GetString("label1.ToolTip"));
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            this.toolTip1.SetToolTip(this.label3, resources.GetString("label3.ToolTip"));
            // 
            // panelBrowser
            // 
            resources.ApplyResources(this.panelBrowser, "panelBrowser");
            this.panelBrowser.BackColor = System.Drawing.SystemColors.Window;
            this.panelBrowser.Controls.Add(this.labelTestMessage);
            this.panelBrowser.Name = "panelBrowser";
            this.toolTip1.SetToolTip(this.panelBrowser, resources.GetString("panelBrowser.ToolTip"));
            // 
            // labelTestMessage
            // 
            resources.ApplyResources(this.labelTestMessage, "labelTestMessage");
            this.labelTestMessage.Name = "labelTestMessage";
            this.toolTip1.SetToolTip(this.labelTestMessage, resources.GetString("labelTestMessage.ToolTip"));
            // 
            // panelBrowserLogo
            // 
            resources.ApplyResources(this.panelBrowserLogo, "panelBrowserLogo");
            this.panelBrowserLogo.Controls.Add(this.pictureBoxBrowserLogo);
            this.panelBrowserLogo.Controls.Add(this.lbUsingEngine);
            this.panelBrowserLogo.Name = "panelBrowserLogo";
            this.toolTip1.SetToolTip(this.panelBrowserLogo, resources.GetString("panelBrowserLogo.ToolTip"));
            // 
            // pictureBoxBrowserLogo
            // 
            resources.ApplyResources(this.pictureBoxBrowserLogo, "pictureBoxBrowserLogo");
            this.pictureBoxBrowserLogo.Name = "pictureBoxBrowserLogo";
            this.pictureBoxBrowserLogo.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBoxBrowserLogo, resources.GetString("pictureBoxBrowserLogo.ToolTip"));
            // 
            // lbUsingEngine
            // 
            resources.ApplyResources(this.lbUsingEngine, "lbUsingEngine");
            this.lbUsingEngine.Name = "lbUsingEngine";
            this.toolTip1.SetToolTip(this.lbUsingEngine, resources.GetString("lbUsingEngine.ToolTip"));
            // 
            // formSpeedTest
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.panelBrowser);
            this.Controls.Add(this.panelBrowserLogo);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.statusBrowser);
            this.Controls.Add(this.menuSpeedTest);
            this.MainMenuStrip = this.menuSpeedTest;
            this.Name = "formSpeedTest";
            this.toolTip1.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formSpeedTest_FormClosing);
            this.Resize += new System.EventHandler(this.formSpeedTest_Resize);
            this.statusBrowser.ResumeLayout(false);
            this.statusBrowser.PerformLayout();
            this.menuSpeedTest.ResumeLayout(false);
            this.menuSpeedTest.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnWebSpeedTest)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureStop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureRefresh)).EndInit();
            this.panelBrowser.ResumeLayout(false);
            this.panelBrowserLogo.ResumeLayout(false);
            this.panelBrowserLogo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBrowserLogo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label labelTestMessage;
        private System.Windows.Forms.PictureBox btnWebSpeedTest;

    }
}
