namespace RPMS.Views.Transactions.RealProperties.Machinery
{
    partial class frmMachSearchBldgPrprty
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

        private void InitializeComponent()
        {
            btnSelect = new System.Windows.Forms.Button();
            dgBuildingOwner = new System.Windows.Forms.DataGridView();
            flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            btnCancel = new System.Windows.Forms.Button();
            toolStrip1 = new System.Windows.Forms.ToolStrip();
            tlStrpBtnSearch = new System.Windows.Forms.ToolStripButton();
            tlStrpTxtSearch = new System.Windows.Forms.ToolStripTextBox();
            tlStrpCmbxRowFilter = new System.Windows.Forms.ToolStripComboBox();
            panel1 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)dgBuildingOwner).BeginInit();
            flowLayoutPanel1.SuspendLayout();
            toolStrip1.SuspendLayout();
            panel1.SuspendLayout();
            SuspendLayout();
            // 
            // btnSelect
            // 
            btnSelect.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnSelect.Location = new System.Drawing.Point(474, 3);
            btnSelect.Name = "btnSelect";
            btnSelect.Size = new System.Drawing.Size(100, 23);
            btnSelect.TabIndex = 5;
            btnSelect.Text = "Select";
            btnSelect.UseVisualStyleBackColor = true;
            btnSelect.Click += btnLandOwnerOK_Click;
            // 
            // dgBuildingOwner
            // 
            dgBuildingOwner.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgBuildingOwner.Dock = System.Windows.Forms.DockStyle.Fill;
            dgBuildingOwner.Location = new System.Drawing.Point(4, 4);
            dgBuildingOwner.Name = "dgBuildingOwner";
            dgBuildingOwner.RowTemplate.Height = 25;
            dgBuildingOwner.Size = new System.Drawing.Size(675, 312);
            dgBuildingOwner.TabIndex = 4;
            dgBuildingOwner.CellMouseDoubleClick += dgBuildingOwner_CellMouseDoubleClick;
            dgBuildingOwner.RowHeaderMouseDoubleClick += dgBuildingOwner_RowHeaderMouseDoubleClick;
            dgBuildingOwner.SelectionChanged += dgLandOwner_SelectionChanged;
            // 
            // flowLayoutPanel1
            // 
            flowLayoutPanel1.Controls.Add(btnCancel);
            flowLayoutPanel1.Controls.Add(btnSelect);
            flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            flowLayoutPanel1.Location = new System.Drawing.Point(0, 351);
            flowLayoutPanel1.Name = "flowLayoutPanel1";
            flowLayoutPanel1.Size = new System.Drawing.Size(683, 29);
            flowLayoutPanel1.TabIndex = 8;
            // 
            // btnCancel
            // 
            btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnCancel.Location = new System.Drawing.Point(580, 3);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(100, 23);
            btnCancel.TabIndex = 5;
            btnCancel.Text = "Cancel";
            btnCancel.UseVisualStyleBackColor = true;
            // 
            // toolStrip1
            // 
            toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { tlStrpBtnSearch, tlStrpTxtSearch, tlStrpCmbxRowFilter });
            toolStrip1.Location = new System.Drawing.Point(0, 0);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.Padding = new System.Windows.Forms.Padding(4);
            toolStrip1.Size = new System.Drawing.Size(683, 31);
            toolStrip1.TabIndex = 9;
            toolStrip1.Text = "toolStrip1";
            // 
            // tlStrpBtnSearch
            // 
            tlStrpBtnSearch.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            tlStrpBtnSearch.Image = RPMS.Properties.Resources.find_20px;
            tlStrpBtnSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            tlStrpBtnSearch.Name = "tlStrpBtnSearch";
            tlStrpBtnSearch.Size = new System.Drawing.Size(62, 20);
            tlStrpBtnSearch.Text = "Search";
            tlStrpBtnSearch.Click += btnLandOwnerSearch_Click;
            // 
            // tlStrpTxtSearch
            // 
            tlStrpTxtSearch.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            tlStrpTxtSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            tlStrpTxtSearch.Name = "tlStrpTxtSearch";
            tlStrpTxtSearch.Size = new System.Drawing.Size(200, 23);
            // 
            // tlStrpCmbxRowFilter
            // 
            tlStrpCmbxRowFilter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            tlStrpCmbxRowFilter.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            tlStrpCmbxRowFilter.Items.AddRange(new object[] { "Limit to 10 rows", "Limit to 50 rows", "Limit to 100 rows" });
            tlStrpCmbxRowFilter.Name = "tlStrpCmbxRowFilter";
            tlStrpCmbxRowFilter.Size = new System.Drawing.Size(121, 23);
            // 
            // panel1
            // 
            panel1.Controls.Add(dgBuildingOwner);
            panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            panel1.Location = new System.Drawing.Point(0, 31);
            panel1.Name = "panel1";
            panel1.Padding = new System.Windows.Forms.Padding(4);
            panel1.Size = new System.Drawing.Size(683, 320);
            panel1.TabIndex = 10;
            // 
            // frmMachSearchBldgPrprty
            // 
            AcceptButton = btnSelect;
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            CancelButton = btnCancel;
            ClientSize = new System.Drawing.Size(683, 380);
            Controls.Add(panel1);
            Controls.Add(toolStrip1);
            Controls.Add(flowLayoutPanel1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmMachSearchBldgPrprty";
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Search Building Property";
            Load += frmMachineryBuildingOwner_Load;
            ((System.ComponentModel.ISupportInitialize)dgBuildingOwner).EndInit();
            flowLayoutPanel1.ResumeLayout(false);
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            panel1.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
        private System.Windows.Forms.Button btnSelect;
        private System.Windows.Forms.DataGridView dgBuildingOwner;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tlStrpBtnSearch;
        private System.Windows.Forms.ToolStripTextBox tlStrpTxtSearch;
        private System.Windows.Forms.ToolStripComboBox tlStrpCmbxRowFilter;
        private System.Windows.Forms.Panel panel1;
    }
}
