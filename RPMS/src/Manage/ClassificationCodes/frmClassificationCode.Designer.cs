namespace RPMS.Views.Manage.ClassificationCodes
{
    public partial class frmClassificationCode
    {
        private System.ComponentModel.IContainer components = null;
        protected ToolStrip toolLand;
        private ToolStripButton btnAdd;
        private ToolStripButton btnEdit;
        private ToolStripButton btnDelete;
        public TextBox txtSeach;
        private DataGridView DGClassification;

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
            toolLand = new ToolStrip();
            btnAdd = new ToolStripButton();
            btnEdit = new ToolStripButton();
            btnDelete = new ToolStripButton();
            txtSeach = new TextBox();
            DGClassification = new DataGridView();
            toolLand.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)DGClassification).BeginInit();
            SuspendLayout();
            // 
            // toolLand
            // 
            toolLand.GripStyle = ToolStripGripStyle.Hidden;
            toolLand.ImageScalingSize = new Size(20, 20);
            toolLand.Items.AddRange(new ToolStripItem[] { btnAdd, btnEdit, btnDelete });
            toolLand.Location = new Point(0, 0);
            toolLand.Name = "toolLand";
            toolLand.Size = new Size(800, 31);
            toolLand.TabIndex = 7;
            toolLand.Text = "toolStrip1";
            // 
            // btnAdd
            // 
            btnAdd.Image = Properties.Resources.add24;
            btnAdd.ImageScaling = ToolStripItemImageScaling.None;
            btnAdd.ImageTransparentColor = Color.Magenta;
            btnAdd.Margin = new Padding(2, 1, 2, 2);
            btnAdd.Name = "btnAdd";
            btnAdd.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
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
            // DGClassification
            // 
            DGClassification.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            DGClassification.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            DGClassification.Location = new Point(12, 62);
            DGClassification.Margin = new Padding(3, 2, 3, 2);
            DGClassification.Name = "DGClassification";
            DGClassification.RowHeadersWidth = 51;
            DGClassification.RowTemplate.Height = 29;
            DGClassification.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            DGClassification.Size = new Size(776, 377);
            DGClassification.TabIndex = 9;
            DGClassification.SelectionChanged += DGClassification_SelectionChanged;
            // 
            // frmClassificationCode
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(800, 450);
            Controls.Add(txtSeach);
            Controls.Add(DGClassification);
            Controls.Add(toolLand);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmClassificationCode";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Manage > Classfication Code";
            Load += frmClassificationCode_Load;
            toolLand.ResumeLayout(false);
            toolLand.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)DGClassification).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
