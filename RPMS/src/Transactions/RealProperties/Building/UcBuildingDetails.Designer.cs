namespace RPMS.Views.Transactions.RealProperties.Building
{
    partial class UcBuildingDetails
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
            label1 = new System.Windows.Forms.Label();
            cmbActualUse = new System.Windows.Forms.ComboBox();
            cmbBuildingKind = new System.Windows.Forms.ComboBox();
            cmbStructuralType = new System.Windows.Forms.ComboBox();
            cmbClass = new System.Windows.Forms.ComboBox();
            label2 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            nudFloorNo = new System.Windows.Forms.NumericUpDown();
            nudFloorArea = new System.Windows.Forms.NumericUpDown();
            label5 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            dtpDateCompleted = new System.Windows.Forms.DateTimePicker();
            dtpDateOccupied = new System.Windows.Forms.DateTimePicker();
            label7 = new System.Windows.Forms.Label();
            label8 = new System.Windows.Forms.Label();
            label9 = new System.Windows.Forms.Label();
            label10 = new System.Windows.Forms.Label();
            nudAge = new System.Windows.Forms.NumericUpDown();
            lblDepreciation = new System.Windows.Forms.Label();
            label12 = new System.Windows.Forms.Label();
            lblMarketValueRange = new System.Windows.Forms.Label();
            nudPercentageCompletion = new System.Windows.Forms.NumericUpDown();
            label13 = new System.Windows.Forms.Label();
            nudUnitValue = new System.Windows.Forms.NumericUpDown();
            nudDepreciationValue = new System.Windows.Forms.NumericUpDown();
            nudMarketValue = new System.Windows.Forms.NumericUpDown();
            chkEnableDateCompleted = new System.Windows.Forms.CheckBox();
            chkEnableDateOccupied = new System.Windows.Forms.CheckBox();
            cmbClassification = new System.Windows.Forms.ComboBox();
            label11 = new System.Windows.Forms.Label();
            errorProvider1 = new System.Windows.Forms.ErrorProvider(components);
            ((System.ComponentModel.ISupportInitialize)nudFloorNo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nudFloorArea).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nudAge).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nudPercentageCompletion).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nudUnitValue).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nudDepreciationValue).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nudMarketValue).BeginInit();
            ((System.ComponentModel.ISupportInitialize)errorProvider1).BeginInit();
            SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(3, 35);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(63, 15);
            label1.TabIndex = 0;
            label1.Text = "Actual Use";
            // 
            // cmbActualUse
            // 
            cmbActualUse.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbActualUse.FormattingEnabled = true;
            cmbActualUse.Location = new System.Drawing.Point(163, 32);
            cmbActualUse.Name = "cmbActualUse";
            cmbActualUse.Size = new System.Drawing.Size(330, 23);
            cmbActualUse.TabIndex = 1;
            // 
            // cmbBuildingKind
            // 
            cmbBuildingKind.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbBuildingKind.FormattingEnabled = true;
            cmbBuildingKind.Location = new System.Drawing.Point(163, 61);
            cmbBuildingKind.Name = "cmbBuildingKind";
            cmbBuildingKind.Size = new System.Drawing.Size(330, 23);
            cmbBuildingKind.TabIndex = 2;
            cmbBuildingKind.SelectedValueChanged += cmbBuildingKind_SelectedValueChanged;
            // 
            // cmbStructuralType
            // 
            cmbStructuralType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbStructuralType.FormattingEnabled = true;
            cmbStructuralType.Location = new System.Drawing.Point(163, 90);
            cmbStructuralType.Name = "cmbStructuralType";
            cmbStructuralType.Size = new System.Drawing.Size(330, 23);
            cmbStructuralType.TabIndex = 3;
            cmbStructuralType.SelectedValueChanged += cmbStructuralType_SelectedValueChanged;
            // 
            // cmbClass
            // 
            cmbClass.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbClass.FormattingEnabled = true;
            cmbClass.Location = new System.Drawing.Point(163, 119);
            cmbClass.Name = "cmbClass";
            cmbClass.Size = new System.Drawing.Size(330, 23);
            cmbClass.TabIndex = 4;
            cmbClass.SelectedValueChanged += cmbClass_SelectedValueChanged;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(3, 64);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(78, 15);
            label2.TabIndex = 5;
            label2.Text = "Building Kind";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(3, 93);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(85, 15);
            label3.TabIndex = 6;
            label3.Text = "Structural Type";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(3, 122);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(34, 15);
            label4.TabIndex = 7;
            label4.Text = "Class";
            // 
            // nudFloorNo
            // 
            nudFloorNo.Location = new System.Drawing.Point(163, 148);
            nudFloorNo.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            nudFloorNo.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            nudFloorNo.Name = "nudFloorNo";
            nudFloorNo.Size = new System.Drawing.Size(330, 23);
            nudFloorNo.TabIndex = 5;
            nudFloorNo.Value = new decimal(new int[] { 1, 0, 0, 0 });
            nudFloorNo.Validating += nudFloorNo_Validating;
            nudFloorNo.Validated += nudFloorNo_Validated;
            // 
            // nudFloorArea
            // 
            nudFloorArea.DecimalPlaces = 2;
            nudFloorArea.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            nudFloorArea.Location = new System.Drawing.Point(163, 177);
            nudFloorArea.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            nudFloorArea.Name = "nudFloorArea";
            nudFloorArea.Size = new System.Drawing.Size(330, 23);
            nudFloorArea.TabIndex = 6;
            nudFloorArea.ThousandsSeparator = true;
            nudFloorArea.ValueChanged += nudFloorArea_ValueChanged;
            nudFloorArea.Validating += nudFloorArea_Validating;
            nudFloorArea.Validated += nudFloorArea_Validated;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(3, 150);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(56, 15);
            label5.TabIndex = 10;
            label5.Text = "Floor No.";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(3, 179);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(95, 15);
            label6.TabIndex = 11;
            label6.Text = "Floor Area (sqm)";
            // 
            // dtpDateCompleted
            // 
            dtpDateCompleted.Location = new System.Drawing.Point(163, 264);
            dtpDateCompleted.Name = "dtpDateCompleted";
            dtpDateCompleted.Size = new System.Drawing.Size(330, 23);
            dtpDateCompleted.TabIndex = 9;
            // 
            // dtpDateOccupied
            // 
            dtpDateOccupied.Location = new System.Drawing.Point(163, 293);
            dtpDateOccupied.Name = "dtpDateOccupied";
            dtpDateOccupied.Size = new System.Drawing.Size(330, 23);
            dtpDateOccupied.TabIndex = 10;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new System.Drawing.Point(2, 269);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(93, 15);
            label7.TabIndex = 14;
            label7.Text = "Date Completed";
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new System.Drawing.Point(3, 298);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(85, 15);
            label8.TabIndex = 15;
            label8.Text = "Date Occupied";
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new System.Drawing.Point(523, 5);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(60, 15);
            label9.TabIndex = 16;
            label9.Text = "Unit Value";
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Location = new System.Drawing.Point(3, 237);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(66, 15);
            label10.TabIndex = 18;
            label10.Text = "Age (years)";
            // 
            // nudAge
            // 
            nudAge.Location = new System.Drawing.Point(163, 235);
            nudAge.Maximum = new decimal(new int[] { 40, 0, 0, 0 });
            nudAge.Name = "nudAge";
            nudAge.Size = new System.Drawing.Size(330, 23);
            nudAge.TabIndex = 8;
            nudAge.ValueChanged += nudAge_ValueChanged;
            // 
            // lblDepreciation
            // 
            lblDepreciation.AutoSize = true;
            lblDepreciation.Location = new System.Drawing.Point(523, 61);
            lblDepreciation.Name = "lblDepreciation";
            lblDepreciation.Size = new System.Drawing.Size(101, 15);
            lblDepreciation.TabIndex = 20;
            lblDepreciation.Text = "Depreciation (0%)";
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Location = new System.Drawing.Point(523, 88);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(75, 15);
            label12.TabIndex = 22;
            label12.Text = "Market Value";
            // 
            // lblMarketValueRange
            // 
            lblMarketValueRange.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point);
            lblMarketValueRange.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            lblMarketValueRange.Location = new System.Drawing.Point(638, 29);
            lblMarketValueRange.Name = "lblMarketValueRange";
            lblMarketValueRange.Size = new System.Drawing.Size(261, 15);
            lblMarketValueRange.TabIndex = 24;
            lblMarketValueRange.Text = "Enter value range ( 4,600.00 - 4,800.00 )";
            // 
            // nudPercentageCompletion
            // 
            nudPercentageCompletion.Location = new System.Drawing.Point(163, 206);
            nudPercentageCompletion.Name = "nudPercentageCompletion";
            nudPercentageCompletion.Size = new System.Drawing.Size(330, 23);
            nudPercentageCompletion.TabIndex = 7;
            nudPercentageCompletion.ValueChanged += nudPercentageCompletion_ValueChanged;
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Location = new System.Drawing.Point(1, 208);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(146, 15);
            label13.TabIndex = 26;
            label13.Text = "Percentage of Completion";
            // 
            // nudUnitValue
            // 
            nudUnitValue.DecimalPlaces = 2;
            nudUnitValue.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            nudUnitValue.Location = new System.Drawing.Point(638, 3);
            nudUnitValue.Maximum = new decimal(new int[] { 9999999, 0, 0, 131072 });
            nudUnitValue.Name = "nudUnitValue";
            nudUnitValue.Size = new System.Drawing.Size(271, 23);
            nudUnitValue.TabIndex = 11;
            nudUnitValue.ThousandsSeparator = true;
            nudUnitValue.ValueChanged += nudUnitValue_ValueChanged;
            // 
            // nudDepreciationValue
            // 
            nudDepreciationValue.DecimalPlaces = 2;
            nudDepreciationValue.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            nudDepreciationValue.Location = new System.Drawing.Point(638, 57);
            nudDepreciationValue.Maximum = new decimal(new int[] { -727379969, 232, 0, 131072 });
            nudDepreciationValue.Name = "nudDepreciationValue";
            nudDepreciationValue.Size = new System.Drawing.Size(271, 23);
            nudDepreciationValue.TabIndex = 12;
            nudDepreciationValue.ThousandsSeparator = true;
            // 
            // nudMarketValue
            // 
            nudMarketValue.DecimalPlaces = 2;
            nudMarketValue.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            nudMarketValue.Location = new System.Drawing.Point(638, 86);
            nudMarketValue.Maximum = new decimal(new int[] { -727379969, 232, 0, 131072 });
            nudMarketValue.Name = "nudMarketValue";
            nudMarketValue.Size = new System.Drawing.Size(271, 23);
            nudMarketValue.TabIndex = 13;
            nudMarketValue.ThousandsSeparator = true;
            nudMarketValue.Validating += nudMarketValue_Validating;
            nudMarketValue.Validated += nudMarketValue_Validated;
            // 
            // chkEnableDateCompleted
            // 
            chkEnableDateCompleted.AutoSize = true;
            chkEnableDateCompleted.Location = new System.Drawing.Point(499, 270);
            chkEnableDateCompleted.Name = "chkEnableDateCompleted";
            chkEnableDateCompleted.Size = new System.Drawing.Size(15, 14);
            chkEnableDateCompleted.TabIndex = 30;
            chkEnableDateCompleted.TabStop = false;
            chkEnableDateCompleted.UseVisualStyleBackColor = true;
            chkEnableDateCompleted.CheckedChanged += chkEnableDateCompleted_CheckedChanged;
            // 
            // chkEnableDateOccupied
            // 
            chkEnableDateOccupied.AutoSize = true;
            chkEnableDateOccupied.Location = new System.Drawing.Point(499, 298);
            chkEnableDateOccupied.Name = "chkEnableDateOccupied";
            chkEnableDateOccupied.Size = new System.Drawing.Size(15, 14);
            chkEnableDateOccupied.TabIndex = 31;
            chkEnableDateOccupied.TabStop = false;
            chkEnableDateOccupied.UseVisualStyleBackColor = true;
            chkEnableDateOccupied.CheckedChanged += chkEnableDateOccupied_CheckedChanged;
            // 
            // cmbClassification
            // 
            cmbClassification.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbClassification.FormattingEnabled = true;
            cmbClassification.Location = new System.Drawing.Point(163, 3);
            cmbClassification.Name = "cmbClassification";
            cmbClassification.Size = new System.Drawing.Size(330, 23);
            cmbClassification.TabIndex = 0;
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Location = new System.Drawing.Point(3, 6);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(77, 15);
            label11.TabIndex = 32;
            label11.Text = "Classification";
            // 
            // errorProvider1
            // 
            errorProvider1.ContainerControl = this;
            // 
            // UcBuildingDetails
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(cmbClassification);
            Controls.Add(label11);
            Controls.Add(chkEnableDateOccupied);
            Controls.Add(chkEnableDateCompleted);
            Controls.Add(nudMarketValue);
            Controls.Add(nudDepreciationValue);
            Controls.Add(nudUnitValue);
            Controls.Add(label13);
            Controls.Add(nudPercentageCompletion);
            Controls.Add(lblMarketValueRange);
            Controls.Add(label12);
            Controls.Add(lblDepreciation);
            Controls.Add(label10);
            Controls.Add(nudAge);
            Controls.Add(label9);
            Controls.Add(label8);
            Controls.Add(label7);
            Controls.Add(dtpDateOccupied);
            Controls.Add(dtpDateCompleted);
            Controls.Add(label6);
            Controls.Add(label5);
            Controls.Add(nudFloorArea);
            Controls.Add(nudFloorNo);
            Controls.Add(label4);
            Controls.Add(label3);
            Controls.Add(label2);
            Controls.Add(cmbClass);
            Controls.Add(cmbStructuralType);
            Controls.Add(cmbBuildingKind);
            Controls.Add(cmbActualUse);
            Controls.Add(label1);
            Name = "UcBuildingDetails";
            Size = new System.Drawing.Size(932, 330);
            Load += UcBuildingDetails_Load;
            ((System.ComponentModel.ISupportInitialize)nudFloorNo).EndInit();
            ((System.ComponentModel.ISupportInitialize)nudFloorArea).EndInit();
            ((System.ComponentModel.ISupportInitialize)nudAge).EndInit();
            ((System.ComponentModel.ISupportInitialize)nudPercentageCompletion).EndInit();
            ((System.ComponentModel.ISupportInitialize)nudUnitValue).EndInit();
            ((System.ComponentModel.ISupportInitialize)nudDepreciationValue).EndInit();
            ((System.ComponentModel.ISupportInitialize)nudMarketValue).EndInit();
            ((System.ComponentModel.ISupportInitialize)errorProvider1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label lblDepreciation;
        private System.Windows.Forms.Label label12;
        internal System.Windows.Forms.ComboBox cmbActualUse;
        internal System.Windows.Forms.ComboBox cmbBuildingKind;
        internal System.Windows.Forms.ComboBox cmbStructuralType;
        internal System.Windows.Forms.ComboBox cmbClass;
        internal System.Windows.Forms.NumericUpDown nudFloorNo;
        internal System.Windows.Forms.NumericUpDown nudFloorArea;
        internal System.Windows.Forms.DateTimePicker dtpDateCompleted;
        internal System.Windows.Forms.DateTimePicker dtpDateOccupied;
        internal System.Windows.Forms.NumericUpDown nudAge;
        private System.Windows.Forms.Label label13;
        internal System.Windows.Forms.Label lblMarketValueRange;
        internal System.Windows.Forms.CheckBox chkEnableDateOccupied;
        internal System.Windows.Forms.CheckBox chkEnableDateCompleted;
        internal System.Windows.Forms.NumericUpDown nudPercentageCompletion;
        internal System.Windows.Forms.NumericUpDown nudMarketValue;
        internal System.Windows.Forms.NumericUpDown nudDepreciationValue;
        internal System.Windows.Forms.NumericUpDown nudUnitValue;
        internal System.Windows.Forms.ComboBox cmbClassification;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ErrorProvider errorProvider1;
    }
}
