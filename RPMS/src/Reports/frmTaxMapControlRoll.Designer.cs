namespace RPMS.Views.Reports
{
    partial class frmTaxMapControlRoll
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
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
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            btnRunReport = new Button();
            cmbxBarangay = new ComboBox();
            panel1 = new Panel();
            statusStrip1 = new StatusStrip();
            panel2 = new Panel();
            progressBar1 = new ProgressBar();
            backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            statusStrip2 = new StatusStrip();
            toolStripStatusLabel1 = new ToolStripStatusLabel();
            lblStatus = new ToolStripStatusLabel();
            panel2.SuspendLayout();
            statusStrip2.SuspendLayout();
            SuspendLayout();
            // 
            // btnRunReport
            // 
            btnRunReport.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnRunReport.Font = new Font("Segoe UI", 9F);
            btnRunReport.Location = new Point(674, 7);
            btnRunReport.Name = "btnRunReport";
            btnRunReport.Size = new Size(150, 23);
            btnRunReport.TabIndex = 1;
            btnRunReport.Text = "Run Report";
            btnRunReport.UseVisualStyleBackColor = true;
            btnRunReport.Click += btnRunReport_Click;
            // 
            // cmbxBarangay
            // 
            cmbxBarangay.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbxBarangay.FormattingEnabled = true;
            cmbxBarangay.Location = new Point(7, 7);
            cmbxBarangay.Name = "cmbxBarangay";
            cmbxBarangay.Size = new Size(200, 23);
            cmbxBarangay.TabIndex = 0;
            // 
            // panel1
            // 
            panel1.Dock = DockStyle.Fill;
            panel1.Location = new Point(0, 65);
            panel1.Name = "panel1";
            panel1.Padding = new Padding(4);
            panel1.Size = new Size(836, 383);
            panel1.TabIndex = 0;
            // 
            // statusStrip1
            // 
            statusStrip1.Location = new Point(0, 448);
            statusStrip1.Name = "statusStrip1";
            statusStrip1.Size = new Size(836, 22);
            statusStrip1.TabIndex = 9;
            statusStrip1.Text = "statusStrip1";
            // 
            // panel2
            // 
            panel2.Controls.Add(cmbxBarangay);
            panel2.Controls.Add(btnRunReport);
            panel2.Dock = DockStyle.Top;
            panel2.Location = new Point(0, 0);
            panel2.Name = "panel2";
            panel2.Padding = new Padding(4);
            panel2.Size = new Size(836, 38);
            panel2.TabIndex = 10;
            // 
            // progressBar1
            // 
            progressBar1.Dock = DockStyle.Top;
            progressBar1.Location = new Point(0, 60);
            progressBar1.Name = "progressBar1";
            progressBar1.Size = new Size(836, 5);
            progressBar1.TabIndex = 11;
            // 
            // backgroundWorker1
            // 
            backgroundWorker1.WorkerReportsProgress = true;
            backgroundWorker1.WorkerSupportsCancellation = true;
            backgroundWorker1.DoWork += backgroundWorker1_DoWork;
            backgroundWorker1.ProgressChanged += backgroundWorker1_ProgressChanged;
            backgroundWorker1.RunWorkerCompleted += backgroundWorker1_RunWorkerCompleted;
            // 
            // statusStrip2
            // 
            statusStrip2.Dock = DockStyle.Top;
            statusStrip2.Items.AddRange(new ToolStripItem[] { toolStripStatusLabel1, lblStatus });
            statusStrip2.Location = new Point(0, 38);
            statusStrip2.Name = "statusStrip2";
            statusStrip2.Size = new Size(836, 22);
            statusStrip2.SizingGrip = false;
            statusStrip2.TabIndex = 12;
            statusStrip2.Text = "statusStrip2";
            // 
            // toolStripStatusLabel1
            // 
            toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            toolStripStatusLabel1.Size = new Size(653, 17);
            toolStripStatusLabel1.Spring = true;
            // 
            // lblStatus
            // 
            lblStatus.Name = "lblStatus";
            lblStatus.Size = new Size(168, 17);
            lblStatus.Text = "0% - Loading";
            // 
            // frmTaxMapControlRoll
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(836, 470);
            Controls.Add(panel1);
            Controls.Add(progressBar1);
            Controls.Add(statusStrip2);
            Controls.Add(statusStrip1);
            Controls.Add(panel2);
            MinimizeBox = false;
            MinimumSize = new Size(852, 509);
            Name = "frmTaxMapControlRoll";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Reports > Tax Map Control Roll";
            Load += frmTaxMapControlRoll_Load;
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            statusStrip2.ResumeLayout(false);
            statusStrip2.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion

        private Button btnRunReport;
        private ComboBox cmbxBarangay;
        private Panel panel1;
        private StatusStrip statusStrip1;
        private Panel panel2;
        private ProgressBar progressBar1;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private ToolStripStatusLabel lblStatus;
        private StatusStrip statusStrip2;
        private ToolStripStatusLabel toolStripStatusLabel1;
    }
}
