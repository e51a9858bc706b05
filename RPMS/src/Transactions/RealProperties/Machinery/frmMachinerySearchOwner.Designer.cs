namespace RPMS.Views.Transactions.RealProperties.Machinery
{
    partial class frmMachinerySearchOwner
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
            btnSearch = new System.Windows.Forms.Button();
            label1 = new System.Windows.Forms.Label();
            btnOK = new System.Windows.Forms.Button();
            dgOwner = new System.Windows.Forms.DataGridView();
            txtSearch = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)dgOwner).BeginInit();
            SuspendLayout();
            // 
            // btnSearch
            // 
            btnSearch.Location = new System.Drawing.Point(462, 12);
            btnSearch.Name = "btnSearch";
            btnSearch.Size = new System.Drawing.Size(75, 23);
            btnSearch.TabIndex = 16;
            btnSearch.Text = "Search";
            btnSearch.UseVisualStyleBackColor = true;
            btnSearch.Click += btnSearch_Click;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(13, 15);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(67, 15);
            label1.TabIndex = 15;
            label1.Text = "Enter name";
            // 
            // btnOK
            // 
            btnOK.Image = RPMS.Properties.Resources.symbol_ok14;
            btnOK.Location = new System.Drawing.Point(863, 441);
            btnOK.Name = "btnOK";
            btnOK.Size = new System.Drawing.Size(75, 23);
            btnOK.TabIndex = 14;
            btnOK.Text = "OK";
            btnOK.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnOK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            btnOK.UseVisualStyleBackColor = true;
            btnOK.Click += btnOK_Click;
            // 
            // dgOwner
            // 
            dgOwner.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgOwner.Location = new System.Drawing.Point(12, 41);
            dgOwner.Name = "dgOwner";
            dgOwner.RowTemplate.Height = 25;
            dgOwner.Size = new System.Drawing.Size(926, 395);
            dgOwner.TabIndex = 13;
            dgOwner.CellMouseDoubleClick += dgOwner_CellMouseDoubleClick;
            dgOwner.SelectionChanged += dgOwner_SelectionChanged;
            // 
            // txtSearch
            // 
            txtSearch.Location = new System.Drawing.Point(86, 12);
            txtSearch.Name = "txtSearch";
            txtSearch.Size = new System.Drawing.Size(370, 23);
            txtSearch.TabIndex = 12;
            // 
            // frmMachinerySearchOwner
            // 
            AcceptButton = btnSearch;
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            ClientSize = new System.Drawing.Size(951, 469);
            Controls.Add(btnSearch);
            Controls.Add(label1);
            Controls.Add(btnOK);
            Controls.Add(dgOwner);
            Controls.Add(txtSearch);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmMachinerySearchOwner";
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Search Owner";
            ((System.ComponentModel.ISupportInitialize)dgOwner).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.DataGridView dgOwner;
        private System.Windows.Forms.TextBox txtSearch;
    }
}
