namespace RPMS.Views.Reports
{
    partial class ucTDAndFAAS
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.progressBarTaxDec = new System.Windows.Forms.ProgressBar();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.panelReportContainer = new System.Windows.Forms.Panel();
            this.progressBarFaas = new System.Windows.Forms.ProgressBar();
            this.bgwFaas = new System.ComponentModel.BackgroundWorker();
            this.bgwTaxDec = new System.ComponentModel.BackgroundWorker();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Multiline = true;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(917, 527);
            this.tabControl1.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.panel2);
            this.tabPage1.Controls.Add(this.progressBarTaxDec);
            this.tabPage1.Location = new System.Drawing.Point(4, 24);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(909, 499);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Tax Declaration";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 5);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(3);
            this.panel2.Size = new System.Drawing.Size(909, 494);
            this.panel2.TabIndex = 5;
            // 
            // progressBarTaxDec
            // 
            this.progressBarTaxDec.Dock = System.Windows.Forms.DockStyle.Top;
            this.progressBarTaxDec.Location = new System.Drawing.Point(0, 0);
            this.progressBarTaxDec.Name = "progressBarTaxDec";
            this.progressBarTaxDec.Size = new System.Drawing.Size(909, 5);
            this.progressBarTaxDec.TabIndex = 4;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.panelReportContainer);
            this.tabPage2.Controls.Add(this.progressBarFaas);
            this.tabPage2.Location = new System.Drawing.Point(4, 24);
            this.tabPage2.Margin = new System.Windows.Forms.Padding(0);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(909, 499);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "FAAS";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // panelReportContainer
            // 
            this.panelReportContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelReportContainer.Location = new System.Drawing.Point(0, 5);
            this.panelReportContainer.Name = "panelReportContainer";
            this.panelReportContainer.Padding = new System.Windows.Forms.Padding(3);
            this.panelReportContainer.Size = new System.Drawing.Size(909, 494);
            this.panelReportContainer.TabIndex = 1;
            // 
            // progressBarFaas
            // 
            this.progressBarFaas.Dock = System.Windows.Forms.DockStyle.Top;
            this.progressBarFaas.Location = new System.Drawing.Point(0, 0);
            this.progressBarFaas.Name = "progressBarFaas";
            this.progressBarFaas.Size = new System.Drawing.Size(909, 5);
            this.progressBarFaas.TabIndex = 4;
            // 
            // bgwFaas
            // 
            this.bgwFaas.WorkerReportsProgress = true;
            this.bgwFaas.WorkerSupportsCancellation = true;
            this.bgwFaas.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwFaas_DoWork);
            this.bgwFaas.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgwFaas_ProgressChanged);
            this.bgwFaas.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwFaas_RunWorkerCompleted);
            // 
            // bgwTaxDec
            // 
            this.bgwTaxDec.WorkerReportsProgress = true;
            this.bgwTaxDec.WorkerSupportsCancellation = true;
            this.bgwTaxDec.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwTaxDec_DoWork);
            this.bgwTaxDec.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgwTaxDec_ProgressChanged);
            this.bgwTaxDec.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwTaxDec_RunWorkerCompleted);
            // 
            // ucTDAndFAAS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControl1);
            this.Name = "UcTDAndFAAS";
            this.Size = new System.Drawing.Size(917, 527);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Panel panelReportContainer;
        private System.ComponentModel.BackgroundWorker bgwFaas;
        private System.Windows.Forms.ProgressBar progressBarTaxDec;
        private System.Windows.Forms.ProgressBar progressBarFaas;
        private System.Windows.Forms.Panel panel2;
        private System.ComponentModel.BackgroundWorker bgwTaxDec;
    }
}
