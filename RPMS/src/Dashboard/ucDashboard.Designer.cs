namespace RPMS.Views.Dashboard
{
    partial class ucDashboard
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.ucRptCards1 = new RPMS.Views.Dashboard.ucRptCards();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dgBarangays = new System.Windows.Forms.DataGridView();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.ucActualUseDashboard1 = new RPMS.Views.Dashboard.ucActualUseDashboard();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgBarangays)).BeginInit();
            this.SuspendLayout();
            // 
            // ucRptCards1
            // 
            this.ucRptCards1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucRptCards1.Location = new System.Drawing.Point(0, 0);
            this.ucRptCards1.Name = "ucRptCards1";
            this.ucRptCards1.Size = new System.Drawing.Size(844, 141);
            this.ucRptCards1.TabIndex = 0;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 141);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.groupBox1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.ucActualUseDashboard1);
            this.splitContainer1.Size = new System.Drawing.Size(844, 334);
            this.splitContainer1.SplitterDistance = 460;
            this.splitContainer1.TabIndex = 1;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.panel1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(460, 334);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "BARANGAY";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.dgBarangays);
            this.panel1.Controls.Add(this.progressBar1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.panel1.Location = new System.Drawing.Point(3, 19);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(454, 312);
            this.panel1.TabIndex = 0;
            // 
            // dgBarangays
            // 
            this.dgBarangays.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgBarangays.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgBarangays.Location = new System.Drawing.Point(0, 5);
            this.dgBarangays.Name = "dgBarangays";
            this.dgBarangays.RowTemplate.Height = 25;
            this.dgBarangays.ShowCellToolTips = false;
            this.dgBarangays.Size = new System.Drawing.Size(454, 307);
            this.dgBarangays.TabIndex = 0;
            // 
            // progressBar1
            // 
            this.progressBar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.progressBar1.Location = new System.Drawing.Point(0, 0);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(454, 5);
            this.progressBar1.TabIndex = 1;
            // 
            // ucActualUseDashboard1
            // 
            this.ucActualUseDashboard1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucActualUseDashboard1.Location = new System.Drawing.Point(0, 0);
            this.ucActualUseDashboard1.Name = "ucActualUseDashboard1";
            this.ucActualUseDashboard1.Size = new System.Drawing.Size(380, 334);
            this.ucActualUseDashboard1.TabIndex = 0;
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker1_ProgressChanged);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // ucDashboard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.ucRptCards1);
            this.Name = "ucDashboard";
            this.Size = new System.Drawing.Size(844, 475);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgBarangays)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private RPMS.Views.Dashboard.ucRptCards ucRptCards1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridView dgBarangays;
        private System.Windows.Forms.ProgressBar progressBar1;
        private RPMS.Views.Dashboard.ucActualUseDashboard ucActualUseDashboard1;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
    }
}
