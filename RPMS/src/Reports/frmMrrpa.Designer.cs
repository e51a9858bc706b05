namespace RPMS.Views.Reports;

partial class frmMrrpa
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

    private void InitializeComponent()
    {
            this.btnRunReport = new System.Windows.Forms.Button();
            this.panelFilter = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.nudYear = new System.Windows.Forms.NumericUpDown();
            this.flwPnlMonth = new System.Windows.Forms.FlowLayoutPanel();
            this.radJan = new System.Windows.Forms.RadioButton();
            this.radFeb = new System.Windows.Forms.RadioButton();
            this.radMarch = new System.Windows.Forms.RadioButton();
            this.radAprl = new System.Windows.Forms.RadioButton();
            this.radMay = new System.Windows.Forms.RadioButton();
            this.radJune = new System.Windows.Forms.RadioButton();
            this.radJuly = new System.Windows.Forms.RadioButton();
            this.radAug = new System.Windows.Forms.RadioButton();
            this.radSept = new System.Windows.Forms.RadioButton();
            this.radOct = new System.Windows.Forms.RadioButton();
            this.radNov = new System.Windows.Forms.RadioButton();
            this.radDec = new System.Windows.Forms.RadioButton();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.panel1 = new System.Windows.Forms.Panel();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.lblStatus = new System.Windows.Forms.Label();
            this.panelFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudYear)).BeginInit();
            this.flwPnlMonth.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnRunReport
            // 
            this.btnRunReport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.btnRunReport.Location = new System.Drawing.Point(7, 264);
            this.btnRunReport.Name = "btnRunReport";
            this.btnRunReport.Size = new System.Drawing.Size(224, 23);
            this.btnRunReport.TabIndex = 3;
            this.btnRunReport.Text = "Run Report";
            this.btnRunReport.UseVisualStyleBackColor = true;
            this.btnRunReport.Click += new System.EventHandler(this.btnRunReport_Click);
            // 
            // panelFilter
            // 
            this.panelFilter.Controls.Add(this.label2);
            this.panelFilter.Controls.Add(this.label1);
            this.panelFilter.Controls.Add(this.nudYear);
            this.panelFilter.Controls.Add(this.flwPnlMonth);
            this.panelFilter.Controls.Add(this.btnRunReport);
            this.panelFilter.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelFilter.Location = new System.Drawing.Point(0, 0);
            this.panelFilter.Name = "panelFilter";
            this.panelFilter.Padding = new System.Windows.Forms.Padding(4);
            this.panelFilter.Size = new System.Drawing.Size(238, 594);
            this.panelFilter.TabIndex = 4;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(7, 78);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(46, 15);
            this.label2.TabIndex = 6;
            this.label2.Text = "Month:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 27);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(32, 15);
            this.label1.TabIndex = 6;
            this.label1.Text = "Year:";
            // 
            // nudYear
            // 
            this.nudYear.Location = new System.Drawing.Point(7, 45);
            this.nudYear.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
            this.nudYear.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.nudYear.Name = "nudYear";
            this.nudYear.Size = new System.Drawing.Size(224, 23);
            this.nudYear.TabIndex = 5;
            // 
            // flwPnlMonth
            // 
            this.flwPnlMonth.Controls.Add(this.radJan);
            this.flwPnlMonth.Controls.Add(this.radFeb);
            this.flwPnlMonth.Controls.Add(this.radMarch);
            this.flwPnlMonth.Controls.Add(this.radAprl);
            this.flwPnlMonth.Controls.Add(this.radMay);
            this.flwPnlMonth.Controls.Add(this.radJune);
            this.flwPnlMonth.Controls.Add(this.radJuly);
            this.flwPnlMonth.Controls.Add(this.radAug);
            this.flwPnlMonth.Controls.Add(this.radSept);
            this.flwPnlMonth.Controls.Add(this.radOct);
            this.flwPnlMonth.Controls.Add(this.radNov);
            this.flwPnlMonth.Controls.Add(this.radDec);
            this.flwPnlMonth.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flwPnlMonth.Location = new System.Drawing.Point(8, 96);
            this.flwPnlMonth.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
            this.flwPnlMonth.Name = "flwPnlMonth";
            this.flwPnlMonth.Size = new System.Drawing.Size(223, 155);
            this.flwPnlMonth.TabIndex = 4;
            // 
            // radJan
            // 
            this.radJan.AutoSize = true;
            this.radJan.Checked = true;
            this.radJan.Location = new System.Drawing.Point(3, 3);
            this.radJan.Name = "radJan";
            this.radJan.Size = new System.Drawing.Size(65, 19);
            this.radJan.TabIndex = 0;
            this.radJan.TabStop = true;
            this.radJan.Text = "January";
            this.radJan.UseVisualStyleBackColor = true;
            // 
            // radFeb
            // 
            this.radFeb.AutoSize = true;
            this.radFeb.Location = new System.Drawing.Point(3, 28);
            this.radFeb.Name = "radFeb";
            this.radFeb.Size = new System.Drawing.Size(71, 19);
            this.radFeb.TabIndex = 1;
            this.radFeb.TabStop = true;
            this.radFeb.Text = "February";
            this.radFeb.UseVisualStyleBackColor = true;
            // 
            // radMarch
            // 
            this.radMarch.AutoSize = true;
            this.radMarch.Location = new System.Drawing.Point(3, 53);
            this.radMarch.Name = "radMarch";
            this.radMarch.Size = new System.Drawing.Size(59, 19);
            this.radMarch.TabIndex = 1;
            this.radMarch.TabStop = true;
            this.radMarch.Text = "March";
            this.radMarch.UseVisualStyleBackColor = true;
            // 
            // radAprl
            // 
            this.radAprl.AutoSize = true;
            this.radAprl.Location = new System.Drawing.Point(3, 78);
            this.radAprl.Name = "radAprl";
            this.radAprl.Size = new System.Drawing.Size(50, 19);
            this.radAprl.TabIndex = 1;
            this.radAprl.TabStop = true;
            this.radAprl.Text = "April";
            this.radAprl.UseVisualStyleBackColor = true;
            // 
            // radMay
            // 
            this.radMay.AutoSize = true;
            this.radMay.Location = new System.Drawing.Point(3, 103);
            this.radMay.Name = "radMay";
            this.radMay.Size = new System.Drawing.Size(48, 19);
            this.radMay.TabIndex = 1;
            this.radMay.TabStop = true;
            this.radMay.Text = "May";
            this.radMay.UseVisualStyleBackColor = true;
            // 
            // radJune
            // 
            this.radJune.AutoSize = true;
            this.radJune.Location = new System.Drawing.Point(3, 128);
            this.radJune.Name = "radJune";
            this.radJune.Size = new System.Drawing.Size(49, 19);
            this.radJune.TabIndex = 1;
            this.radJune.TabStop = true;
            this.radJune.Text = "June";
            this.radJune.UseVisualStyleBackColor = true;
            // 
            // radJuly
            // 
            this.radJuly.AutoSize = true;
            this.radJuly.Location = new System.Drawing.Point(80, 3);
            this.radJuly.Name = "radJuly";
            this.radJuly.Size = new System.Drawing.Size(45, 19);
            this.radJuly.TabIndex = 1;
            this.radJuly.TabStop = true;
            this.radJuly.Text = "July";
            this.radJuly.UseVisualStyleBackColor = true;
            // 
            // radAug
            // 
            this.radAug.AutoSize = true;
            this.radAug.Location = new System.Drawing.Point(80, 28);
            this.radAug.Name = "radAug";
            this.radAug.Size = new System.Drawing.Size(63, 19);
            this.radAug.TabIndex = 1;
            this.radAug.TabStop = true;
            this.radAug.Text = "August";
            this.radAug.UseVisualStyleBackColor = true;
            // 
            // radSept
            // 
            this.radSept.AutoSize = true;
            this.radSept.Location = new System.Drawing.Point(80, 53);
            this.radSept.Name = "radSept";
            this.radSept.Size = new System.Drawing.Size(82, 19);
            this.radSept.TabIndex = 2;
            this.radSept.TabStop = true;
            this.radSept.Text = "September";
            this.radSept.UseVisualStyleBackColor = true;
            // 
            // radOct
            // 
            this.radOct.AutoSize = true;
            this.radOct.Location = new System.Drawing.Point(80, 78);
            this.radOct.Name = "radOct";
            this.radOct.Size = new System.Drawing.Size(68, 19);
            this.radOct.TabIndex = 3;
            this.radOct.TabStop = true;
            this.radOct.Text = "October";
            this.radOct.UseVisualStyleBackColor = true;
            // 
            // radNov
            // 
            this.radNov.AutoSize = true;
            this.radNov.Location = new System.Drawing.Point(80, 103);
            this.radNov.Name = "radNov";
            this.radNov.Size = new System.Drawing.Size(81, 19);
            this.radNov.TabIndex = 4;
            this.radNov.TabStop = true;
            this.radNov.Text = "November";
            this.radNov.UseVisualStyleBackColor = true;
            // 
            // radDec
            // 
            this.radDec.AutoSize = true;
            this.radDec.Location = new System.Drawing.Point(80, 128);
            this.radDec.Name = "radDec";
            this.radDec.Size = new System.Drawing.Size(79, 19);
            this.radDec.TabIndex = 5;
            this.radDec.TabStop = true;
            this.radDec.Text = "December";
            this.radDec.UseVisualStyleBackColor = true;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Location = new System.Drawing.Point(238, 572);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(860, 22);
            this.statusStrip1.TabIndex = 5;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker1_ProgressChanged);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // panel1
            // 
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(238, 31);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(860, 541);
            this.panel1.TabIndex = 0;
            // 
            // progressBar1
            // 
            this.progressBar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.progressBar1.Location = new System.Drawing.Point(238, 26);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(860, 5);
            this.progressBar1.TabIndex = 13;
            // 
            // lblStatus
            // 
            this.lblStatus.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblStatus.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lblStatus.Location = new System.Drawing.Point(238, 0);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Padding = new System.Windows.Forms.Padding(4);
            this.lblStatus.Size = new System.Drawing.Size(860, 26);
            this.lblStatus.TabIndex = 15;
            this.lblStatus.Text = "Status";
            this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // frmMonthlyReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1098, 594);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.panelFilter);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(1114, 633);
            this.Name = "frmMonthlyReport";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Reports > Monthly Report of Real Property Assessment (MRRPA)";
            this.Load += new System.EventHandler(this.frmMonthlyReport_Load);
            this.panelFilter.ResumeLayout(false);
            this.panelFilter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudYear)).EndInit();
            this.flwPnlMonth.ResumeLayout(false);
            this.flwPnlMonth.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

    }
    #endregion


    private Button btnRunReport;
    private Panel panelFilter;
    private System.Windows.Forms.StatusStrip statusStrip1;
    private System.ComponentModel.BackgroundWorker backgroundWorker1;
    private Panel panel1;
    private ProgressBar progressBar1;
    private FlowLayoutPanel flwPnlMonth;
    private RadioButton radJan;
    private RadioButton radFeb;
    private RadioButton radMarch;
    private RadioButton radAprl;
    private RadioButton radMay;
    private RadioButton radJune;
    private RadioButton radJuly;
    private RadioButton radAug;
    private RadioButton radSept;
    private RadioButton radOct;
    private RadioButton radNov;
    private RadioButton radDec;
    private Label label2;
    private Label label1;
    private NumericUpDown nudYear;
    private Label lblStatus;
}
