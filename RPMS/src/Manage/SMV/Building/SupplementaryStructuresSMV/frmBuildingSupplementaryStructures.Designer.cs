namespace RPMS.Views.Manage.SMV.Building.SupplementaryStructuresSMV
{
    partial class frmBuildingSupplementaryStructures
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
            toolLand = new ToolStrip();
            btnAdd = new ToolStripButton();
            btnEdit = new ToolStripButton();
            btnDelete = new ToolStripButton();
            tabControl1 = new TabControl();
            tabSupplementaryStructures = new TabPage();
            label1 = new Label();
            cmbCategories = new ComboBox();
            dgSupplementaryStructures = new DataGridView();
            tabCategories = new TabPage();
            dgCategories = new DataGridView();
            toolLand.SuspendLayout();
            tabControl1.SuspendLayout();
            tabSupplementaryStructures.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgSupplementaryStructures).BeginInit();
            tabCategories.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgCategories).BeginInit();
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
            toolLand.TabIndex = 9;
            toolLand.Text = "toolStrip1";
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
            btnAdd.Click += btnAdd_Click;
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
            btnEdit.Click += btnEdit_Click;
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
            btnDelete.Click += btnDelete_Click;
            // 
            // tabControl1
            // 
            tabControl1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            tabControl1.Controls.Add(tabSupplementaryStructures);
            tabControl1.Controls.Add(tabCategories);
            tabControl1.Location = new Point(12, 34);
            tabControl1.Name = "tabControl1";
            tabControl1.SelectedIndex = 0;
            tabControl1.Size = new Size(776, 404);
            tabControl1.TabIndex = 10;
            tabControl1.SelectedIndexChanged += tabControl1_SelectedIndexChanged;
            // 
            // tabSupplementaryStructures
            // 
            tabSupplementaryStructures.Controls.Add(label1);
            tabSupplementaryStructures.Controls.Add(cmbCategories);
            tabSupplementaryStructures.Controls.Add(dgSupplementaryStructures);
            tabSupplementaryStructures.Location = new Point(4, 24);
            tabSupplementaryStructures.Name = "tabSupplementaryStructures";
            tabSupplementaryStructures.Padding = new Padding(3);
            tabSupplementaryStructures.Size = new Size(768, 376);
            tabSupplementaryStructures.TabIndex = 0;
            tabSupplementaryStructures.Text = "Supplementary Structures";
            tabSupplementaryStructures.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            label1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label1.AutoSize = true;
            label1.Location = new Point(475, 9);
            label1.Name = "label1";
            label1.Size = new Size(100, 15);
            label1.TabIndex = 2;
            label1.Text = "Filter by Category";
            // 
            // cmbCategories
            // 
            cmbCategories.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            cmbCategories.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbCategories.FormattingEnabled = true;
            cmbCategories.Location = new Point(581, 6);
            cmbCategories.Name = "cmbCategories";
            cmbCategories.Size = new Size(181, 23);
            cmbCategories.TabIndex = 1;
            cmbCategories.SelectedValueChanged += cmbCategories_SelectedValueChanged;
            // 
            // dgSupplementaryStructures
            // 
            dgSupplementaryStructures.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dgSupplementaryStructures.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgSupplementaryStructures.Location = new Point(6, 35);
            dgSupplementaryStructures.Name = "dgSupplementaryStructures";
            dgSupplementaryStructures.RowTemplate.Height = 25;
            dgSupplementaryStructures.Size = new Size(756, 335);
            dgSupplementaryStructures.TabIndex = 0;
            dgSupplementaryStructures.SelectionChanged += dgSupplementaryStructures_SelectionChanged;
            // 
            // tabCategories
            // 
            tabCategories.Controls.Add(dgCategories);
            tabCategories.Location = new Point(4, 24);
            tabCategories.Name = "tabCategories";
            tabCategories.Padding = new Padding(3);
            tabCategories.Size = new Size(768, 376);
            tabCategories.TabIndex = 1;
            tabCategories.Text = "Categories";
            tabCategories.UseVisualStyleBackColor = true;
            // 
            // dgCategories
            // 
            dgCategories.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgCategories.Dock = DockStyle.Fill;
            dgCategories.Location = new Point(3, 3);
            dgCategories.Name = "dgCategories";
            dgCategories.RowTemplate.Height = 25;
            dgCategories.Size = new Size(762, 370);
            dgCategories.TabIndex = 0;
            dgCategories.SelectionChanged += dgCategories_SelectionChanged;
            // 
            // frmStructuralMaterials
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(800, 450);
            Controls.Add(tabControl1);
            Controls.Add(toolLand);
            FormBorderStyle = FormBorderStyle.None;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmBuildingSupplementaryStructures";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Supplementary Structures Market Values";
            Load += frmBuildingSupplementaryStructures_Load;
            toolLand.ResumeLayout(false);
            toolLand.PerformLayout();
            tabControl1.ResumeLayout(false);
            tabSupplementaryStructures.ResumeLayout(false);
            tabSupplementaryStructures.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dgSupplementaryStructures).EndInit();
            tabCategories.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dgCategories).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
        protected ToolStrip toolLand;
        private ToolStripButton btnAdd;
        private ToolStripButton btnEdit;
        private ToolStripButton btnDelete;
        private TabControl tabControl1;
        private TabPage tabSupplementaryStructures;
        private TabPage tabCategories;
        internal DataGridView dgCategories;
        private Label label1;
        internal ComboBox cmbCategories;
        internal DataGridView dgSupplementaryStructures;
    }
}
