namespace RPMS.Views.Transactions.TransferOfOwnership
{
    partial class frmTransferOfPropertyOwnership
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

        private void InitializeComponent()
        {
            groupBox1 = new GroupBox();
            panel2 = new Panel();
            txtNewOwnerName = new TextBox();
            btnNewOwnerSearch = new Button();
            txtNewOwnerAddress = new TextBox();
            txtNewOwnerContact = new TextBox();
            txtNewOwnerTIN = new TextBox();
            label10 = new Label();
            label9 = new Label();
            label13 = new Label();
            label12 = new Label();
            groupBoxOwner = new GroupBox();
            panel1 = new Panel();
            txtCompleteARPNo = new TextBox();
            txtBarangay = new TextBox();
            txtAreaSQM = new TextBox();
            txtAssessedValue = new TextBox();
            txtOwnerName = new TextBox();
            txtOwnerAddress = new TextBox();
            txtOwnerContact = new TextBox();
            txtOwnerTIN = new TextBox();
            label26 = new Label();
            label25 = new Label();
            label16 = new Label();
            label11 = new Label();
            label1 = new Label();
            label5 = new Label();
            label3 = new Label();
            label4 = new Label();
            toolStrip1 = new ToolStrip();
            btnSave = new ToolStripButton();
            btnCancel = new ToolStripButton();
            groupBox1.SuspendLayout();
            panel2.SuspendLayout();
            groupBoxOwner.SuspendLayout();
            panel1.SuspendLayout();
            toolStrip1.SuspendLayout();
            SuspendLayout();
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(panel2);
            groupBox1.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            groupBox1.Location = new Point(377, 43);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(366, 183);
            groupBox1.TabIndex = 71;
            groupBox1.TabStop = false;
            groupBox1.Text = "New Property Owner";
            // 
            // panel2
            // 
            panel2.Controls.Add(txtNewOwnerName);
            panel2.Controls.Add(btnNewOwnerSearch);
            panel2.Controls.Add(txtNewOwnerAddress);
            panel2.Controls.Add(txtNewOwnerContact);
            panel2.Controls.Add(txtNewOwnerTIN);
            panel2.Controls.Add(label10);
            panel2.Controls.Add(label9);
            panel2.Controls.Add(label13);
            panel2.Controls.Add(label12);
            panel2.Dock = DockStyle.Fill;
            panel2.Font = new Font("Segoe UI", 9F);
            panel2.Location = new Point(3, 19);
            panel2.Name = "panel2";
            panel2.Size = new Size(360, 161);
            panel2.TabIndex = 0;
            // 
            // txtNewOwnerName
            // 
            txtNewOwnerName.Location = new Point(89, 11);
            txtNewOwnerName.Name = "txtNewOwnerName";
            txtNewOwnerName.ReadOnly = true;
            txtNewOwnerName.Size = new Size(233, 23);
            txtNewOwnerName.TabIndex = 0;
            txtNewOwnerName.TabStop = false;
            // 
            // btnNewOwnerSearch
            // 
            btnNewOwnerSearch.Image = RPMS.Properties.Resources.find14;
            btnNewOwnerSearch.Location = new Point(328, 11);
            btnNewOwnerSearch.Name = "btnNewOwnerSearch";
            btnNewOwnerSearch.Size = new Size(23, 23);
            btnNewOwnerSearch.TabIndex = 0;
            btnNewOwnerSearch.UseVisualStyleBackColor = true;
            btnNewOwnerSearch.Click += btnNewOwnerSearch_Click;
            // 
            // txtNewOwnerAddress
            // 
            txtNewOwnerAddress.Location = new Point(89, 40);
            txtNewOwnerAddress.Multiline = true;
            txtNewOwnerAddress.Name = "txtNewOwnerAddress";
            txtNewOwnerAddress.ReadOnly = true;
            txtNewOwnerAddress.Size = new Size(233, 51);
            txtNewOwnerAddress.TabIndex = 10;
            txtNewOwnerAddress.TabStop = false;
            // 
            // txtNewOwnerContact
            // 
            txtNewOwnerContact.Location = new Point(89, 97);
            txtNewOwnerContact.Name = "txtNewOwnerContact";
            txtNewOwnerContact.ReadOnly = true;
            txtNewOwnerContact.Size = new Size(233, 23);
            txtNewOwnerContact.TabIndex = 11;
            txtNewOwnerContact.TabStop = false;
            // 
            // txtNewOwnerTIN
            // 
            txtNewOwnerTIN.Location = new Point(89, 126);
            txtNewOwnerTIN.Name = "txtNewOwnerTIN";
            txtNewOwnerTIN.ReadOnly = true;
            txtNewOwnerTIN.Size = new Size(233, 23);
            txtNewOwnerTIN.TabIndex = 12;
            txtNewOwnerTIN.TabStop = false;
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Location = new Point(11, 129);
            label10.Name = "label10";
            label10.Size = new Size(25, 15);
            label10.TabIndex = 61;
            label10.Text = "TIN";
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new Point(11, 14);
            label9.Name = "label9";
            label9.Size = new Size(42, 15);
            label9.TabIndex = 57;
            label9.Text = "Owner";
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Location = new Point(11, 100);
            label13.Name = "label13";
            label13.Size = new Size(71, 15);
            label13.TabIndex = 63;
            label13.Text = "Contact No.";
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Location = new Point(11, 43);
            label12.Name = "label12";
            label12.Size = new Size(49, 15);
            label12.TabIndex = 59;
            label12.Text = "Address";
            // 
            // groupBoxOwner
            // 
            groupBoxOwner.Controls.Add(panel1);
            groupBoxOwner.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            groupBoxOwner.Location = new Point(12, 43);
            groupBoxOwner.Name = "groupBoxOwner";
            groupBoxOwner.Size = new Size(359, 313);
            groupBoxOwner.TabIndex = 70;
            groupBoxOwner.TabStop = false;
            groupBoxOwner.Text = "Property and Owner";
            // 
            // panel1
            // 
            panel1.Controls.Add(txtCompleteARPNo);
            panel1.Controls.Add(txtBarangay);
            panel1.Controls.Add(txtAreaSQM);
            panel1.Controls.Add(txtAssessedValue);
            panel1.Controls.Add(txtOwnerName);
            panel1.Controls.Add(txtOwnerAddress);
            panel1.Controls.Add(txtOwnerContact);
            panel1.Controls.Add(txtOwnerTIN);
            panel1.Controls.Add(label26);
            panel1.Controls.Add(label25);
            panel1.Controls.Add(label16);
            panel1.Controls.Add(label11);
            panel1.Controls.Add(label1);
            panel1.Controls.Add(label5);
            panel1.Controls.Add(label3);
            panel1.Controls.Add(label4);
            panel1.Dock = DockStyle.Fill;
            panel1.Font = new Font("Segoe UI", 9F);
            panel1.Location = new Point(3, 19);
            panel1.Name = "panel1";
            panel1.Size = new Size(353, 291);
            panel1.TabIndex = 0;
            // 
            // txtCompleteARPNo
            // 
            txtCompleteARPNo.Location = new Point(114, 15);
            txtCompleteARPNo.Name = "txtCompleteARPNo";
            txtCompleteARPNo.ReadOnly = true;
            txtCompleteARPNo.Size = new Size(233, 23);
            txtCompleteARPNo.TabIndex = 0;
            txtCompleteARPNo.TabStop = false;
            // 
            // txtBarangay
            // 
            txtBarangay.Location = new Point(114, 44);
            txtBarangay.Name = "txtBarangay";
            txtBarangay.ReadOnly = true;
            txtBarangay.Size = new Size(233, 23);
            txtBarangay.TabIndex = 1;
            txtBarangay.TabStop = false;
            // 
            // txtAreaSQM
            // 
            txtAreaSQM.Location = new Point(114, 73);
            txtAreaSQM.Name = "txtAreaSQM";
            txtAreaSQM.ReadOnly = true;
            txtAreaSQM.Size = new Size(233, 23);
            txtAreaSQM.TabIndex = 2;
            txtAreaSQM.TabStop = false;
            // 
            // txtAssessedValue
            // 
            txtAssessedValue.Location = new Point(114, 102);
            txtAssessedValue.Name = "txtAssessedValue";
            txtAssessedValue.ReadOnly = true;
            txtAssessedValue.Size = new Size(233, 23);
            txtAssessedValue.TabIndex = 3;
            txtAssessedValue.TabStop = false;
            // 
            // txtOwnerName
            // 
            txtOwnerName.Location = new Point(114, 131);
            txtOwnerName.Name = "txtOwnerName";
            txtOwnerName.ReadOnly = true;
            txtOwnerName.Size = new Size(233, 23);
            txtOwnerName.TabIndex = 4;
            txtOwnerName.TabStop = false;
            // 
            // txtOwnerAddress
            // 
            txtOwnerAddress.Location = new Point(114, 160);
            txtOwnerAddress.Multiline = true;
            txtOwnerAddress.Name = "txtOwnerAddress";
            txtOwnerAddress.ReadOnly = true;
            txtOwnerAddress.Size = new Size(233, 44);
            txtOwnerAddress.TabIndex = 5;
            txtOwnerAddress.TabStop = false;
            // 
            // txtOwnerContact
            // 
            txtOwnerContact.Location = new Point(114, 210);
            txtOwnerContact.Name = "txtOwnerContact";
            txtOwnerContact.ReadOnly = true;
            txtOwnerContact.Size = new Size(233, 23);
            txtOwnerContact.TabIndex = 6;
            txtOwnerContact.TabStop = false;
            // 
            // txtOwnerTIN
            // 
            txtOwnerTIN.Location = new Point(114, 239);
            txtOwnerTIN.Name = "txtOwnerTIN";
            txtOwnerTIN.ReadOnly = true;
            txtOwnerTIN.Size = new Size(233, 23);
            txtOwnerTIN.TabIndex = 7;
            txtOwnerTIN.TabStop = false;
            // 
            // label26
            // 
            label26.AutoSize = true;
            label26.Location = new Point(12, 105);
            label26.Name = "label26";
            label26.Size = new Size(85, 15);
            label26.TabIndex = 73;
            label26.Text = "Assessed Value";
            // 
            // label25
            // 
            label25.AutoSize = true;
            label25.Location = new Point(12, 76);
            label25.Name = "label25";
            label25.Size = new Size(65, 15);
            label25.TabIndex = 71;
            label25.Text = "Area (sqm)";
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.Location = new Point(12, 48);
            label16.Name = "label16";
            label16.Size = new Size(98, 15);
            label16.TabIndex = 69;
            label16.Text = "Barangay/District";
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Location = new Point(12, 18);
            label11.Name = "label11";
            label11.Size = new Size(51, 15);
            label11.TabIndex = 66;
            label11.Text = "ARP No.";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(12, 134);
            label1.Name = "label1";
            label1.Size = new Size(42, 15);
            label1.TabIndex = 57;
            label1.Text = "Owner";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new Point(12, 242);
            label5.Name = "label5";
            label5.Size = new Size(25, 15);
            label5.TabIndex = 61;
            label5.Text = "TIN";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(12, 163);
            label3.Name = "label3";
            label3.Size = new Size(49, 15);
            label3.TabIndex = 59;
            label3.Text = "Address";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new Point(12, 213);
            label4.Name = "label4";
            label4.Size = new Size(71, 15);
            label4.TabIndex = 63;
            label4.Text = "Contact No.";
            // 
            // toolStrip1
            // 
            toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            toolStrip1.ImageScalingSize = new Size(20, 20);
            toolStrip1.Items.AddRange(new ToolStripItem[] { btnSave, btnCancel });
            toolStrip1.Location = new Point(0, 0);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.Padding = new Padding(4);
            toolStrip1.Size = new Size(753, 39);
            toolStrip1.TabIndex = 13;
            toolStrip1.Text = "toolStrip1";
            // 
            // btnSave
            // 
            btnSave.Enabled = false;
            btnSave.Image = RPMS.Properties.Resources.save24;
            btnSave.ImageScaling = ToolStripItemImageScaling.None;
            btnSave.ImageTransparentColor = Color.Magenta;
            btnSave.Name = "btnSave";
            btnSave.Size = new Size(124, 28);
            btnSave.Text = "&Transfer Property";
            btnSave.Click += btnSave_Click;
            // 
            // btnCancel
            // 
            btnCancel.Image = RPMS.Properties.Resources.cancel24;
            btnCancel.ImageScaling = ToolStripItemImageScaling.None;
            btnCancel.ImageTransparentColor = Color.Magenta;
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(71, 28);
            btnCancel.Text = "&Cancel";
            btnCancel.Click += btnCancel_Click;
            // 
            // frmTransferOfPropertyOwnership
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(753, 364);
            Controls.Add(toolStrip1);
            Controls.Add(groupBox1);
            Controls.Add(groupBoxOwner);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmTransferOfPropertyOwnership";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Transfer of Property Ownership";
            groupBox1.ResumeLayout(false);
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            groupBoxOwner.ResumeLayout(false);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        private GroupBox groupBox1;
        private Panel panel2;
        internal Button btnNewOwnerSearch;
        internal TextBox txtNewOwnerTIN;
        private Label label9;
        internal TextBox txtNewOwnerName;
        private Label label10;
        private Label label12;
        internal TextBox txtNewOwnerContact;
        internal TextBox txtNewOwnerAddress;
        private Label label13;
        internal GroupBox groupBoxOwner;
        internal Panel panel1;
        internal TextBox txtBarangay;
        private Label label26;
        private Label label25;
        private Label label16;
        private Label label11;
        internal TextBox txtOwnerTIN;
        private Label label1;
        internal TextBox txtOwnerName;
        private Label label5;
        private Label label3;
        internal TextBox txtOwnerContact;
        internal TextBox txtOwnerAddress;
        private Label label4;
        internal TextBox txtCompleteARPNo;
        internal TextBox txtAssessedValue;
        internal TextBox txtAreaSQM;
        protected ToolStrip toolStrip1;
        private ToolStripButton btnSave;
        private ToolStripButton btnCancel;
    }
}
