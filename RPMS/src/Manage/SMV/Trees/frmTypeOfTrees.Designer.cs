namespace RPMS.Views.Manage.SMV.Trees
{
    partial class frmTypeOfTrees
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
            toolTrees = new ToolStrip();
            btnAdd = new ToolStripButton();
            btnEdit = new ToolStripButton();
            btnDelete = new ToolStripButton();
            txtSeach = new TextBox();
            DGTreeType = new DataGridView();
            toolTrees.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)DGTreeType).BeginInit();
            SuspendLayout();
            // 
            // toolTrees
            // 
            toolTrees.GripStyle = ToolStripGripStyle.Hidden;
            toolTrees.ImageScalingSize = new Size(20, 20);
            toolTrees.Items.AddRange(new ToolStripItem[] { btnAdd, btnEdit, btnDelete });
            toolTrees.Location = new Point(0, 0);
            toolTrees.Name = "toolTrees";
            toolTrees.Size = new Size(800, 31);
            toolTrees.TabIndex = 7;
            toolTrees.Text = "toolStrip1";
            // 
            // btnAdd
            // 
            btnAdd.Image = Properties.Resources.add24;
            btnAdd.ImageScaling = ToolStripItemImageScaling.None;
            btnAdd.ImageTransparentColor = Color.Magenta;
            btnAdd.Margin = new Padding(2, 1, 2, 2);
            btnAdd.Name = "btnAdd";
            btnAdd.RightToLeft = RightToLeft.Yes;
            btnAdd.Size = new Size(57, 28);
            btnAdd.Text = "Add";
            btnAdd.TextImageRelation = TextImageRelation.TextBeforeImage;
            // 
            // btnEdit
            // 
            btnEdit.Image = Properties.Resources.edit24;
            btnEdit.ImageScaling = ToolStripItemImageScaling.None;
            btnEdit.ImageTransparentColor = Color.Magenta;
            btnEdit.Margin = new Padding(2, 1, 2, 2);
            btnEdit.Name = "btnEdit";
            btnEdit.Size = new Size(55, 28);
            btnEdit.Text = "Edit";
            // 
            // btnDelete
            // 
            btnDelete.Image = Properties.Resources.delete24;
            btnDelete.ImageScaling = ToolStripItemImageScaling.None;
            btnDelete.ImageTransparentColor = Color.Magenta;
            btnDelete.Margin = new Padding(2, 1, 2, 2);
            btnDelete.Name = "btnDelete";
            btnDelete.Size = new Size(68, 28);
            btnDelete.Text = "Delete";
            // 
            // txtSeach
            // 
            txtSeach.Location = new Point(12, 34);
            txtSeach.Name = "txtSeach";
            txtSeach.Size = new Size(201, 23);
            txtSeach.TabIndex = 10;
            txtSeach.TextChanged += txtSeach_TextChanged;
            // 
            // DGTreeType
            // 
            DGTreeType.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            DGTreeType.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            DGTreeType.Location = new Point(12, 62);
            DGTreeType.Margin = new Padding(3, 2, 3, 2);
            DGTreeType.Name = "DGTreeType";
            DGTreeType.RowHeadersWidth = 51;
            DGTreeType.RowTemplate.Height = 29;
            DGTreeType.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            DGTreeType.Size = new Size(776, 377);
            DGTreeType.TabIndex = 9;
            DGTreeType.SelectionChanged += DGTreeType_SelectionChanged;
            // 
            // frmTypeOfTrees
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(800, 450);
            Controls.Add(txtSeach);
            Controls.Add(DGTreeType);
            Controls.Add(toolTrees);
            FormBorderStyle = FormBorderStyle.None;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmTypeOfTrees";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Types of Trees";
            Load += frmTypeOfTrees_Load;
            toolTrees.ResumeLayout(false);
            toolTrees.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)DGTreeType).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        protected ToolStrip toolTrees;
        private ToolStripButton btnAdd;
        private ToolStripButton btnEdit;
        private ToolStripButton btnDelete;
        public TextBox txtSeach;
        private DataGridView DGTreeType;
    }
}
