namespace RPMS.Views.Manage.SMV.Building.AssessmentLevel
{
    partial class frmBuildingAssessmentLevel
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
            cmbActualUse = new ComboBox();
            dgBuildingAssessmentLevel = new DataGridView();
            toolLand.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgBuildingAssessmentLevel).BeginInit();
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
            label1.Text = "Actual Use";
            // 
            // cmbActualUse
            // 
            cmbActualUse.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbActualUse.FormattingEnabled = true;
            cmbActualUse.Location = new Point(120, 37);
            cmbActualUse.Name = "cmbActualUse";
            cmbActualUse.Size = new Size(250, 23);
            cmbActualUse.TabIndex = 1;
            cmbActualUse.SelectedValueChanged += cmbActualUse_SelectedValueChanged;
            // 
            // dgBuildingAssessmentLevel
            // 
            dgBuildingAssessmentLevel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dgBuildingAssessmentLevel.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgBuildingAssessmentLevel.Location = new Point(12, 66);
            dgBuildingAssessmentLevel.Name = "dgBuildingAssessmentLevel";
            dgBuildingAssessmentLevel.RowTemplate.Height = 25;
            dgBuildingAssessmentLevel.Size = new Size(776, 372);
            dgBuildingAssessmentLevel.TabIndex = 0;
            dgBuildingAssessmentLevel.SelectionChanged += dgBuildingAssessmentLevel_SelectionChanged;
            // 
            // frmBuildingAssessmentLevel
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(800, 450);
            Controls.Add(dgBuildingAssessmentLevel);
            Controls.Add(cmbActualUse);
            Controls.Add(label1);
            Controls.Add(toolLand);
            FormBorderStyle = FormBorderStyle.None;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmBuildingAssessmentLevel";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Assessment Level";
            Load += frmBuildingAssessmentLevel_Load;
            toolLand.ResumeLayout(false);
            toolLand.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dgBuildingAssessmentLevel).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
        protected ToolStrip toolLand;
        private ToolStripButton btnAdd;
        private ToolStripButton btnEdit;
        private ToolStripButton btnDelete;
        private Label label1;
        internal ComboBox cmbActualUse;
        internal DataGridView dgBuildingAssessmentLevel;
    }
}
