namespace RPMS.Views.Transactions.Subdivision {
    partial class frmSubdivision {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            toolStrip1 = new ToolStrip();
            btnSave = new ToolStripButton();
            btnApprove = new ToolStripButton();
            btnCancel = new ToolStripButton();
            panel1 = new Panel();
            uc = new RealProperties.Land.UcLand();
            toolStrip1.SuspendLayout();
            panel1.SuspendLayout();
            SuspendLayout();
            // 
            // toolStrip1
            // 
            toolStrip1.BackColor = SystemColors.Control;
            toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            toolStrip1.ImageScalingSize = new Size(20, 20);
            toolStrip1.Items.AddRange(new ToolStripItem[] { btnSave, btnApprove, btnCancel });
            toolStrip1.Location = new Point(0, 0);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.Padding = new Padding(4);
            toolStrip1.Size = new Size(1191, 32);
            toolStrip1.TabIndex = 9;
            toolStrip1.Text = "toolStrip1";
            // 
            // btnSave
            // 
            btnSave.Image = Properties.Resources.save24;
            btnSave.ImageTransparentColor = Color.Magenta;
            btnSave.Margin = new Padding(0);
            btnSave.Name = "btnSave";
            btnSave.Size = new Size(76, 27);
            btnSave.Text = "&Save Lot";
            btnSave.Click += btnSave_Click;
            // 
            // btnApprove
            // 
            btnApprove.Enabled = false;
            btnApprove.Image = Properties.Resources.symbol_ok14;
            btnApprove.ImageTransparentColor = Color.Magenta;
            btnApprove.Margin = new Padding(0);
            btnApprove.Name = "btnApprove";
            btnApprove.Size = new Size(140, 27);
            btnApprove.Text = "&Approve Subdivision";
            btnApprove.Click += btnApprove_Click;
            // 
            // btnCancel
            // 
            btnCancel.Image = Properties.Resources.cancel24;
            btnCancel.ImageTransparentColor = Color.Magenta;
            btnCancel.Margin = new Padding(0);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(67, 27);
            btnCancel.Text = "&Cancel";
            btnCancel.Click += btnCancel_Click;
            // 
            // panel1
            // 
            panel1.Controls.Add(uc);
            panel1.Dock = DockStyle.Fill;
            panel1.Location = new Point(0, 32);
            panel1.Name = "panel1";
            panel1.Padding = new Padding(4);
            panel1.Size = new Size(1191, 577);
            panel1.TabIndex = 10;
            // 
            // uc
            // 
            uc.Dock = DockStyle.Fill;
            uc.Location = new Point(4, 4);
            uc.Name = "uc";
            uc.Size = new Size(1183, 569);
            uc.TabIndex = 11;
            // 
            // frmSubdivision
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoValidate = AutoValidate.EnableAllowFocusChange;
            ClientSize = new Size(1191, 609);
            Controls.Add(panel1);
            Controls.Add(toolStrip1);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmSubdivision";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Transaction > Subdivision";
            FormClosing += frmSubdivision_FormClosing;
            Load += frmSubdivision_Load;
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            panel1.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        protected System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btnSave;
        private System.Windows.Forms.ToolStripButton btnApprove;
        private System.Windows.Forms.ToolStripButton btnCancel;
        private System.Windows.Forms.Panel panel1;
        internal RealProperties.Land.UcLand uc;
    }
}
