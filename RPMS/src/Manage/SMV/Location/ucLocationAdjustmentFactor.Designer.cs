namespace RPMS.Views.Manage.SMV.Location
{
    partial class ucLocationAdjustmentFactor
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
            cbDistance = new ComboBox();
            cbTypesOfLocation = new ComboBox();
            label4 = new Label();
            label3 = new Label();
            label2 = new Label();
            epTypesOfLocation = new ErrorProvider(components);
            epDistance = new ErrorProvider(components);
            epPercentage = new ErrorProvider(components);
            ((System.ComponentModel.ISupportInitialize)txtPercentage).BeginInit();
            ((System.ComponentModel.ISupportInitialize)epTypesOfLocation).BeginInit();
            ((System.ComponentModel.ISupportInitialize)epDistance).BeginInit();
            ((System.ComponentModel.ISupportInitialize)epPercentage).BeginInit();
            SuspendLayout();
            // 
            // txtPercentage
            // 
            txtPercentage.DecimalPlaces = 2;
            txtPercentage.Location = new Point(109, 67);
            txtPercentage.Maximum = new decimal(new int[] { 9999999, 0, 0, 0 });
            txtPercentage.Name = "txtPercentage";
            txtPercentage.Size = new Size(348, 23);
            txtPercentage.TabIndex = 42;
            txtPercentage.Validating += txtPercentage_Validating;
            txtPercentage.Validated += txtPercentage_Validated;
            // 
            // cbDistance
            // 
            cbDistance.DropDownStyle = ComboBoxStyle.DropDownList;
            cbDistance.FormattingEnabled = true;
            cbDistance.Location = new Point(109, 38);
            cbDistance.Name = "cbDistance";
            cbDistance.Size = new Size(348, 23);
            cbDistance.TabIndex = 40;
            cbDistance.Validating += cbDistance_Validating;
            cbDistance.Validated += cbDistance_Validated;
            // 
            // cbTypesOfLocation
            // 
            cbTypesOfLocation.DropDownStyle = ComboBoxStyle.DropDownList;
            cbTypesOfLocation.FormattingEnabled = true;
            cbTypesOfLocation.Location = new Point(109, 9);
            cbTypesOfLocation.Name = "cbTypesOfLocation";
            cbTypesOfLocation.Size = new Size(348, 23);
            cbTypesOfLocation.TabIndex = 37;
            cbTypesOfLocation.Validating += cbTypesOfLocation_Validating;
            cbTypesOfLocation.Validated += cbTypesOfLocation_Validated;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new Point(5, 69);
            label4.Name = "label4";
            label4.Size = new Size(66, 15);
            label4.TabIndex = 41;
            label4.Text = "Percentage";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(5, 41);
            label3.Name = "label3";
            label3.Size = new Size(52, 15);
            label3.TabIndex = 39;
            label3.Text = "Distance";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(5, 12);
            label2.Name = "label2";
            label2.Size = new Size(96, 15);
            label2.TabIndex = 38;
            label2.Text = "Type of Location";
            // 
            // epTypesOfLocation
            // 
            epTypesOfLocation.ContainerControl = this;
            // 
            // epDistance
            // 
            epDistance.ContainerControl = this;
            // 
            // epPercentage
            // 
            epPercentage.ContainerControl = this;
            // 
            // ucLocationAdjustmentFactor
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(txtPercentage);
            Controls.Add(cbDistance);
            Controls.Add(cbTypesOfLocation);
            Controls.Add(label4);
            Controls.Add(label3);
            Controls.Add(label2);
            Name = "ucLocationAdjustmentFactor";
            Size = new Size(483, 96);
            Load += ucLocationAdjustmentFactor_Load;
            ((System.ComponentModel.ISupportInitialize)txtPercentage).EndInit();
            ((System.ComponentModel.ISupportInitialize)epTypesOfLocation).EndInit();
            ((System.ComponentModel.ISupportInitialize)epDistance).EndInit();
            ((System.ComponentModel.ISupportInitialize)epPercentage).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        public NumericUpDown txtPercentage;
        public ComboBox cbDistance;
        public ComboBox cbTypesOfLocation;
        public Label label4;
        public Label label3;
        public Label label2;
        private ErrorProvider epTypesOfLocation;
        private ErrorProvider epDistance;
        private ErrorProvider epPercentage;
    }
}
