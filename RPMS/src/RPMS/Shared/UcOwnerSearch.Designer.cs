namespace RPMS.Shared
{
    partial class UcOwnerSearch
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            btnSearch = new System.Windows.Forms.Button();
            label1 = new System.Windows.Forms.Label();
            btnOK = new System.Windows.Forms.Button();
            dgOwners = new System.Windows.Forms.DataGridView();
            txtSearch = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)dgOwners).BeginInit();
            SuspendLayout();
            // 
            // btnSearch
            // 
            btnSearch.Location = new System.Drawing.Point(462, 3);
            btnSearch.Name = "btnSearch";
            btnSearch.Size = new System.Drawing.Size(75, 23);
            btnSearch.TabIndex = 2;
            btnSearch.Text = "Search";
            btnSearch.UseVisualStyleBackColor = true;
            btnSearch.Click += btnSearch_Click;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(3, 6);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(67, 15);
            label1.TabIndex = 0;
            label1.Text = "Enter name";
            // 
            // btnOK
            // 
            btnOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            btnOK.Enabled = false;
            btnOK.Image = RPMS.Properties.Resources.symbol_ok14;
            btnOK.Location = new System.Drawing.Point(766, 426);
            btnOK.Name = "btnOK";
            btnOK.Size = new System.Drawing.Size(75, 23);
            btnOK.TabIndex = 4;
            btnOK.Text = "OK";
            btnOK.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnOK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            btnOK.UseVisualStyleBackColor = true;
            btnOK.Click += btnOK_Click;
            // 
            // dgOwners
            // 
            dgOwners.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            dgOwners.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgOwners.Location = new System.Drawing.Point(3, 32);
            dgOwners.Name = "dgOwners";
            dgOwners.RowTemplate.Height = 25;
            dgOwners.Size = new System.Drawing.Size(838, 388);
            dgOwners.TabIndex = 3;
            dgOwners.CellMouseDoubleClick += dgOwners_CellMouseDoubleClick;
            dgOwners.SelectionChanged += dgOwners_SelectionChanged;
            // 
            // txtSearch
            // 
            txtSearch.Location = new System.Drawing.Point(76, 3);
            txtSearch.Name = "txtSearch";
            txtSearch.Size = new System.Drawing.Size(380, 23);
            txtSearch.TabIndex = 1;
            // 
            // UcOwnerSearch
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(btnSearch);
            Controls.Add(label1);
            Controls.Add(btnOK);
            Controls.Add(dgOwners);
            Controls.Add(txtSearch);
            Name = "UcOwnerSearch";
            Size = new System.Drawing.Size(844, 452);
            ((System.ComponentModel.ISupportInitialize)dgOwners).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }

        #endregion

        public System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.DataGridView dgOwners;
        public System.Windows.Forms.TextBox txtSearch;
    }
}
