namespace RPMS.Views.Manage.SMV.Building.BuildingSMV
{
    partial class frmBuildingSMV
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
            label1 = new Label();
            cmbKindOfBuilding = new ComboBox();
            dgBuildingUnitValues = new DataGridView();
            toolLand.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgBuildingUnitValues).BeginInit();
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
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(12, 40);
            label1.Name = "label1";
            label1.Size = new Size(100, 15);
            label1.TabIndex = 2;
            label1.Text = "Type of Building";
            // 
            // cmbKindOfBuilding
            // 
            cmbKindOfBuilding.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbKindOfBuilding.FormattingEnabled = true;
            cmbKindOfBuilding.Location = new Point(120, 37);
            cmbKindOfBuilding.Name = "cmbKindOfBuilding";
            cmbKindOfBuilding.Size = new Size(250, 23);
            cmbKindOfBuilding.TabIndex = 1;
            cmbKindOfBuilding.SelectedValueChanged += cmbKindOfBuilding_SelectedValueChanged;
            // 
            // dgBuildingUnitValues
            // 
            dgBuildingUnitValues.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dgBuildingUnitValues.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgBuildingUnitValues.Location = new Point(12, 66);
            dgBuildingUnitValues.Name = "dgBuildingUnitValues";
            dgBuildingUnitValues.RowTemplate.Height = 25;
            dgBuildingUnitValues.Size = new Size(776, 372);
            dgBuildingUnitValues.TabIndex = 0;
            dgBuildingUnitValues.SelectionChanged += dgBuildingUnitValues_SelectionChanged;
            // 
            // frmBuildingSMV
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(800, 450);
            Controls.Add(dgBuildingUnitValues);
            Controls.Add(cmbKindOfBuilding);
            Controls.Add(label1);
            Controls.Add(toolLand);
            FormBorderStyle = FormBorderStyle.None;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmBuildingSMV";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Building Market Values";
            Load += frmBuildingSMV_Load;
            toolLand.ResumeLayout(false);
            toolLand.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dgBuildingUnitValues).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
        protected ToolStrip toolLand;
        private ToolStripButton btnAdd;
        private ToolStripButton btnEdit;
        private ToolStripButton btnDelete;
        private Label label1;
        internal ComboBox cmbKindOfBuilding;
        internal DataGridView dgBuildingUnitValues;
    }
}
