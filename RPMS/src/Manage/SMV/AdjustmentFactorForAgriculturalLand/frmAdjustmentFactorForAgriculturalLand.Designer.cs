namespace RPMS.Views.Manage.SMV.AdjustmentFactorForAgriculturalLand
{
    partial class frmAdjustmentFactorForAgriculturalLand
    {
        private System.ComponentModel.IContainer components = null;
        private TabControl tabControl1;
        private TabPage tabLocation;
        private TabPage tabTypesOfRoad;
        protected ToolStrip toolLocation;
        private ToolStripButton btnAddLocation;
        private ToolStripButton btnEditLocation;
        private ToolStripButton btnDeleteLocation;
        public TextBox txtSeachLocation;
        private DataGridView dgLocation;
        protected ToolStrip toolRoad;
        private ToolStripButton btnAddRoad;
        private ToolStripButton btnEditRoad;
        private ToolStripButton btnDeleteRoad;
        private DataGridView dgRoad;
        public TextBox txtSeachRoad;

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
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            tabControl1 = new TabControl();
            tabLocation = new TabPage();
            txtSeachLocation = new TextBox();
            dgLocation = new DataGridView();
            toolLocation = new ToolStrip();
            btnAddLocation = new ToolStripButton();
            btnEditLocation = new ToolStripButton();
            btnDeleteLocation = new ToolStripButton();
            tabTypesOfRoad = new TabPage();
            txtSeachRoad = new TextBox();
            dgRoad = new DataGridView();
            toolRoad = new ToolStrip();
            btnAddRoad = new ToolStripButton();
            btnEditRoad = new ToolStripButton();
            btnDeleteRoad = new ToolStripButton();
            tabControl1.SuspendLayout();
            tabLocation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgLocation).BeginInit();
            toolLocation.SuspendLayout();
            tabTypesOfRoad.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgRoad).BeginInit();
            toolRoad.SuspendLayout();
            SuspendLayout();
            // 
            // tabControl1
            // 
            tabControl1.Controls.Add(tabLocation);
            tabControl1.Controls.Add(tabTypesOfRoad);
            tabControl1.Dock = DockStyle.Fill;
            tabControl1.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point);
            tabControl1.Location = new Point(0, 0);
            tabControl1.Name = "tabControl1";
            tabControl1.SelectedIndex = 0;
            tabControl1.Size = new Size(800, 450);
            tabControl1.TabIndex = 0;
            // 
            // tabLocation
            // 
            tabLocation.Controls.Add(txtSeachLocation);
            tabLocation.Controls.Add(dgLocation);
            tabLocation.Controls.Add(toolLocation);
            tabLocation.Location = new Point(4, 24);
            tabLocation.Name = "tabLocation";
            tabLocation.Padding = new Padding(3);
            tabLocation.Size = new Size(792, 422);
            tabLocation.TabIndex = 0;
            tabLocation.Text = "Location";
            tabLocation.UseVisualStyleBackColor = true;
            // 
            // txtSeachLocation
            // 
            txtSeachLocation.Location = new Point(8, 40);
            txtSeachLocation.Name = "txtSeachLocation";
            txtSeachLocation.Size = new Size(201, 23);
            txtSeachLocation.TabIndex = 20;
            txtSeachLocation.TextChanged += txtSeachLocation_TextChanged;
            // 
            // dgLocation
            // 
            dgLocation.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point);
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            dgLocation.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            dgLocation.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point);
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            dgLocation.DefaultCellStyle = dataGridViewCellStyle2;
            dgLocation.Location = new Point(8, 66);
            dgLocation.Margin = new Padding(3, 2, 3, 2);
            dgLocation.Name = "dgLocation";
            dgLocation.RowHeadersWidth = 51;
            dgLocation.RowTemplate.Height = 29;
            dgLocation.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgLocation.Size = new Size(776, 350);
            dgLocation.TabIndex = 19;
            dgLocation.SelectionChanged += dgLocation_SelectionChanged;
            // 
            // toolLocation
            // 
            toolLocation.GripStyle = ToolStripGripStyle.Hidden;
            toolLocation.ImageScalingSize = new Size(20, 20);
            toolLocation.Items.AddRange(new ToolStripItem[] { btnAddLocation, btnEditLocation, btnDeleteLocation });
            toolLocation.Location = new Point(3, 3);
            toolLocation.Name = "toolLocation";
            toolLocation.Size = new Size(786, 31);
            toolLocation.TabIndex = 12;
            toolLocation.Text = "toolStrip1";
            // 
            // btnAddLocation
            // 
            btnAddLocation.Image = Properties.Resources.add24;
            btnAddLocation.ImageScaling = ToolStripItemImageScaling.None;
            btnAddLocation.ImageTransparentColor = Color.Magenta;
            btnAddLocation.Margin = new Padding(2, 1, 2, 2);
            btnAddLocation.Name = "btnAddLocation";
            btnAddLocation.RightToLeft = RightToLeft.Yes;
            btnAddLocation.Size = new Size(57, 28);
            btnAddLocation.Text = "Add";
            btnAddLocation.TextImageRelation = TextImageRelation.TextBeforeImage;
            // 
            // btnEditLocation
            // 
            btnEditLocation.Image = Properties.Resources.edit24;
            btnEditLocation.ImageScaling = ToolStripItemImageScaling.None;
            btnEditLocation.ImageTransparentColor = Color.Magenta;
            btnEditLocation.Margin = new Padding(2, 1, 2, 2);
            btnEditLocation.Name = "btnEditLocation";
            btnEditLocation.Size = new Size(55, 28);
            btnEditLocation.Text = "Edit";
            // 
            // btnDeleteLocation
            // 
            btnDeleteLocation.Image = Properties.Resources.delete24;
            btnDeleteLocation.ImageScaling = ToolStripItemImageScaling.None;
            btnDeleteLocation.ImageTransparentColor = Color.Magenta;
            btnDeleteLocation.Margin = new Padding(2, 1, 2, 2);
            btnDeleteLocation.Name = "btnDeleteLocation";
            btnDeleteLocation.Size = new Size(68, 28);
            btnDeleteLocation.Text = "Delete";
            // 
            // tabTypesOfRoad
            // 
            tabTypesOfRoad.Controls.Add(txtSeachRoad);
            tabTypesOfRoad.Controls.Add(dgRoad);
            tabTypesOfRoad.Controls.Add(toolRoad);
            tabTypesOfRoad.Location = new Point(4, 24);
            tabTypesOfRoad.Name = "tabTypesOfRoad";
            tabTypesOfRoad.Padding = new Padding(3);
            tabTypesOfRoad.Size = new Size(792, 422);
            tabTypesOfRoad.TabIndex = 1;
            tabTypesOfRoad.Text = "Types of Road";
            tabTypesOfRoad.UseVisualStyleBackColor = true;
            // 
            // txtSeachRoad
            // 
            txtSeachRoad.Location = new Point(8, 40);
            txtSeachRoad.Name = "txtSeachRoad";
            txtSeachRoad.Size = new Size(201, 23);
            txtSeachRoad.TabIndex = 17;
            txtSeachRoad.TextChanged += txtSeachRoad_TextChanged;
            // 
            // dgRoad
            // 
            dgRoad.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Control;
            dataGridViewCellStyle3.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point);
            dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            dgRoad.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            dgRoad.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = SystemColors.Window;
            dataGridViewCellStyle4.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point);
            dataGridViewCellStyle4.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.False;
            dgRoad.DefaultCellStyle = dataGridViewCellStyle4;
            dgRoad.Location = new Point(8, 66);
            dgRoad.Margin = new Padding(3, 2, 3, 2);
            dgRoad.Name = "dgRoad";
            dgRoad.RowHeadersWidth = 51;
            dgRoad.RowTemplate.Height = 29;
            dgRoad.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgRoad.Size = new Size(776, 350);
            dgRoad.TabIndex = 16;
            dgRoad.SelectionChanged += dgRoad_SelectionChanged;
            // 
            // toolRoad
            // 
            toolRoad.GripStyle = ToolStripGripStyle.Hidden;
            toolRoad.ImageScalingSize = new Size(20, 20);
            toolRoad.Items.AddRange(new ToolStripItem[] { btnAddRoad, btnEditRoad, btnDeleteRoad });
            toolRoad.Location = new Point(3, 3);
            toolRoad.Name = "toolRoad";
            toolRoad.Size = new Size(786, 31);
            toolRoad.TabIndex = 11;
            toolRoad.Text = "toolStrip1";
            // 
            // btnAddRoad
            // 
            btnAddRoad.Image = Properties.Resources.add24;
            btnAddRoad.ImageScaling = ToolStripItemImageScaling.None;
            btnAddRoad.ImageTransparentColor = Color.Magenta;
            btnAddRoad.Margin = new Padding(2, 1, 2, 2);
            btnAddRoad.Name = "btnAddRoad";
            btnAddRoad.RightToLeft = RightToLeft.Yes;
            btnAddRoad.Size = new Size(57, 28);
            btnAddRoad.Text = "Add";
            btnAddRoad.TextImageRelation = TextImageRelation.TextBeforeImage;
            // 
            // btnEditRoad
            // 
            btnEditRoad.Image = Properties.Resources.edit24;
            btnEditRoad.ImageScaling = ToolStripItemImageScaling.None;
            btnEditRoad.ImageTransparentColor = Color.Magenta;
            btnEditRoad.Margin = new Padding(2, 1, 2, 2);
            btnEditRoad.Name = "btnEditRoad";
            btnEditRoad.Size = new Size(55, 28);
            btnEditRoad.Text = "Edit";
            // 
            // btnDeleteRoad
            // 
            btnDeleteRoad.Image = Properties.Resources.delete24;
            btnDeleteRoad.ImageScaling = ToolStripItemImageScaling.None;
            btnDeleteRoad.ImageTransparentColor = Color.Magenta;
            btnDeleteRoad.Margin = new Padding(2, 1, 2, 2);
            btnDeleteRoad.Name = "btnDeleteRoad";
            btnDeleteRoad.Size = new Size(68, 28);
            btnDeleteRoad.Text = "Delete";
            // 
            // frmAdjustmentFactorForAgriculturalLand
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(800, 450);
            Controls.Add(tabControl1);
            FormBorderStyle = FormBorderStyle.None;
            Name = "frmAdjustmentFactorForAgriculturalLand";
            ShowInTaskbar = false;
            Text = "Agricultural Land Adjustment Factor";
            Load += frmAdjustmentFactorForAgriculturalLand_Load;
            tabControl1.ResumeLayout(false);
            tabLocation.ResumeLayout(false);
            tabLocation.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dgLocation).EndInit();
            toolLocation.ResumeLayout(false);
            toolLocation.PerformLayout();
            tabTypesOfRoad.ResumeLayout(false);
            tabTypesOfRoad.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dgRoad).EndInit();
            toolRoad.ResumeLayout(false);
            toolRoad.PerformLayout();
            ResumeLayout(false);
        }

        #endregion
    }
}
