namespace RPMS.Views.Manage.SMV.Building.StructuralMaterials
{
    partial class frmStructuralMaterials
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
            tabStructuralMaterials = new TabPage();
            label1 = new Label();
            cmbCategories = new ComboBox();
            dgStructuralMaterials = new DataGridView();
            tabCategories = new TabPage();
            dgCategories = new DataGridView();
            toolLand.SuspendLayout();
            tabControl1.SuspendLayout();
            tabStructuralMaterials.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgStructuralMaterials).BeginInit();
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
            tabControl1.Controls.Add(tabStructuralMaterials);
            tabControl1.Controls.Add(tabCategories);
            tabControl1.Location = new Point(12, 34);
            tabControl1.Name = "tabControl1";
            tabControl1.SelectedIndex = 0;
            tabControl1.Size = new Size(776, 404);
            tabControl1.TabIndex = 10;
            // 
            // tabStructuralMaterials
            // 
            tabStructuralMaterials.Controls.Add(label1);
            tabStructuralMaterials.Controls.Add(cmbCategories);
            tabStructuralMaterials.Controls.Add(dgStructuralMaterials);
            tabStructuralMaterials.Location = new Point(4, 24);
            tabStructuralMaterials.Name = "tabStructuralMaterials";
            tabStructuralMaterials.Padding = new Padding(3);
            tabStructuralMaterials.Size = new Size(768, 376);
            tabStructuralMaterials.TabIndex = 0;
            tabStructuralMaterials.Text = "Structural Materials";
            tabStructuralMaterials.UseVisualStyleBackColor = true;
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
            // dgStructuralMaterials
            // 
            dgStructuralMaterials.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dgStructuralMaterials.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgStructuralMaterials.Location = new Point(6, 35);
            dgStructuralMaterials.Name = "dgStructuralMaterials";
            dgStructuralMaterials.RowTemplate.Height = 25;
            dgStructuralMaterials.Size = new Size(756, 335);
            dgStructuralMaterials.TabIndex = 0;
            dgStructuralMaterials.SelectionChanged += dgStructuralMaterials_SelectionChanged;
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
            Name = "frmStructuralMaterials";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Structural Materials";
            Load += frmStructuralMaterials_Load;
            toolLand.ResumeLayout(false);
            toolLand.PerformLayout();
            tabControl1.ResumeLayout(false);
            tabStructuralMaterials.ResumeLayout(false);
            tabStructuralMaterials.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dgStructuralMaterials).EndInit();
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
        private TabPage tabStructuralMaterials;
        private TabPage tabCategories;
        private DataGridView dgCategories;
        private Label label1;
        private ComboBox cmbCategories;
        private DataGridView dgStructuralMaterials;
    }
}
