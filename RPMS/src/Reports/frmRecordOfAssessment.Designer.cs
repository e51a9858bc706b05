using Microsoft.Reporting.WinForms;
using System.ComponentModel;
using System.Windows.Forms;

namespace RPMS.Views.Reports
{
    partial class frmRecordOfAssessment
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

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
            backgroundWorker1 = new BackgroundWorker();
            statusStrip1 = new StatusStrip();
            cmbActualUse = new ComboBox();
            cmbBarangay = new ComboBox();
            btnRunReport = new Button();
            splitContainer1 = new SplitContainer();
            label2 = new Label();
            label1 = new Label();
            panel1 = new Panel();
            progressBar1 = new ProgressBar();
            statusStrip2 = new StatusStrip();
            toolStripStatusLabel1 = new ToolStripStatusLabel();
            lblStatus = new ToolStripStatusLabel();
            ((System.ComponentModel.ISupportInitialize)splitContainer1).BeginInit();
            splitContainer1.Panel1.SuspendLayout();
            splitContainer1.Panel2.SuspendLayout();
            splitContainer1.SuspendLayout();
            statusStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // backgroundWorker1
            // 
            backgroundWorker1.WorkerReportsProgress = true;
            backgroundWorker1.WorkerSupportsCancellation = true;
            backgroundWorker1.DoWork += backgroundWorker1_DoWork;
            backgroundWorker1.ProgressChanged += backgroundWorker1_ProgressChanged;
            backgroundWorker1.RunWorkerCompleted += backgroundWorker1_RunWorkerCompleted;
            // 
            // statusStrip1
            // 
            statusStrip1.Location = new System.Drawing.Point(0, 406);
            statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(840, 22);
            statusStrip1.TabIndex = 6;
            statusStrip1.Text = "statusStrip1";
            // 
            // cmbActualUse
            // 
            this.cmbActualUse.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right);
            cmbActualUse.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbActualUse.FormattingEnabled = true;
            cmbActualUse.Location = new System.Drawing.Point(13, 78);
            cmbActualUse.Margin = new Padding(3, 3, 3, 10);
            cmbActualUse.Name = "cmbActualUse";
            cmbActualUse.Size = new System.Drawing.Size(200, 23);
            cmbActualUse.TabIndex = 3;
            // 
            // cmbBarangay
            // 
            this.cmbBarangay.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right);
            cmbBarangay.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbBarangay.FormattingEnabled = true;
            cmbBarangay.Location = new System.Drawing.Point(13, 27);
            cmbBarangay.Margin = new Padding(3, 3, 3, 10);
            cmbBarangay.Name = "cmbBarangay";
            cmbBarangay.Size = new System.Drawing.Size(200, 23);
            cmbBarangay.TabIndex = 1;
            // 
            // btnRunReport
            // 
            this.btnRunReport.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right);
            btnRunReport.Location = new System.Drawing.Point(13, 114);
            btnRunReport.Name = "btnRunReport";
            btnRunReport.Size = new System.Drawing.Size(200, 23);
            btnRunReport.TabIndex = 2;
            btnRunReport.Text = "Run Report";
            btnRunReport.UseVisualStyleBackColor = true;
            btnRunReport.Click += btnRunReport_Click;
            // 
            // splitContainer1
            // 
            splitContainer1.Dock = DockStyle.Fill;
            splitContainer1.FixedPanel = FixedPanel.Panel1;
            splitContainer1.Location = new System.Drawing.Point(0, 0);
            splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            splitContainer1.Panel1.Controls.Add(label2);
            splitContainer1.Panel1.Controls.Add(label1);
            splitContainer1.Panel1.Controls.Add(cmbBarangay);
            splitContainer1.Panel1.Controls.Add(btnRunReport);
            splitContainer1.Panel1.Controls.Add(cmbActualUse);
            // 
            // splitContainer1.Panel2
            // 
            splitContainer1.Panel2.Controls.Add(panel1);
            splitContainer1.Panel2.Controls.Add(progressBar1);
            splitContainer1.Panel2.Controls.Add(statusStrip2);
            splitContainer1.Size = new System.Drawing.Size(840, 406);
            splitContainer1.SplitterDistance = 227;
            splitContainer1.TabIndex = 15;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(12, 60);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(66, 15);
            label2.TabIndex = 4;
            label2.Text = "Actual Use:";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(12, 9);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(59, 15);
            label1.TabIndex = 4;
            label1.Text = "Barangay:";
            // 
            // panel1
            // 
            panel1.Dock = DockStyle.Fill;
            panel1.Location = new System.Drawing.Point(0, 27);
            panel1.Name = "panel1";
            panel1.Padding = new Padding(4);
            panel1.Size = new System.Drawing.Size(609, 379);
            panel1.TabIndex = 17;
            // 
            // progressBar1
            // 
            progressBar1.Dock = DockStyle.Top;
            progressBar1.Location = new System.Drawing.Point(0, 22);
            progressBar1.Name = "progressBar1";
            progressBar1.Size = new System.Drawing.Size(609, 5);
            progressBar1.TabIndex = 15;
            // 
            // statusStrip2
            // 
            statusStrip2.Dock = DockStyle.Top;
            statusStrip2.Items.AddRange(new ToolStripItem[] { toolStripStatusLabel1, lblStatus });
            statusStrip2.Location = new System.Drawing.Point(0, 0);
            statusStrip2.Name = "statusStrip2";
            statusStrip2.Size = new System.Drawing.Size(609, 22);
            statusStrip2.SizingGrip = false;
            statusStrip2.TabIndex = 16;
            statusStrip2.Text = "statusStrip2";
            // 
            // toolStripStatusLabel1
            // 
            toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            toolStripStatusLabel1.Size = new System.Drawing.Size(426, 17);
            toolStripStatusLabel1.Spring = true;
            // 
            // lblStatus
            // 
            lblStatus.Name = "lblStatus";
            lblStatus.Size = new System.Drawing.Size(168, 17);
            lblStatus.Text = "0% - Loading  (ARP No. 21313)";
            // 
            // frmRecordOfAssessment
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(840, 428);
            Controls.Add(splitContainer1);
            Controls.Add(statusStrip1);
            MinimizeBox = false;
            MinimumSize = new System.Drawing.Size(856, 467);
            Name = "frmRecordOfAssessment";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Reports > Record Of Assessment";
            Load += frmRecordOfAssessment_Load;
            splitContainer1.Panel1.ResumeLayout(false);
            splitContainer1.Panel1.PerformLayout();
            splitContainer1.Panel2.ResumeLayout(false);
            splitContainer1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)splitContainer1).EndInit();
            splitContainer1.ResumeLayout(false);
            statusStrip2.ResumeLayout(false);
            statusStrip2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private BackgroundWorker backgroundWorker1;
        private StatusStrip statusStrip1;
        private ComboBox cmbActualUse;
        private ComboBox cmbBarangay;
        private Button btnRunReport;
        private SplitContainer splitContainer1;
        private Panel panel1;
        private ProgressBar progressBar1;
        private StatusStrip statusStrip2;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private ToolStripStatusLabel lblStatus;
        private Label label2;
        private Label label1;
    }
}
