namespace RPMS.Views.Manage.Owners
{
    partial class frmOwners
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            toolLand = new ToolStrip();
            btnAdd = new ToolStripButton();
            btnEdit = new ToolStripButton();
            btnDelete = new ToolStripButton();
            txtSeach = new TextBox();
            lbOwnerTypes = new ListBox();
            DGOwners = new DataGridView();
            toolLand.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)DGOwners).BeginInit();
            SuspendLayout();
            // 
            // toolLand
            // 
            toolLand.GripStyle = ToolStripGripStyle.Hidden;
            toolLand.ImageScalingSize = new Size(20, 20);
            toolLand.Items.AddRange(new ToolStripItem[] { btnAdd, btnEdit, btnDelete });
            toolLand.Location = new Point(0, 0);
            toolLand.Name = "toolLand";
            toolLand.Size = new Size(1000, 31);
            toolLand.TabIndex = 8;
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
            txtSeach.Location = new Point(198, 34);
            txtSeach.Name = "txtSeach";
            txtSeach.Size = new Size(201, 23);
            txtSeach.TabIndex = 12;
            txtSeach.TextChanged += txtSeach_TextChanged;
            // 
            // lbOwnerTypes
            // 
            lbOwnerTypes.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            lbOwnerTypes.FormattingEnabled = true;
            lbOwnerTypes.ItemHeight = 15;
            lbOwnerTypes.Location = new Point(12, 62);
            lbOwnerTypes.Name = "lbOwnerTypes";
            lbOwnerTypes.Size = new Size(180, 379);
            lbOwnerTypes.TabIndex = 10;
            // 
            // DGOwners
            // 
            DGOwners.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            DGOwners.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            DGOwners.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            DGOwners.Location = new Point(198, 62);
            DGOwners.Margin = new Padding(3, 2, 3, 2);
            DGOwners.Name = "DGOwners";
            DGOwners.RowHeadersWidth = 51;
            DGOwners.RowTemplate.Height = 29;
            DGOwners.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            DGOwners.Size = new Size(790, 377);
            DGOwners.TabIndex = 11;
            DGOwners.SelectionChanged += DGOwners_SelectionChanged;
            // 
            // frmOwners
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoValidate = AutoValidate.EnableAllowFocusChange;
            ClientSize = new Size(1000, 450);
            Controls.Add(lbOwnerTypes);
            Controls.Add(txtSeach);
            Controls.Add(DGOwners);
            Controls.Add(toolLand);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmOwners";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Manage > Owners";
            Load += frmOwners_Load;
            toolLand.ResumeLayout(false);
            toolLand.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)DGOwners).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
        protected ToolStrip toolLand;
        private ToolStripButton btnAdd;
        private ToolStripButton btnEdit;
        private ToolStripButton btnDelete;
        public TextBox txtSeach;
        private DataGridView DGOwners;
        private ListBox lbOwnerTypes;
    }
}
