namespace RPMS.Views.Manage.SMV.LandAssessmentLevel
{
    partial class frmLandAssessmentLevel
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected System.Windows.Forms.ToolStrip toolLandAssessmentLevel;
        private System.Windows.Forms.ToolStripButton btnAdd;
        private System.Windows.Forms.ToolStripButton btnEdit;
        private System.Windows.Forms.ToolStripButton btnDelete;
        public System.Windows.Forms.TextBox txtSeach;
        private System.Windows.Forms.DataGridView dgLandAssessmentLevel;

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
            toolLandAssessmentLevel = new ToolStrip();
            btnAdd = new ToolStripButton();
            btnEdit = new ToolStripButton();
            btnDelete = new ToolStripButton();
            txtSeach = new TextBox();
            dgLandAssessmentLevel = new DataGridView();
            toolLandAssessmentLevel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgLandAssessmentLevel).BeginInit();
            SuspendLayout();
            // 
            // toolLandAssessmentLevel
            // 
            toolLandAssessmentLevel.GripStyle = ToolStripGripStyle.Hidden;
            toolLandAssessmentLevel.ImageScalingSize = new Size(20, 20);
            toolLandAssessmentLevel.Items.AddRange(new ToolStripItem[] { btnAdd, btnEdit, btnDelete });
            toolLandAssessmentLevel.Location = new Point(0, 0);
            toolLandAssessmentLevel.Name = "toolLandAssessmentLevel";
            toolLandAssessmentLevel.Size = new Size(800, 31);
            toolLandAssessmentLevel.TabIndex = 10;
            toolLandAssessmentLevel.Text = "toolStrip1";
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
            txtSeach.TabIndex = 18;
            txtSeach.TextChanged += txtSeach_TextChanged;
            // 
            // dgLandAssessmentLevel
            // 
            dgLandAssessmentLevel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dgLandAssessmentLevel.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgLandAssessmentLevel.Location = new Point(12, 62);
            dgLandAssessmentLevel.Margin = new Padding(3, 2, 3, 2);
            dgLandAssessmentLevel.Name = "dgLandAssessmentLevel";
            dgLandAssessmentLevel.RowHeadersWidth = 51;
            dgLandAssessmentLevel.RowTemplate.Height = 29;
            dgLandAssessmentLevel.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgLandAssessmentLevel.Size = new Size(776, 377);
            dgLandAssessmentLevel.TabIndex = 17;
            // 
            // frmLandAssessmentLevel
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(800, 450);
            Controls.Add(txtSeach);
            Controls.Add(dgLandAssessmentLevel);
            Controls.Add(toolLandAssessmentLevel);
            FormBorderStyle = FormBorderStyle.None;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmLandAssessmentLevel";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Assessment Level";
            Load += frmLandAssessmentLevel_Load;
            toolLandAssessmentLevel.ResumeLayout(false);
            toolLandAssessmentLevel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dgLandAssessmentLevel).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
