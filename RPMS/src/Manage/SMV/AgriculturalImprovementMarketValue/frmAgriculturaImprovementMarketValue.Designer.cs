namespace RPMS.Views.Manage.SMV.AgriculturalImprovementMarketValue
{
	partial class frmAgriculturaImprovementMarketValue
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
			toolTrees = new ToolStrip();
			btnAdd = new ToolStripButton();
			btnEdit = new ToolStripButton();
			btnDelete = new ToolStripButton();
			txtSeach = new TextBox();
			mainDataGrid = new DataGridView();
			toolTrees.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)mainDataGrid).BeginInit();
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
			toolTrees.TabIndex = 10;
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
			txtSeach.TabIndex = 16;
			txtSeach.TextChanged += txtSeach_TextChanged;
			// 
			// mainDataGrid
			// 
			mainDataGrid.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Bottom;
			mainDataGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			mainDataGrid.Location = new Point(12, 62);
			mainDataGrid.Margin = new Padding(3, 2, 3, 2);
			mainDataGrid.Name = "mainDataGrid";
			mainDataGrid.RowHeadersWidth = 51;
			mainDataGrid.RowTemplate.Height = 29;
			mainDataGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			mainDataGrid.Size = new Size(776, 377);
			mainDataGrid.TabIndex = 15;
			mainDataGrid.SelectionChanged += mainDataGrid_SelectionChanged;
			// 
			// frmAgriculturaImprovementMarketValue
			// 
			AutoScaleDimensions = new SizeF(7F, 15F);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(800, 450);
			Controls.Add(txtSeach);
			Controls.Add(mainDataGrid);
			Controls.Add(toolTrees);
			FormBorderStyle = FormBorderStyle.None;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "frmAgriculturaImprovementMarketValue";
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterScreen;
			Text = "Agricultural Improvements Market Values";
			Load += frmAIMV_Load;
			toolTrees.ResumeLayout(false);
			toolTrees.PerformLayout();
			((System.ComponentModel.ISupportInitialize)mainDataGrid).EndInit();
			ResumeLayout(false);
			PerformLayout();

		}

		#endregion

		protected ToolStrip toolTrees;
		private ToolStripButton btnAdd;
		private ToolStripButton btnEdit;
		private ToolStripButton btnDelete;
		public TextBox txtSeach;
		private DataGridView mainDataGrid;
	}
}
