namespace RPMS.Views.Manage.SMV.AgriculturaLandMarketValues
{
    partial class frmAgriculturalLandMarketValue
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
            toolTrees = new System.Windows.Forms.ToolStrip();
            btnAdd = new System.Windows.Forms.ToolStripButton();
            btnEdit = new System.Windows.Forms.ToolStripButton();
            btnDelete = new System.Windows.Forms.ToolStripButton();
            txtSeach = new System.Windows.Forms.TextBox();
            mainDataGrid = new System.Windows.Forms.DataGridView();
            toolTrees.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)mainDataGrid).BeginInit();
            SuspendLayout();
            // 
            // toolTrees
            // 
            toolTrees.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            toolTrees.ImageScalingSize = new System.Drawing.Size(20, 20);
            toolTrees.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { btnAdd, btnEdit, btnDelete });
            toolTrees.Location = new System.Drawing.Point(0, 0);
            toolTrees.Name = "toolTrees";
            toolTrees.Size = new System.Drawing.Size(800, 31);
            toolTrees.TabIndex = 9;
            toolTrees.Text = "toolStrip1";
            // 
            // btnAdd
            // 
            btnAdd.Image = Properties.Resources.add24;
            btnAdd.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            btnAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnAdd.Margin = new System.Windows.Forms.Padding(2, 1, 2, 2);
            btnAdd.Name = "btnAdd";
            btnAdd.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            btnAdd.Size = new System.Drawing.Size(57, 28);
            btnAdd.Text = "Add";
            btnAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            // 
            // btnEdit
            // 
            btnEdit.Image = Properties.Resources.edit24;
            btnEdit.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            btnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnEdit.Margin = new System.Windows.Forms.Padding(2, 1, 2, 2);
            btnEdit.Name = "btnEdit";
            btnEdit.Size = new System.Drawing.Size(55, 28);
            btnEdit.Text = "Edit";
            // 
            // btnDelete
            // 
            btnDelete.Image = Properties.Resources.delete24;
            btnDelete.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnDelete.Margin = new System.Windows.Forms.Padding(2, 1, 2, 2);
            btnDelete.Name = "btnDelete";
            btnDelete.Size = new System.Drawing.Size(68, 28);
            btnDelete.Text = "Delete";
            // 
            // txtSeach
            // 
            txtSeach.Location = new System.Drawing.Point(12, 34);
            txtSeach.Name = "txtSeach";
            txtSeach.Size = new System.Drawing.Size(201, 23);
            txtSeach.TabIndex = 14;
            txtSeach.TextChanged += txtSeach_TextChanged;
            // 
            // mainDataGrid
            // 
            mainDataGrid.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            mainDataGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            mainDataGrid.Location = new System.Drawing.Point(12, 62);
            mainDataGrid.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            mainDataGrid.Name = "mainDataGrid";
            mainDataGrid.RowHeadersWidth = 51;
            mainDataGrid.RowTemplate.Height = 29;
            mainDataGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            mainDataGrid.Size = new System.Drawing.Size(776, 377);
            mainDataGrid.TabIndex = 13;
            mainDataGrid.SelectionChanged += mainDataGrid_SelectionChanged;
            // 
            // frmAgriculturalLandMarketValue
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(800, 450);
            Controls.Add(txtSeach);
            Controls.Add(mainDataGrid);
            Controls.Add(toolTrees);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmAgriculturalLandMarketValue";
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Agricultural Land Market Values";
            Load += frmALMV_Load;
            toolTrees.ResumeLayout(false);
            toolTrees.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)mainDataGrid).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
        protected System.Windows.Forms.ToolStrip toolTrees;
        private System.Windows.Forms.ToolStripButton btnAdd;
        private System.Windows.Forms.ToolStripButton btnEdit;
        private System.Windows.Forms.ToolStripButton btnDelete;
        public System.Windows.Forms.TextBox txtSeach;
        private System.Windows.Forms.DataGridView mainDataGrid;
    }
}
