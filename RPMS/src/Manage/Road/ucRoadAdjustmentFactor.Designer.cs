namespace RPMS.Views.Manage.Road
{
    partial class ucRoadAdjustmentFactor
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            txtPercentage = new NumericUpDown();
            cbTypesOfRoads = new ComboBox();
            label4 = new Label();
            label2 = new Label();
            epTypesOfRoad = new ErrorProvider(components);
            epPercentage = new ErrorProvider(components);
            ((System.ComponentModel.ISupportInitialize)txtPercentage).BeginInit();
            ((System.ComponentModel.ISupportInitialize)epTypesOfRoad).BeginInit();
            ((System.ComponentModel.ISupportInitialize)epPercentage).BeginInit();
            SuspendLayout();
            // 
            // txtPercentage
            // 
            txtPercentage.DecimalPlaces = 2;
            txtPercentage.Location = new Point(109, 38);
            txtPercentage.Maximum = new decimal(new int[] { 9999999, 0, 0, 0 });
            txtPercentage.Name = "txtPercentage";
            txtPercentage.Size = new Size(348, 23);
            txtPercentage.TabIndex = 40;
            txtPercentage.Validating += txtPercentage_Validating;
            txtPercentage.Validated += txtPercentage_Validated;
            // 
            // cbTypesOfRoads
            // 
            cbTypesOfRoads.DropDownStyle = ComboBoxStyle.DropDownList;
            cbTypesOfRoads.FormattingEnabled = true;
            cbTypesOfRoads.Location = new Point(109, 9);
            cbTypesOfRoads.Name = "cbTypesOfRoads";
            cbTypesOfRoads.Size = new Size(348, 23);
            cbTypesOfRoads.TabIndex = 37;
            cbTypesOfRoads.Validating += cbTypesOfRoads_Validating;
            cbTypesOfRoads.Validated += cbTypesOfRoads_Validated;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new Point(5, 40);
            label4.Name = "label4";
            label4.Size = new Size(66, 15);
            label4.TabIndex = 39;
            label4.Text = "Percentage";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(5, 12);
            label2.Name = "label2";
            label2.Size = new Size(81, 15);
            label2.TabIndex = 38;
            label2.Text = "Type of Roads";
            // 
            // epTypesOfRoad
            // 
            epTypesOfRoad.ContainerControl = this;
            // 
            // epPercentage
            // 
            epPercentage.ContainerControl = this;
            // 
            // ucRoadAdjustmentFactor
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(txtPercentage);
            Controls.Add(cbTypesOfRoads);
            Controls.Add(label4);
            Controls.Add(label2);
            Name = "ucRoadAdjustmentFactor";
            Size = new Size(483, 67);
            Load += ucRoadAdjustmentFactor_Load;
            ((System.ComponentModel.ISupportInitialize)txtPercentage).EndInit();
            ((System.ComponentModel.ISupportInitialize)epTypesOfRoad).EndInit();
            ((System.ComponentModel.ISupportInitialize)epPercentage).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        public NumericUpDown txtPercentage;
        public ComboBox cbTypesOfRoads;
        public Label label4;
        public Label label2;
        private ErrorProvider epTypesOfRoad;
        private ErrorProvider epPercentage;
    }
}
