namespace RPMS.Views.Reports
{
    partial class frmTDandFAAS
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
            ucTDAndFAAS1 = new ucTDAndFAAS();
            SuspendLayout();
            // 
            // ucTDAndFAAS1
            // 
            ucTDAndFAAS1.Dock = DockStyle.Fill;
            ucTDAndFAAS1.Location = new Point(0, 0);
            ucTDAndFAAS1.Name = "ucTDAndFAAS1";
            ucTDAndFAAS1.Size = new Size(984, 561);
            ucTDAndFAAS1.TabIndex = 0;
            // 
            // frmTDandFAAS
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(984, 561);
            Controls.Add(ucTDAndFAAS1);
            MinimizeBox = false;
            MinimumSize = new Size(1000, 600);
            Name = "frmTDandFAAS";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Tax Declaration and FAAS";
            WindowState = FormWindowState.Maximized;
            Load += frmTDandFAAS_Load;
            ResumeLayout(false);
        }
        #endregion

        private ucTDAndFAAS ucTDAndFAAS1;
    }
}
