namespace RPMS.Views.Transactions.Consolidation
{
    partial class frmConsolidation
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btnSave;
        internal System.Windows.Forms.DataGridView dgConsolidateProperties;
        internal System.Windows.Forms.TextBox txtLandAppraisalTotalMV;
        private System.Windows.Forms.Label label38;
        internal System.Windows.Forms.TextBox txtTotalArea;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnRemove;
        internal System.Windows.Forms.TextBox txtOwner;
        private System.Windows.Forms.Label label1;
        internal System.Windows.Forms.Button btnOwnerSearch;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Panel panel1;
        internal System.Windows.Forms.TextBox txtAddress;
        private System.Windows.Forms.Label label2;
        internal System.Windows.Forms.TextBox txtTIN;
        private System.Windows.Forms.Label label4;
        internal System.Windows.Forms.TextBox txtContactNo;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Panel panel2;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            toolStrip1 = new System.Windows.Forms.ToolStrip();
            btnSave = new System.Windows.Forms.ToolStripButton();
            dgConsolidateProperties = new System.Windows.Forms.DataGridView();
            txtTotalArea = new System.Windows.Forms.TextBox();
            label37 = new System.Windows.Forms.Label();
            btnAdd = new System.Windows.Forms.Button();
            btnRemove = new System.Windows.Forms.Button();
            txtOwner = new System.Windows.Forms.TextBox();
            label1 = new System.Windows.Forms.Label();
            btnOwnerSearch = new System.Windows.Forms.Button();
            groupBox1 = new System.Windows.Forms.GroupBox();
            panel1 = new System.Windows.Forms.Panel();
            txtTIN = new System.Windows.Forms.TextBox();
            label4 = new System.Windows.Forms.Label();
            txtContactNo = new System.Windows.Forms.TextBox();
            label3 = new System.Windows.Forms.Label();
            txtAddress = new System.Windows.Forms.TextBox();
            label2 = new System.Windows.Forms.Label();
            groupBox2 = new System.Windows.Forms.GroupBox();
            panel2 = new System.Windows.Forms.Panel();
            toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgConsolidateProperties).BeginInit();
            groupBox1.SuspendLayout();
            panel1.SuspendLayout();
            groupBox2.SuspendLayout();
            panel2.SuspendLayout();
            SuspendLayout();
            // 
            // toolStrip1
            // 
            toolStrip1.BackColor = System.Drawing.SystemColors.Control;
            toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            toolStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { btnSave });
            toolStrip1.Location = new System.Drawing.Point(0, 0);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.Padding = new System.Windows.Forms.Padding(5, 3, 1, 3);
            toolStrip1.Size = new System.Drawing.Size(867, 37);
            toolStrip1.TabIndex = 75;
            toolStrip1.Text = "toolStrip1";
            // 
            // btnSave
            // 
            btnSave.Image = Properties.Resources.save24;
            btnSave.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            btnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnSave.Margin = new System.Windows.Forms.Padding(2, 1, 2, 2);
            btnSave.Name = "btnSave";
            btnSave.Size = new System.Drawing.Size(154, 28);
            btnSave.Text = "&Consolidate Properties";
            btnSave.Click += new System.EventHandler(btnSave_Click);
            // 
            // dgConsolidateProperties
            // 
            dgConsolidateProperties.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            dgConsolidateProperties.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgConsolidateProperties.Location = new System.Drawing.Point(3, 3);
            dgConsolidateProperties.Name = "dgConsolidateProperties";
            dgConsolidateProperties.RowTemplate.Height = 25;
            dgConsolidateProperties.Size = new System.Drawing.Size(831, 203);
            dgConsolidateProperties.TabIndex = 76;
            dgConsolidateProperties.SelectionChanged += new System.EventHandler(dgConsolidateProperties_SelectionChanged);
            // 
            // txtTotalArea
            // 
            txtTotalArea.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Bottom;
            txtTotalArea.Font = new System.Drawing.Font("Segoe UI", 9F);
            txtTotalArea.Location = new System.Drawing.Point(104, 212);
            txtTotalArea.Name = "txtTotalArea";
            txtTotalArea.ReadOnly = true;
            txtTotalArea.Size = new System.Drawing.Size(110, 23);
            txtTotalArea.TabIndex = 78;
            txtTotalArea.Text = "0.00";
            txtTotalArea.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label37
            // 
            label37.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Bottom;
            label37.AutoSize = true;
            label37.Location = new System.Drawing.Point(5, 215);
            label37.Name = "label37";
            label37.Size = new System.Drawing.Size(93, 15);
            label37.TabIndex = 77;
            label37.Text = "Total Area (sqm)";
            // 
            // btnAdd
            // 
            btnAdd.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            btnAdd.Location = new System.Drawing.Point(680, 212);
            btnAdd.Name = "btnAdd";
            btnAdd.Size = new System.Drawing.Size(75, 23);
            btnAdd.TabIndex = 82;
            btnAdd.Text = "Add";
            btnAdd.UseVisualStyleBackColor = true;
            btnAdd.Click += new System.EventHandler(btnLandAppraisalAdd_Click);
            // 
            // btnRemove
            // 
            btnRemove.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            btnRemove.Location = new System.Drawing.Point(759, 212);
            btnRemove.Name = "btnRemove";
            btnRemove.Size = new System.Drawing.Size(75, 23);
            btnRemove.TabIndex = 81;
            btnRemove.Text = "Remove";
            btnRemove.UseVisualStyleBackColor = true;
            btnRemove.Click += new System.EventHandler(btnRemove_Click);
            // 
            // txtOwner
            // 
            txtOwner.Font = new System.Drawing.Font("Segoe UI", 9F);
            txtOwner.Location = new System.Drawing.Point(95, 5);
            txtOwner.Name = "txtOwner";
            txtOwner.ReadOnly = true;
            txtOwner.Size = new System.Drawing.Size(282, 23);
            txtOwner.TabIndex = 84;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(13, 7);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(42, 15);
            label1.TabIndex = 83;
            label1.Text = "Owner";
            // 
            // btnOwnerSearch
            // 
            btnOwnerSearch.Image = Properties.Resources.find14;
            btnOwnerSearch.Location = new System.Drawing.Point(380, 4);
            btnOwnerSearch.Name = "btnOwnerSearch";
            btnOwnerSearch.Size = new System.Drawing.Size(23, 23);
            btnOwnerSearch.TabIndex = 85;
            btnOwnerSearch.TabStop = false;
            btnOwnerSearch.UseVisualStyleBackColor = true;
            btnOwnerSearch.Click += new System.EventHandler(btnOwnerSearch_Click);
            // 
            // groupBox1
            // 
            groupBox1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            groupBox1.Controls.Add(panel1);
            groupBox1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            groupBox1.Location = new System.Drawing.Point(12, 40);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(843, 91);
            groupBox1.TabIndex = 86;
            groupBox1.TabStop = false;
            groupBox1.Text = "Owner Information";
            // 
            // panel1
            // 
            panel1.Controls.Add(txtTIN);
            panel1.Controls.Add(label4);
            panel1.Controls.Add(txtContactNo);
            panel1.Controls.Add(label3);
            panel1.Controls.Add(txtAddress);
            panel1.Controls.Add(label2);
            panel1.Controls.Add(txtOwner);
            panel1.Controls.Add(btnOwnerSearch);
            panel1.Controls.Add(label1);
            panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            panel1.Font = new System.Drawing.Font("Segoe UI", 9F);
            panel1.Location = new System.Drawing.Point(3, 19);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(837, 69);
            panel1.TabIndex = 0;
            // 
            // txtTIN
            // 
            txtTIN.Font = new System.Drawing.Font("Segoe UI", 9F);
            txtTIN.Location = new System.Drawing.Point(530, 36);
            txtTIN.Name = "txtTIN";
            txtTIN.ReadOnly = true;
            txtTIN.Size = new System.Drawing.Size(282, 23);
            txtTIN.TabIndex = 91;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(451, 39);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(25, 15);
            label4.TabIndex = 90;
            label4.Text = "TIN";
            // 
            // txtContactNo
            // 
            txtContactNo.Font = new System.Drawing.Font("Segoe UI", 9F);
            txtContactNo.Location = new System.Drawing.Point(95, 34);
            txtContactNo.Name = "txtContactNo";
            txtContactNo.ReadOnly = true;
            txtContactNo.Size = new System.Drawing.Size(282, 23);
            txtContactNo.TabIndex = 89;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(13, 36);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(71, 15);
            label3.TabIndex = 88;
            label3.Text = "Contact No.";
            // 
            // txtAddress
            // 
            txtAddress.Font = new System.Drawing.Font("Segoe UI", 9F);
            txtAddress.Location = new System.Drawing.Point(530, 5);
            txtAddress.Name = "txtAddress";
            txtAddress.ReadOnly = true;
            txtAddress.Size = new System.Drawing.Size(282, 23);
            txtAddress.TabIndex = 87;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(451, 8);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(49, 15);
            label2.TabIndex = 86;
            label2.Text = "Address";
            // 
            // groupBox2
            // 
            groupBox2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            groupBox2.Controls.Add(panel2);
            groupBox2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            groupBox2.Location = new System.Drawing.Point(12, 137);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new System.Drawing.Size(843, 260);
            groupBox2.TabIndex = 87;
            groupBox2.TabStop = false;
            groupBox2.Text = "Land Properties";
            // 
            // panel2
            // 
            panel2.Controls.Add(dgConsolidateProperties);
            panel2.Controls.Add(txtTotalArea);
            panel2.Controls.Add(btnAdd);
            panel2.Controls.Add(label37);
            panel2.Controls.Add(btnRemove);
            panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            panel2.Font = new System.Drawing.Font("Segoe UI", 9F);
            panel2.Location = new System.Drawing.Point(3, 19);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(837, 238);
            panel2.TabIndex = 0;
            // 
            // frmConsolidation
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(867, 409);
            Controls.Add(groupBox2);
            Controls.Add(groupBox1);
            Controls.Add(toolStrip1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            Name = "frmConsolidation";
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Property Consolidation";
            Load += new System.EventHandler(frmConsolidation_Load);
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dgConsolidateProperties).EndInit();
            groupBox1.ResumeLayout(false);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            groupBox2.ResumeLayout(false);
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
