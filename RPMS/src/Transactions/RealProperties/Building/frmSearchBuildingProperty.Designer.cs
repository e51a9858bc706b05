namespace RPMS.Views.Transactions.RealProperties.Building
{
    partial class frmSearchBuildingProperty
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
            dgBuildingProperties = new System.Windows.Forms.DataGridView();
            flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            btnCancel = new System.Windows.Forms.Button();
            panelSearch = new System.Windows.Forms.Panel();
            label1 = new System.Windows.Forms.Label();
            txtSearch = new System.Windows.Forms.TextBox();
            btnSearch = new System.Windows.Forms.Button();
            cmbRowFilter = new System.Windows.Forms.ComboBox();
            panel1 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)dgBuildingProperties).BeginInit();
            flowLayoutPanel1.SuspendLayout();
            panelSearch.SuspendLayout();
            panel1.SuspendLayout();
            SuspendLayout();
            // 
            // btnSelect
            // 
            btnSelect.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnSelect.Location = new System.Drawing.Point(674, 3);
            btnSelect.Name = "btnSelect";
            btnSelect.Size = new System.Drawing.Size(100, 23);
            btnSelect.TabIndex = 5;
            btnSelect.Text = "Select";
            btnSelect.UseVisualStyleBackColor = true;
            btnSelect.Click += btnSelect_Click;
            // 
            // dgBuildingProperties
            // 
            dgBuildingProperties.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgBuildingProperties.Dock = System.Windows.Forms.DockStyle.Fill;
            dgBuildingProperties.Location = new System.Drawing.Point(4, 4);
            dgBuildingProperties.Name = "dgBuildingProperties";
            dgBuildingProperties.RowTemplate.Height = 25;
            dgBuildingProperties.Size = new System.Drawing.Size(875, 387);
            dgBuildingProperties.TabIndex = 4;
            dgBuildingProperties.CellMouseDoubleClick += dgBuildingProperties_CellMouseDoubleClick;
            dgBuildingProperties.SelectionChanged += dgBuildingProperties_SelectionChanged;
            // 
            // flowLayoutPanel1
            // 
            flowLayoutPanel1.Controls.Add(btnCancel);
            flowLayoutPanel1.Controls.Add(btnSelect);
            flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            flowLayoutPanel1.Location = new System.Drawing.Point(0, 431);
            flowLayoutPanel1.Name = "flowLayoutPanel1";
            flowLayoutPanel1.Size = new System.Drawing.Size(883, 29);
            flowLayoutPanel1.TabIndex = 8;
            // 
            // btnCancel
            // 
            btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnCancel.Location = new System.Drawing.Point(780, 3);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(100, 23);
            btnCancel.TabIndex = 5;
            btnCancel.Text = "Cancel";
            btnCancel.UseVisualStyleBackColor = true;
            // 
            // panelSearch
            // 
            panelSearch.Controls.Add(label1);
            panelSearch.Controls.Add(txtSearch);
            panelSearch.Controls.Add(btnSearch);
            panelSearch.Controls.Add(cmbRowFilter);
            panelSearch.Dock = System.Windows.Forms.DockStyle.Top;
            panelSearch.Location = new System.Drawing.Point(0, 0);
            panelSearch.Name = "panelSearch";
            panelSearch.Size = new System.Drawing.Size(883, 36);
            panelSearch.TabIndex = 9;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(8, 11);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(42, 15);
            label1.TabIndex = 0;
            label1.Text = "Search";
            // 
            // txtSearch
            // 
            txtSearch.Location = new System.Drawing.Point(60, 7);
            txtSearch.Name = "txtSearch";
            txtSearch.Size = new System.Drawing.Size(370, 23);
            txtSearch.TabIndex = 1;
            // 
            // btnSearch
            // 
            btnSearch.Location = new System.Drawing.Point(436, 6);
            btnSearch.Name = "btnSearch";
            btnSearch.Size = new System.Drawing.Size(75, 25);
            btnSearch.TabIndex = 2;
            btnSearch.Text = "Search";
            btnSearch.UseVisualStyleBackColor = true;
            btnSearch.Click += btnSearch_Click;
            // 
            // cmbRowFilter
            // 
            cmbRowFilter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbRowFilter.Location = new System.Drawing.Point(517, 7);
            cmbRowFilter.Name = "cmbRowFilter";
            cmbRowFilter.Size = new System.Drawing.Size(140, 23);
            cmbRowFilter.TabIndex = 3;
            // 
            // panel1
            // 
            panel1.Controls.Add(dgBuildingProperties);
            panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            panel1.Location = new System.Drawing.Point(0, 36);
            panel1.Name = "panel1";
            panel1.Padding = new System.Windows.Forms.Padding(4);
            panel1.Size = new System.Drawing.Size(883, 395);
            panel1.TabIndex = 10;
            // 
            // frmSearchBuildingProperty
            // 
            AcceptButton = btnSearch;
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            CancelButton = btnCancel;
            ClientSize = new System.Drawing.Size(883, 460);
            Controls.Add(panel1);
            Controls.Add(panelSearch);
            Controls.Add(flowLayoutPanel1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmSearchBuildingProperty";
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Search Building Property";
            Load += frmSearchBuildingProperty_Load;
            ((System.ComponentModel.ISupportInitialize)dgBuildingProperties).EndInit();
            flowLayoutPanel1.ResumeLayout(false);
            panelSearch.ResumeLayout(false);
            panelSearch.PerformLayout();
            panel1.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
        private System.Windows.Forms.Button btnSelect;
        private System.Windows.Forms.DataGridView dgBuildingProperties;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Panel panelSearch;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtSearch;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.ComboBox cmbRowFilter;
        private System.Windows.Forms.Panel panel1;
    }
}
