namespace BrabeNia
{
    partial class formMain
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formMain));
            this.menuBrabeNia = new System.Windows.Forms.MenuStrip();
            this.mainMToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitXToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.dataSpeedTestToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.licenceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.licenseBrabeNiaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemManual = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemUpgrade = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.aboutBrabeNiaToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.timerProgress = new System.Windows.Forms.Timer(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBoxResultsComparison = new System.Windows.Forms.PictureBox();
            this.label3 = new System.Windows.Forms.Label();
            this.radioWiFi = new System.Windows.Forms.RadioButton();
            this.pictureBoxDataSpeedTest = new System.Windows.Forms.PictureBox();
            this.radioGprs = new System.Windows.Forms.RadioButton();
            this.pictureBoxOriginalWindows = new System.Windows.Forms.PictureBox();
            this.radioLan = new System.Windows.Forms.RadioButton();
            this.radioCable = new System.Windows.Forms.RadioButton();
            this.pictureBoxApplyBoost = new System.Windows.Forms.PictureBox();
            this.radioAdsl = new System.Windows.Forms.RadioButton();
            this.radioISDN = new System.Windows.Forms.RadioButton();
            this.pictureBoxIESpeedTest = new System.Windows.Forms.PictureBox();
            this.radioModem = new System.Windows.Forms.RadioButton();
            this.labelProgress = new System.Windows.Forms.Label();
            this.radioAuto = new System.Windows.Forms.RadioButton();
            this.progressBarSetting = new System.Windows.Forms.ProgressBar();
            this.button2 = new System.Windows.Forms.Button();
            this.buttonEmail = new System.Windows.Forms.Button();
            this.buttonHome = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.menuBrabeNia.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxResultsComparison)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDataSpeedTest)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxOriginalWindows)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxApplyBoost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxIESpeedTest)).BeginInit();
            this.SuspendLayout();
            // 
            // menuBrabeNia
            // 
            this.menuBrabeNia.AccessibleDescription = null;
            this.menuBrabeNia.AccessibleName = null;
            resources.ApplyResources(this.menuBrabeNia, "menuBrabeNia");
            this.menuBrabeNia.BackgroundImage = null;
            this.menuBrabeNia.Font = null;
            this.menuBrabeNia.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mainMToolStripMenuItem,
            this.toolStripMenuItem1,
            this.licenceToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuBrabeNia.Name = "menuBrabeNia";
            this.toolTip1.SetToolTip(this.menuBrabeNia, resources.GetString("menuBrabeNia.ToolTip"));
            // 
            // mainMToolStripMenuItem
            // 
            this.mainMToolStripMenuItem.AccessibleDescription = null;
            this.mainMToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.mainMToolStripMenuItem, "mainMToolStripMenuItem");
            this.mainMToolStripMenuItem.BackgroundImage = null;
            this.mainMToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exitXToolStripMenuItem});
            this.mainMToolStripMenuItem.Name = "mainMToolStripMenuItem";
            this.mainMToolStripMenuItem.ShortcutKeyDisplayString = null;
            // 
            // exitXToolStripMenuItem
            // 
            this.exitXToolStripMenuItem.AccessibleDescription = null;
            this.exitXToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.exitXToolStripMenuItem, "exitXToolStripMenuItem");
            this.exitXToolStripMenuItem.BackgroundImage = null;
            this.exitXToolStripMenuItem.Name = "exitXToolStripMenuItem";
            this.exitXToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.exitXToolStripMenuItem.Click += new System.EventHandler(this.exitXToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.AccessibleDescription = null;
            this.toolStripMenuItem1.AccessibleName = null;
            resources.ApplyResources(this.toolStripMenuItem1, "toolStripMenuItem1");
            this.toolStripMenuItem1.BackgroundImage = null;
            this.toolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dataSpeedTestToolStripMenuItem});
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.ShortcutKeyDisplayString = null;
            // 
            // dataSpeedTestToolStripMenuItem
            // 
            this.dataSpeedTestToolStripMenuItem.AccessibleDescription = null;
            this.dataSpeedTestToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.dataSpeedTestToolStripMenuItem, "dataSpeedTestToolStripMenuItem");
            this.dataSpeedTestToolStripMenuItem.BackgroundImage = null;
            this.dataSpeedTestToolStripMenuItem.Name = "dataSpeedTestToolStripMenuItem";
            this.dataSpeedTestToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.dataSpeedTestToolStripMenuItem.Click += new System.EventHandler(this.dataSpeedTestToolStripMenuItem_Click);
            // 
            // licenceToolStripMenuItem
            // 
            this.licenceToolStripMenuItem.AccessibleDescription = null;
            this.licenceToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.licenceToolStripMenuItem, "licenceToolStripMenuItem");
            this.licenceToolStripMenuItem.BackgroundImage = null;
            this.licenceToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.licenseBrabeNiaToolStripMenuItem});
            this.licenceToolStripMenuItem.Name = "licenceToolStripMenuItem";
            this.licenceToolStripMenuItem.ShortcutKeyDisplayString = null;
            // 
            // licenseBrabeNiaToolStripMenuItem
            // 
            this.licenseBrabeNiaToolStripMenuItem.AccessibleDescription = null;
            this.licenseBrabeNiaToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.licenseBrabeNiaToolStripMenuItem, "licenseBrabeNiaToolStripMenuItem");
            this.licenseBrabeNiaToolStripMenuItem.BackgroundImage = null;
            this.licenseBrabeNiaToolStripMenuItem.Name = "licenseBrabeNiaToolStripMenuItem";
            this.licenseBrabeNiaToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.licenseBrabeNiaToolStripMenuItem.Click += new System.EventHandler(this.licenseBrabeNiaToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.AccessibleDescription = null;
            this.helpToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.helpToolStripMenuItem, "helpToolStripMenuItem");
            this.helpToolStripMenuItem.BackgroundImage = null;
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem2,
            this.toolStripMenuItemManual,
            this.toolStripMenuItemUpgrade,
            this.toolStripSeparator1,
            this.aboutBrabeNiaToolStripMenuItem1});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.ShortcutKeyDisplayString = null;
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.AccessibleDescription = null;
            this.toolStripMenuItem2.AccessibleName = null;
            resources.ApplyResources(this.toolStripMenuItem2, "toolStripMenuItem2");
            this.toolStripMenuItem2.BackgroundImage = null;
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.ShortcutKeyDisplayString = null;
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // toolStripMenuItemManual
            // 
            this.toolStripMenuItemManual.AccessibleDescription = null;
            this.toolStripMenuItemManual.AccessibleName = null;
            resources.ApplyResources(this.toolStripMenuItemManual, "toolStripMenuItemManual");
            this.toolStripMenuItemManual.BackgroundImage = null;
            this.toolStripMenuItemManual.Name = "toolStripMenuItemManual";
            this.toolStripMenuItemManual.ShortcutKeyDisplayString = null;
            this.toolStripMenuItemManual.Click += new System.EventHandler(this.toolStripMenuItemManual_Click);
            // 
            // toolStripMenuItemUpgrade
            // 
            this.toolStripMenuItemUpgrade.AccessibleDescription = null;
            this.toolStripMenuItemUpgrade.AccessibleName = null;
            resources.ApplyResources(this.toolStripMenuItemUpgrade, "toolStripMenuItemUpgrade");
            this.toolStripMenuItemUpgrade.BackgroundImage = null;
            this.toolStripMenuItemUpgrade.Name = "toolStripMenuItemUpgrade";
            this.toolStripMenuItemUpgrade.ShortcutKeyDisplayString = null;
            this.toolStripMenuItemUpgrade.Click += new System.EventHandler(this.toolStripMenuItemUpgrade_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.AccessibleDescription = null;
            this.toolStripSeparator1.AccessibleName = null;
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // aboutBrabeNiaToolStripMenuItem1
            // 
            this.aboutBrabeNiaToolStripMenuItem1.AccessibleDescription = null;
            this.aboutBrabeNiaToolStripMenuItem1.AccessibleName = null;
            resources.ApplyResources(this.aboutBrabeNiaToolStripMenuItem1, "aboutBrabeNiaToolStripMenuItem1");
            this.aboutBrabeNiaToolStripMenuItem1.BackgroundImage = null;
            this.aboutBrabeNiaToolStripMenuItem1.Name = "aboutBrabeNiaToolStripMenuItem1";
            this.aboutBrabeNiaToolStripMenuItem1.ShortcutKeyDisplayString = null;
            this.aboutBrabeNiaToolStripMenuItem1.Click += new System.EventHandler(this.aboutBrabeNiaToolStripMenuItem_Click);
            // 
            // timerProgress
            // 
            this.timerProgress.Interval = 2;
            this.timerProgress.Tick += new System.EventHandler(this.timerProgress_Tick);
            // 
            // panel1
            // 
            this.panel1.AccessibleDescription = null;
            this.panel1.AccessibleName = null;
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.BackgroundImage = global::BrabeNia.Properties.Resources.main_screen1;
            this.panel1.Controls.Add(this.pictureBoxResultsComparison);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.radioWiFi);
            this.panel1.Controls.Add(this.pictureBoxDataSpeedTest);
            this.panel1.Controls.Add(this.radioGprs);
            this.panel1.Controls.Add(this.pictureBoxOriginalWindows);
            this.panel1.Controls.Add(this.radioLan);
            this.panel1.Controls.Add(this.radioCable);
            this.panel1.Controls.Add(this.pictureBoxApplyBoost);
            this.panel1.Controls.Add(this.radioAdsl);
            this.panel1.Controls.Add(this.radioISDN);
            this.panel1.Controls.Add(this.pictureBoxIESpeedTest);
            this.panel1.Controls.Add(this.radioModem);
            this.panel1.Controls.Add(this.labelProgress);
            this.panel1.Controls.Add(this.radioAuto);
            this.panel1.Controls.Add(this.progressBarSetting);
            this.panel1.Controls.Add(this.button2);
            this.panel1.Controls.Add(this.buttonEmail);
            this.panel1.Controls.Add(this.buttonHome);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.btnClose);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Name = "panel1";
            this.toolTip1.SetToolTip(this.panel1, resources.GetString("panel1.ToolTip"));
            // 
            // pictureBoxResultsComparison
            // 
            this.pictureBoxResultsComparison.AccessibleDescription = null;
            this.pictureBoxResultsComparison.AccessibleName = null;
            resources.ApplyResources(this.pictureBoxResultsComparison, "pictureBoxResultsComparison");
            this.pictureBoxResultsComparison.BackgroundImage = global::BrabeNia.Properties.Resources.comparison_click;
            this.pictureBoxResultsComparison.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxResultsComparison.Font = null;
            this.pictureBoxResultsComparison.ImageLocation = null;
            this.pictureBoxResultsComparison.Name = "pictureBoxResultsComparison";
            this.pictureBoxResultsComparison.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBoxResultsComparison, resources.GetString("pictureBoxResultsComparison.ToolTip"));
            this.pictureBoxResultsComparison.Click += new System.EventHandler(this.pictureBoxResultsComparison_Click);
            // 
            // label3
            // 
            this.label3.AccessibleDescription = null;
            this.label3.AccessibleName = null;
            resources.ApplyResources(this.label3, "label3");
            this.label3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label3.ForeColor = System.Drawing.Color.Red;
            this.label3.Name = "label3";
            this.toolTip1.SetToolTip(this.label3, resources.GetString("label3.ToolTip"));
            // 
            // radioWiFi
            // 
            this.radioWiFi.AccessibleDescription = null;
            this.radioWiFi.AccessibleName = null;
            resources.ApplyResources(this.radioWiFi, "radioWiFi");
            this.radioWiFi.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.radioWiFi.BackgroundImage = null;
            this.radioWiFi.Name = "radioWiFi";
            this.radioWiFi.TabStop = true;
            this.toolTip1.SetToolTip(this.radioWiFi, resources.GetString("radioWiFi.ToolTip"));
            this.radioWiFi.UseVisualStyleBackColor = false;
            this.radioWiFi.CheckedChanged += new System.EventHandler(this.radioWiFi_CheckedChanged);
            // 
            // pictureBoxDataSpeedTest
            // 
            this.pictureBoxDataSpeedTest.AccessibleDescription = null;
            this.pictureBoxDataSpeedTest.AccessibleName = null;
            resources.ApplyResources(this.pictureBoxDataSpeedTest, "pictureBoxDataSpeedTest");
            this.pictureBoxDataSpeedTest.BackgroundImage = global::BrabeNia.Properties.Resources.data_speed_tests_click;
            this.pictureBoxDataSpeedTest.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxDataSpeedTest.Font = null;
            this.pictureBoxDataSpeedTest.ImageLocation = null;
            this.pictureBoxDataSpeedTest.Name = "pictureBoxDataSpeedTest";
            this.pictureBoxDataSpeedTest.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBoxDataSpeedTest, resources.GetString("pictureBoxDataSpeedTest.ToolTip"));
            this.pictureBoxDataSpeedTest.Click += new System.EventHandler(this.dataSpeedTestToolStripMenuItem_Click);
            // 
            // radioGprs
            // 
            this.radioGprs.AccessibleDescription = null;
            this.radioGprs.AccessibleName = null;
            resources.ApplyResources(this.radioGprs, "radioGprs");
            this.radioGprs.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.radioGprs.BackgroundImage = null;
            this.radioGprs.Name = "radioGprs";
            this.radioGprs.TabStop = true;
            this.toolTip1.SetToolTip(this.radioGprs, resources.GetString("radioGprs.ToolTip"));
            this.radioGprs.UseVisualStyleBackColor = false;
            this.radioGprs.CheckedChanged += new System.EventHandler(this.radioGprs_CheckedChanged);
            // 
            // pictureBoxOriginalWindows
            // 
            this.pictureBoxOriginalWindows.AccessibleDescription = null;
            this.pictureBoxOriginalWindows.AccessibleName = null;
            resources.ApplyResources(this.pictureBoxOriginalWindows, "pictureBoxOriginalWindows");
            this.pictureBoxOriginalWindows.BackgroundImage = global::BrabeNia.Properties.Resources.go_back_original_click;
            this.pictureBoxOriginalWindows.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxOriginalWindows.Font = null;
            this.pictureBoxOriginalWindows.ImageLocation = null;
            this.pictureBoxOriginalWindows.Name = "pictureBoxOriginalWindows";
            this.pictureBoxOriginalWindows.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBoxOriginalWindows, resources.GetString("pictureBoxOriginalWindows.ToolTip"));
            this.pictureBoxOriginalWindows.Click += new System.EventHandler(this.btnOriginalWindows_Click);
            // 
            // radioLan
            // 
            this.radioLan.AccessibleDescription = null;
            this.radioLan.AccessibleName = null;
            resources.ApplyResources(this.radioLan, "radioLan");
            this.radioLan.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.radioLan.BackgroundImage = null;
            this.radioLan.Name = "radioLan";
            this.radioLan.TabStop = true;
            this.toolTip1.SetToolTip(this.radioLan, resources.GetString("radioLan.ToolTip"));
            this.radioLan.UseVisualStyleBackColor = false;
            this.radioLan.CheckedChanged += new System.EventHandler(this.radioLan_CheckedChanged);
            // 
            // radioCable
            // 
            this.radioCable.AccessibleDescription = null;
            this.radioCable.AccessibleName = null;
            resources.ApplyResources(this.radioCable, "radioCable");
            this.radioCable.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.radioCable.BackgroundImage = null;
            this.radioCable.Name = "radioCable";
            this.radioCable.TabStop = true;
            this.toolTip1.SetToolTip(this.radioCable, resources.GetString("radioCable.ToolTip"));
            this.radioCable.UseVisualStyleBackColor = false;
            this.radioCable.CheckedChanged += new System.EventHandler(this.radioCable_CheckedChanged);
            // 
            // pictureBoxApplyBoost
            // 
            this.pictureBoxApplyBoost.AccessibleDescription = null;
            this.pictureBoxApplyBoost.AccessibleName = null;
            resources.ApplyResources(this.pictureBoxApplyBoost, "pictureBoxApplyBoost");
            this.pictureBoxApplyBoost.BackgroundImage = global::BrabeNia.Properties.Resources.apply_boost_click_B;
            this.pictureBoxApplyBoost.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxApplyBoost.Font = null;
            this.pictureBoxApplyBoost.ImageLocation = null;
            this.pictureBoxApplyBoost.Name = "pictureBoxApplyBoost";
            this.pictureBoxApplyBoost.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBoxApplyBoost, resources.GetString("pictureBoxApplyBoost.ToolTip"));
            this.pictureBoxApplyBoost.Click += new System.EventHandler(this.btnApplyBoost_Click);
            // 
            // radioAdsl
            // 
            this.radioAdsl.AccessibleDescription = null;
            this.radioAdsl.AccessibleName = null;
            resources.ApplyResources(this.radioAdsl, "radioAdsl");
            this.radioAdsl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.radioAdsl.BackgroundImage = null;
            this.radioAdsl.Name = "radioAdsl";
            this.radioAdsl.TabStop = true;
            this.toolTip1.SetToolTip(this.radioAdsl, resources.GetString("radioAdsl.ToolTip"));
            this.radioAdsl.UseVisualStyleBackColor = false;
            this.radioAdsl.CheckedChanged += new System.EventHandler(this.radioAdsl_CheckedChanged);
            // 
            // radioISDN
            // 
            this.radioISDN.AccessibleDescription = null;
            this.radioISDN.AccessibleName = null;
            resources.ApplyResources(this.radioISDN, "radioISDN");
            this.radioISDN.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.radioISDN.BackgroundImage = null;
            this.radioISDN.Name = "radioISDN";
            this.radioISDN.TabStop = true;
            this.toolTip1.SetToolTip(this.radioISDN, resources.GetString("radioISDN.ToolTip"));
            this.radioISDN.UseVisualStyleBackColor = false;
            this.radioISDN.CheckedChanged += new System.EventHandler(this.radioISDN_CheckedChanged);
            // 
            // pictureBoxIESpeedTest
            // 
            this.pictureBoxIESpeedTest.AccessibleDescription = null;
            this.pictureBoxIESpeedTest.AccessibleName = null;
            resources.ApplyResources(this.pictureBoxIESpeedTest, "pictureBoxIESpeedTest");
            this.pictureBoxIESpeedTest.BackgroundImage = global::BrabeNia.Properties.Resources.webspeed_click;
            this.pictureBoxIESpeedTest.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxIESpeedTest.Font = null;
            this.pictureBoxIESpeedTest.ImageLocation = null;
            this.pictureBoxIESpeedTest.Name = "pictureBoxIESpeedTest";
            this.pictureBoxIESpeedTest.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBoxIESpeedTest, resources.GetString("pictureBoxIESpeedTest.ToolTip"));
            this.pictureBoxIESpeedTest.Click += new System.EventHandler(this.btnIESpeedTest_Click);
            // 
            // radioModem
            // 
            this.radioModem.AccessibleDescription = null;
            this.radioModem.AccessibleName = null;
            resources.ApplyResources(this.radioModem, "radioModem");
            this.radioModem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.radioModem.BackgroundImage = null;
            this.radioModem.Name = "radioModem";
            this.radioModem.TabStop = true;
            this.toolTip1.SetToolTip(this.radioModem, resources.GetString("radioModem.ToolTip"));
            this.radioModem.UseVisualStyleBackColor = false;
            this.radioModem.CheckedChanged += new System.EventHandler(this.radioModem_CheckedChanged);
            // 
            // labelProgress
            // 
            this.labelProgress.AccessibleDescription = null;
            this.labelProgress.AccessibleName = null;
            resources.ApplyResources(this.labelProgress, "labelProgress");
            this.labelProgress.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labelProgress.Font = null;
            this.labelProgress.Name = "labelProgress";
            this.toolTip1.SetToolTip(this.labelProgress, resources.GetString("labelProgress.ToolTip"));
            // 
            // radioAuto
            // 
            this.radioAuto.AccessibleDescription = null;
            this.radioAuto.AccessibleName = null;
            resources.ApplyResources(this.radioAuto, "radioAuto");
            this.radioAuto.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.radioAuto.BackgroundImage = null;
            this.radioAuto.Checked = true;
            this.radioAuto.Name = "radioAuto";
            this.radioAuto.TabStop = true;
            this.toolTip1.SetToolTip(this.radioAuto, resources.GetString("radioAuto.ToolTip"));
            this.radioAuto.UseVisualStyleBackColor = false;
            this.radioAuto.CheckedChanged += new System.EventHandler(this.radioAuto_CheckedChanged);
            // 
            // progressBarSetting
            // 
            this.progressBarSetting.AccessibleDescription = null;
            this.progressBarSetting.AccessibleName = null;
            resources.ApplyResources(this.progressBarSetting, "progressBarSetting");
            this.progressBarSetting.BackgroundImage = null;
            this.progressBarSetting.Font = null;
            this.progressBarSetting.Name = "progressBarSetting";
            this.progressBarSetting.Step = 1;
            this.progressBarSetting.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.toolTip1.SetToolTip(this.progressBarSetting, resources.GetString("progressBarSetting.ToolTip"));
            // 
            // button2
            // 
            this.button2.AccessibleDescription = null;
            this.button2.AccessibleName = null;
            resources.ApplyResources(this.button2, "button2");
            this.button2.BackgroundImage = global::BrabeNia.Properties.Resources.help;
            this.button2.Font = null;
            this.button2.Name = "button2";
            this.toolTip1.SetToolTip(this.button2, resources.GetString("button2.ToolTip"));
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // buttonEmail
            // 
            this.buttonEmail.AccessibleDescription = null;
            this.buttonEmail.AccessibleName = null;
            resources.ApplyResources(this.buttonEmail, "buttonEmail");
            this.buttonEmail.BackgroundImage = global::BrabeNia.Properties.Resources.mail;
            this.buttonEmail.Font = null;
            this.buttonEmail.Name = "buttonEmail";
            this.toolTip1.SetToolTip(this.buttonEmail, resources.GetString("buttonEmail.ToolTip"));
            this.buttonEmail.UseVisualStyleBackColor = true;
            this.buttonEmail.Click += new System.EventHandler(this.buttonEmail_Click);
            // 
            // buttonHome
            // 
            this.buttonHome.AccessibleDescription = null;
            this.buttonHome.AccessibleName = null;
            resources.ApplyResources(this.buttonHome, "buttonHome");
            this.buttonHome.BackgroundImage = global::BrabeNia.Properties.Resources.home;
            this.buttonHome.Font = null;
            this.buttonHome.Name = "buttonHome";
            this.toolTip1.SetToolTip(this.buttonHome, resources.GetString("buttonHome.ToolTip"));
            this.buttonHome.UseVisualStyleBackColor = true;
            this.buttonHome.Click += new System.EventHandler(this.buttonHome_Click);
            // 
            // label1
            // 
            this.label1.AccessibleDescription = null;
            this.label1.AccessibleName = null;
            resources.ApplyResources(this.label1, "label1");
            this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label1.Name = "label1";
            this.toolTip1.SetToolTip(this.label1, resources.GetString("label1.ToolTip"));
            // 
            // label2
            // 
            this.label2.AccessibleDescription = null;
            this.label2.AccessibleName = null;
            resources.ApplyResources(this.label2, "label2");
            this.label2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label2.Name = "label2";
            this.toolTip1.SetToolTip(this.label2, resources.GetString("label2.ToolTip"));
            // 
            // btnClose
            // 
            this.btnClose.AccessibleDescription = null;
            this.btnClose.AccessibleName = null;
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.BackgroundImage = global::BrabeNia.Properties.Resources.close;
            this.btnClose.Font = null;
            this.btnClose.Name = "btnClose";
            this.toolTip1.SetToolTip(this.btnClose, resources.GetString("btnClose.ToolTip"));
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // label9
            // 
            this.label9.AccessibleDescription = null;
            this.label9.AccessibleName = null;
            resources.ApplyResources(this.label9, "label9");
            this.label9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label9.Name = "label9";
            this.toolTip1.SetToolTip(this.label9, resources.GetString("label9.ToolTip"));
            // 
            // label10
            // 
            this.label10.AccessibleDescription = null;
            this.label10.AccessibleName = null;
            resources.ApplyResources(this.label10, "label10");
            this.label10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label10.Name = "label10";
            this.toolTip1.SetToolTip(this.label10, resources.GetString("label10.ToolTip"));
            // 
            // label5
            // 
            this.label5.AccessibleDescription = null;
            this.label5.AccessibleName = null;
            resources.ApplyResources(this.label5, "label5");
            this.label5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label5.Name = "label5";
            this.toolTip1.SetToolTip(this.label5, resources.GetString("label5.ToolTip"));
            // 
            // formMain
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.menuBrabeNia);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MainMenuStrip = this.menuBrabeNia;
            this.MaximizeBox = false;
            this.Name = "formMain";
            this.toolTip1.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formMain_FormClosing);
            this.menuBrabeNia.ResumeLayout(false);
            this.menuBrabeNia.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxResultsComparison)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDataSpeedTest)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxOriginalWindows)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxApplyBoost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxIESpeedTest)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuBrabeNia;
        private System.Windows.Forms.ToolStripMenuItem mainMToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitXToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem licenceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem licenseBrabeNiaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.Timer timerProgress;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem dataSpeedTestToolStripMenuItem;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label labelProgress;
        private System.Windows.Forms.ProgressBar progressBarSetting;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button buttonEmail;
        private System.Windows.Forms.Button buttonHome;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RadioButton radioWiFi;
        private System.Windows.Forms.RadioButton radioGprs;
        private System.Windows.Forms.RadioButton radioLan;
        private System.Windows.Forms.RadioButton radioCable;
        private System.Windows.Forms.RadioButton radioAdsl;
        private System.Windows.Forms.RadioButton radioISDN;
        private System.Windows.Forms.RadioButton radioModem;
        private System.Windows.Forms.RadioButton radioAuto;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.PictureBox pictureBoxIESpeedTest;
        private System.Windows.Forms.PictureBox pictureBoxApplyBoost;
        private System.Windows.Forms.PictureBox pictureBoxOriginalWindows;
        private System.Windows.Forms.PictureBox pictureBoxDataSpeedTest;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem aboutBrabeNiaToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemManual;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.PictureBox pictureBoxResultsComparison;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemUpgrade;
    }
}
