namespace RPMS.Shared
{
    partial class frmSearchProperties
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer? components = null;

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
            txtSearch = new TextBox();
            btnSearch = new Button();
            radBtnLand = new RadioButton();
            radBtnBuilding = new RadioButton();
            radBtnMachinery = new RadioButton();
            dgSearchProperties = new DataGridView();
            flowLayoutPanel1 = new FlowLayoutPanel();
            btnCancel = new Button();
            btnOK = new Button();
            ((System.ComponentModel.ISupportInitialize)dgSearchProperties).BeginInit();
            flowLayoutPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // txtSearch
            // 
            txtSearch.Location = new Point(231, 11);
            txtSearch.Name = "txtSearch";
            txtSearch.Size = new Size(221, 23);
            txtSearch.TabIndex = 0;
            // 
            // btnSearch
            // 
            btnSearch.Location = new Point(458, 11);
            btnSearch.Name = "btnSearch";
            btnSearch.Size = new Size(75, 23);
            btnSearch.TabIndex = 1;
            btnSearch.Text = "Search";
            btnSearch.UseVisualStyleBackColor = true;
            btnSearch.Click += btnSearch_Click;
            // 
            // radBtnLand
            // 
            radBtnLand.AutoSize = true;
            radBtnLand.Checked = true;
            radBtnLand.Location = new Point(12, 12);
            radBtnLand.Name = "radBtnLand";
            radBtnLand.Size = new Size(51, 19);
            radBtnLand.TabIndex = 2;
            radBtnLand.TabStop = true;
            radBtnLand.Text = "Land";
            radBtnLand.UseVisualStyleBackColor = true;
            radBtnLand.CheckedChanged += radBtnLand_CheckedChanged;
            // 
            // radBtnBuilding
            // 
            radBtnBuilding.AutoSize = true;
            radBtnBuilding.Location = new Point(69, 12);
            radBtnBuilding.Name = "radBtnBuilding";
            radBtnBuilding.Size = new Size(69, 19);
            radBtnBuilding.TabIndex = 2;
            radBtnBuilding.Text = "Building";
            radBtnBuilding.UseVisualStyleBackColor = true;
            radBtnBuilding.CheckedChanged += radBtnBuilding_CheckedChanged;
            // 
            // radBtnMachinery
            // 
            radBtnMachinery.AutoSize = true;
            radBtnMachinery.Location = new Point(144, 12);
            radBtnMachinery.Name = "radBtnMachinery";
            radBtnMachinery.Size = new Size(81, 19);
            radBtnMachinery.TabIndex = 2;
            radBtnMachinery.Text = "Machinery";
            radBtnMachinery.UseVisualStyleBackColor = true;
            radBtnMachinery.CheckedChanged += radBtnMachinery_CheckedChanged;
            // 
            // dgSearchProperties
            // 
            dgSearchProperties.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgSearchProperties.Location = new Point(12, 40);
            dgSearchProperties.Name = "dgSearchProperties";
            dgSearchProperties.RowTemplate.Height = 25;
            dgSearchProperties.Size = new Size(901, 386);
            dgSearchProperties.TabIndex = 3;
            dgSearchProperties.RowHeaderMouseDoubleClick += dgSearchProperties_RowHeaderMouseDoubleClick;
            dgSearchProperties.SelectionChanged += dgSearchProperties_SelectionChanged;
            dgSearchProperties.MouseDoubleClick += dgSearchProperties_MouseDoubleClick;
            // 
            // flowLayoutPanel1
            // 
            flowLayoutPanel1.Controls.Add(btnCancel);
            flowLayoutPanel1.Controls.Add(btnOK);
            flowLayoutPanel1.Dock = DockStyle.Bottom;
            flowLayoutPanel1.FlowDirection = FlowDirection.RightToLeft;
            flowLayoutPanel1.Location = new Point(0, 432);
            flowLayoutPanel1.Name = "flowLayoutPanel1";
            flowLayoutPanel1.Size = new Size(925, 32);
            flowLayoutPanel1.TabIndex = 4;
            // 
            // btnCancel
            // 
            btnCancel.ImageAlign = ContentAlignment.MiddleLeft;
            btnCancel.Location = new Point(827, 3);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(95, 23);
            btnCancel.TabIndex = 5;
            btnCancel.Text = "Cancel";
            btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            btnOK.Image = Properties.Resources.symbol_ok14;
            btnOK.ImageAlign = ContentAlignment.MiddleLeft;
            btnOK.Location = new Point(726, 3);
            btnOK.Name = "btnOK";
            btnOK.Size = new Size(95, 23);
            btnOK.TabIndex = 6;
            btnOK.Text = "OK";
            btnOK.UseVisualStyleBackColor = true;
            btnOK.Click += btnOK_Click;
            // 
            // frmSearchProperties
            // 
            AcceptButton = btnSearch;
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = btnCancel;
            ClientSize = new Size(925, 464);
            Controls.Add(flowLayoutPanel1);
            Controls.Add(dgSearchProperties);
            Controls.Add(radBtnMachinery);
            Controls.Add(radBtnBuilding);
            Controls.Add(radBtnLand);
            Controls.Add(btnSearch);
            Controls.Add(txtSearch);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmSearchProperties";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Search Properties";
            Load += frmSearchProperties_Load;
            ((System.ComponentModel.ISupportInitialize)dgSearchProperties).EndInit();
            flowLayoutPanel1.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private TextBox txtSearch;
        private Button btnSearch;
        internal RadioButton radBtnLand;
        internal RadioButton radBtnBuilding;
        internal RadioButton radBtnMachinery;
        private DataGridView dgSearchProperties;
        private FlowLayoutPanel flowLayoutPanel1;
        private Button btnCancel;
        private Button btnOK;
    }
}
