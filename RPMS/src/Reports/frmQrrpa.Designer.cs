namespace RPMS.Views.Reports
{
    partial class frmQrrpa
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.btnRunReport = new System.Windows.Forms.Button();
            this.rad4thQuarter = new System.Windows.Forms.RadioButton();
            this.rad3rdQuarter = new System.Windows.Forms.RadioButton();
            this.rad2ndQuarter = new System.Windows.Forms.RadioButton();
            this.nudYear = new System.Windows.Forms.NumericUpDown();
            this.rad1stQuarter = new System.Windows.Forms.RadioButton();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.lblProgress = new System.Windows.Forms.Label();
            this.panelFilter = new System.Windows.Forms.Panel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.panelCnvas = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            ((System.ComponentModel.ISupportInitialize)(this.nudYear)).BeginInit();
            this.panelFilter.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.panelCnvas.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnRunReport
            // 
            this.btnRunReport.Location = new System.Drawing.Point(12, 137);
            this.btnRunReport.Name = "btnRunReport";
            this.btnRunReport.Size = new System.Drawing.Size(200, 23);
            this.btnRunReport.TabIndex = 12;
            this.btnRunReport.Text = "Run Report";
            this.btnRunReport.UseVisualStyleBackColor = true;
            this.btnRunReport.Click += new System.EventHandler(this.btnRunReport_Click);
            // 
            // rad4thQuarter
            // 
            this.rad4thQuarter.AutoSize = true;
            this.rad4thQuarter.Location = new System.Drawing.Point(148, 3);
            this.rad4thQuarter.Name = "rad4thQuarter";
            this.rad4thQuarter.Size = new System.Drawing.Size(42, 19);
            this.rad4thQuarter.TabIndex = 11;
            this.rad4thQuarter.Text = "4th";
            this.rad4thQuarter.UseVisualStyleBackColor = true;
            // 
            // rad3rdQuarter
            // 
            this.rad3rdQuarter.AutoSize = true;
            this.rad3rdQuarter.Location = new System.Drawing.Point(100, 3);
            this.rad3rdQuarter.Name = "rad3rdQuarter";
            this.rad3rdQuarter.Size = new System.Drawing.Size(42, 19);
            this.rad3rdQuarter.TabIndex = 10;
            this.rad3rdQuarter.Text = "3rd";
            this.rad3rdQuarter.UseVisualStyleBackColor = true;
            // 
            // rad2ndQuarter
            // 
            this.rad2ndQuarter.AutoSize = true;
            this.rad2ndQuarter.Location = new System.Drawing.Point(49, 3);
            this.rad2ndQuarter.Name = "rad2ndQuarter";
            this.rad2ndQuarter.Size = new System.Drawing.Size(45, 19);
            this.rad2ndQuarter.TabIndex = 9;
            this.rad2ndQuarter.Text = "2nd";
            this.rad2ndQuarter.UseVisualStyleBackColor = true;
            // 
            // nudYear
            // 
            this.nudYear.Location = new System.Drawing.Point(12, 101);
            this.nudYear.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
            this.nudYear.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            this.nudYear.Name = "nudYear";
            this.nudYear.Size = new System.Drawing.Size(197, 23);
            this.nudYear.TabIndex = 8;
            // 
            // rad1stQuarter
            // 
            this.rad1stQuarter.AutoSize = true;
            this.rad1stQuarter.Checked = true;
            this.rad1stQuarter.Location = new System.Drawing.Point(3, 3);
            this.rad1stQuarter.Name = "rad1stQuarter";
            this.rad1stQuarter.Size = new System.Drawing.Size(40, 19);
            this.rad1stQuarter.TabIndex = 7;
            this.rad1stQuarter.TabStop = true;
            this.rad1stQuarter.Text = "1st";
            this.rad1stQuarter.UseVisualStyleBackColor = true;
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker1_ProgressChanged);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // lblProgress
            // 
            this.lblProgress.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblProgress.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lblProgress.Location = new System.Drawing.Point(238, 0);
            this.lblProgress.Name = "lblProgress";
            this.lblProgress.Padding = new System.Windows.Forms.Padding(3);
            this.lblProgress.Size = new System.Drawing.Size(860, 25);
            this.lblProgress.TabIndex = 3;
            this.lblProgress.Text = "label1";
            this.lblProgress.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panelFilter
            // 
            this.panelFilter.Controls.Add(this.flowLayoutPanel1);
            this.panelFilter.Controls.Add(this.label2);
            this.panelFilter.Controls.Add(this.label1);
            this.panelFilter.Controls.Add(this.btnRunReport);
            this.panelFilter.Controls.Add(this.nudYear);
            this.panelFilter.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelFilter.Location = new System.Drawing.Point(0, 0);
            this.panelFilter.Name = "panelFilter";
            this.panelFilter.Size = new System.Drawing.Size(238, 572);
            this.panelFilter.TabIndex = 4;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.rad1stQuarter);
            this.flowLayoutPanel1.Controls.Add(this.rad2ndQuarter);
            this.flowLayoutPanel1.Controls.Add(this.rad3rdQuarter);
            this.flowLayoutPanel1.Controls.Add(this.rad4thQuarter);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(12, 42);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(200, 31);
            this.flowLayoutPanel1.TabIndex = 14;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 83);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(32, 15);
            this.label2.TabIndex = 13;
            this.label2.Text = "Year:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(50, 15);
            this.label1.TabIndex = 13;
            this.label1.Text = "Quarter:";
            // 
            // statusStrip1
            // 
            this.statusStrip1.Location = new System.Drawing.Point(0, 572);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1098, 22);
            this.statusStrip1.TabIndex = 5;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // panelCnvas
            // 
            this.panelCnvas.Controls.Add(this.panel1);
            this.panelCnvas.Controls.Add(this.progressBar1);
            this.panelCnvas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelCnvas.Location = new System.Drawing.Point(238, 25);
            this.panelCnvas.Name = "panelCnvas";
            this.panelCnvas.Padding = new System.Windows.Forms.Padding(4);
            this.panelCnvas.Size = new System.Drawing.Size(860, 547);
            this.panelCnvas.TabIndex = 6;
            // 
            // panel1
            // 
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(4, 9);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(852, 534);
            this.panel1.TabIndex = 3;
            // 
            // progressBar1
            // 
            this.progressBar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.progressBar1.Location = new System.Drawing.Point(4, 4);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(852, 5);
            this.progressBar1.TabIndex = 4;
            // 
            // frmQrrpa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1098, 594);
            this.Controls.Add(this.panelCnvas);
            this.Controls.Add(this.lblProgress);
            this.Controls.Add(this.panelFilter);
            this.Controls.Add(this.statusStrip1);
            this.MinimumSize = new System.Drawing.Size(995, 560);
            this.Name = "frmQuarterlyReport";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Reports > Quarterly Report on Real Property Assessment (QRRPA)";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmQuarterlyReport_FormClosing);
            this.Load += new System.EventHandler(this.frmQuarterlyReport_Load);
            ((System.ComponentModel.ISupportInitialize)(this.nudYear)).EndInit();
            this.panelFilter.ResumeLayout(false);
            this.panelFilter.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.panelCnvas.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private System.Windows.Forms.Button btnRunReport;
        private System.Windows.Forms.RadioButton rad4thQuarter;
        private System.Windows.Forms.RadioButton rad3rdQuarter;
        private System.Windows.Forms.RadioButton rad2ndQuarter;
        private System.Windows.Forms.NumericUpDown nudYear;
        private System.Windows.Forms.RadioButton rad1stQuarter;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.Label lblProgress;
        private System.Windows.Forms.Panel panelFilter;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panelCnvas;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.ToolStripStatusLabel tsLblElapseTime;
    }
}
