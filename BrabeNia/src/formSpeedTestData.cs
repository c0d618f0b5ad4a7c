/*
 * Shows the saved speed test history in a read-only grid and lets the user export it to an Excel
 * file or close the window. The constructor builds the controls, then binds the grid to the list
 * from SpeedTestDataHistory.ShowSpeedHistory(). The export button asks for a path through the save
 * dialog and passes it to SpeedTestDataHistory.ExportExcel.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using BrabeNiaLibrary;

namespace BrabeNia
{
    /// <summary>
    /// 速度测试统计表
    /// </summary>
    public class formSpeedTestData : Form
    {
        private System.ComponentModel.IContainer components;
        private Button buttonExportExcel;
        private DataGridView speedDataGridView;
        private SaveFileDialog saveFileDialog;
        private Button buttonClose;
        private DataGridViewTextBoxColumn colSite;
        private DataGridViewTextBoxColumn Boosted;
        private DataGridViewTextBoxColumn Speed;
        private DataGridViewTextBoxColumn StartTime;

        public formSpeedTestData()
        {
            InitializeComponent();
            // Binding has to come after InitializeComponent, which creates the grid. The columns
            // find their values through the DataPropertyName values Site, Boosted, Speed and
            // StartTime.
            this.speedDataGridView.DataSource = SpeedTestDataHistory.ShowSpeedHistory();
        }

        private void buttonExportExcel_Click(object sender, EventArgs e)
        {
            if (this.saveFileDialog.ShowDialog(this) == DialogResult.OK)
            {
                string excelFilePath = this.saveFileDialog.FileName;
                // For example, "data" becomes "data.xls", while "data.xlsx" is left as it is.
                if (!(excelFilePath.EndsWith(".xls") || excelFilePath.EndsWith(".xlsx")))
                {
                    excelFilePath += ".xls";
                }
                SpeedTestDataHistory.ExportExcel(excelFilePath);
            }
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #region 设计器生成的代码
        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on an explicit Dispose call, and only when it was
            // created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formSpeedTestData));
            this.buttonExportExcel = new System.Windows.Forms.Button();
            this.speedDataGridView = new System.Windows.Forms.DataGridView();
            this.colSite = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Boosted = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Speed = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StartTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.buttonClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.speedDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonExportExcel
            // 
            this.buttonExportExcel.AccessibleDescription = null;
            this.buttonExportExcel.AccessibleName = null;
            resources.ApplyResources(this.buttonExportExcel, "buttonExportExcel");
            this.buttonExportExcel.BackgroundImage = null;
            this.buttonExportExcel.Font = null;
            this.buttonExportExcel.Name = "buttonExportExcel";
            this.buttonExportExcel.UseVisualStyleBackColor = true;
            this.buttonExportExcel.Click += new System.EventHandler(this.buttonExportExcel_Click);
            // 
            // speedDataGridView
            // 
            this.speedDataGridView.AccessibleDescription = null;
            this.speedDataGridView.AccessibleName = null;
            resources.ApplyResources(this.speedDataGridView, "speedDataGridView");
            this.speedDataGridView.BackgroundColor = System.Drawing.SystemColors.Window;
            this.speedDataGridView.BackgroundImage = null;
            this.speedDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.speedDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colSite,
            this.Boosted,
            this.Speed,
            this.StartTime});
            this.speedDataGridView.Font = null;
            this.speedDataGridView.Name = "speedDataGridView";
            this.speedDataGridView.ReadOnly = true;
            this.speedDataGridView.RowTemplate.Height = 23;
            // 
            // colSite
            // 
            this.colSite.DataPropertyName = "Site";
            resources.ApplyResources(this.colSite, "colSite");
            this.colSite.Name = "colSite";
            this.colSite.ReadOnly = true;
            // 
            // Boosted
            // 
            this.Boosted.DataPropertyName = "Boosted";
            resources.ApplyResources(this.Boosted, "Boosted");
            this.Boosted.Name = "Boosted";
            this.Boosted.ReadOnly = true;
            // 
            // Speed
            // 
            this.Speed.DataPropertyName = "Speed";
            resources.ApplyResources(this.Speed, "Speed");
            this.Speed.Name = "Speed";
            this.Speed.ReadOnly = true;
            // 
            // StartTime
            // 
            this.StartTime.DataPropertyName = "StartTime";
            resources.ApplyResources(this.StartTime, "StartTime");
            this.StartTime.Name = "StartTime";
            this.StartTime.ReadOnly = true;
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.DefaultExt = "xls";
            resources.ApplyResources(this.saveFileDialog, "saveFileDialog");
            // 
            // buttonClose
            // 
            this.buttonClose.AccessibleDescription = null;
            this.buttonClose.AccessibleName = null;
            resources.ApplyResources(this.buttonClose, "buttonClose");
            this.buttonClose.BackgroundImage = null;
            this.buttonClose.Font = null;
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // formSpeedTestData
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.speedDataGridView);
            this.Controls.Add(this.buttonExportExcel);
            this.Font = null;
            this.Icon = null;
            this.Name = "formSpeedTestData";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(this.speedDataGridView)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
