namespace RPMS.Views.Transactions.RealProperties.Machinery
{
    partial class ucMachineryPropertyAppraisal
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            label1 = new System.Windows.Forms.Label();
            cmbKindOfMachinery = new System.Windows.Forms.ComboBox();
            label2 = new System.Windows.Forms.Label();
            cmbClassification = new System.Windows.Forms.ComboBox();
            label3 = new System.Windows.Forms.Label();
            cmbActualUse = new System.Windows.Forms.ComboBox();
            label4 = new System.Windows.Forms.Label();
            txtBrand = new System.Windows.Forms.TextBox();
            label5 = new System.Windows.Forms.Label();
            txtCapacity = new System.Windows.Forms.TextBox();
            label6 = new System.Windows.Forms.Label();
            dtpDateAcquired = new System.Windows.Forms.DateTimePicker();
            label7 = new System.Windows.Forms.Label();
            radNew = new System.Windows.Forms.RadioButton();
            radSecondHand = new System.Windows.Forms.RadioButton();
            label8 = new System.Windows.Forms.Label();
            nudQuantity = new System.Windows.Forms.NumericUpDown();
            label9 = new System.Windows.Forms.Label();
            nudEstimatedYears = new System.Windows.Forms.NumericUpDown();
            label10 = new System.Windows.Forms.Label();
            txtRemainingYears = new System.Windows.Forms.TextBox();
            label11 = new System.Windows.Forms.Label();
            nudYearInstalled = new System.Windows.Forms.NumericUpDown();
            label12 = new System.Windows.Forms.Label();
            nudYearInitialOperation = new System.Windows.Forms.NumericUpDown();
            label13 = new System.Windows.Forms.Label();
            txtOriginalCost = new System.Windows.Forms.TextBox();
            label14 = new System.Windows.Forms.Label();
            txtConversionFactor = new System.Windows.Forms.TextBox();
            label15 = new System.Windows.Forms.Label();
            txtRCN = new System.Windows.Forms.TextBox();
            label16 = new System.Windows.Forms.Label();
            txtYearsUsed = new System.Windows.Forms.TextBox();
            label17 = new System.Windows.Forms.Label();
            txtDepreciationRate = new System.Windows.Forms.TextBox();
            label18 = new System.Windows.Forms.Label();
            txtTotalDepreciationPercentage = new System.Windows.Forms.TextBox();
            label19 = new System.Windows.Forms.Label();
            txtTotalDepreciationValue = new System.Windows.Forms.TextBox();
            label20 = new System.Windows.Forms.Label();
            txtDepreciatedValue = new System.Windows.Forms.TextBox();
            groupBox1 = new System.Windows.Forms.GroupBox();
            groupBox2 = new System.Windows.Forms.GroupBox();
            errorProvider1 = new System.Windows.Forms.ErrorProvider(components);
            ((System.ComponentModel.ISupportInitialize)nudQuantity).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nudEstimatedYears).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nudYearInstalled).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nudYearInitialOperation).BeginInit();
            ((System.ComponentModel.ISupportInitialize)errorProvider1).BeginInit();
            groupBox1.SuspendLayout();
            groupBox2.SuspendLayout();
            SuspendLayout();
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(label1);
            groupBox1.Controls.Add(cmbKindOfMachinery);
            groupBox1.Controls.Add(label2);
            groupBox1.Controls.Add(cmbClassification);
            groupBox1.Controls.Add(label3);
            groupBox1.Controls.Add(cmbActualUse);
            groupBox1.Controls.Add(label4);
            groupBox1.Controls.Add(txtBrand);
            groupBox1.Controls.Add(label5);
            groupBox1.Controls.Add(txtCapacity);
            groupBox1.Controls.Add(label6);
            groupBox1.Controls.Add(dtpDateAcquired);
            groupBox1.Controls.Add(label7);
            groupBox1.Controls.Add(radNew);
            groupBox1.Controls.Add(radSecondHand);
            groupBox1.Controls.Add(label8);
            groupBox1.Controls.Add(nudQuantity);
            groupBox1.Location = new System.Drawing.Point(8, 3);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(450, 355);
            groupBox1.TabIndex = 0;
            groupBox1.TabStop = false;
            groupBox1.Text = "Machinery";
            // 
            // groupBox2
            // 
            groupBox2.Controls.Add(label9);
            groupBox2.Controls.Add(nudEstimatedYears);
            groupBox2.Controls.Add(label10);
            groupBox2.Controls.Add(txtRemainingYears);
            groupBox2.Controls.Add(label11);
            groupBox2.Controls.Add(nudYearInstalled);
            groupBox2.Controls.Add(label12);
            groupBox2.Controls.Add(nudYearInitialOperation);
            groupBox2.Controls.Add(label13);
            groupBox2.Controls.Add(txtOriginalCost);
            groupBox2.Controls.Add(label14);
            groupBox2.Controls.Add(txtConversionFactor);
            groupBox2.Controls.Add(label15);
            groupBox2.Controls.Add(txtRCN);
            groupBox2.Controls.Add(label16);
            groupBox2.Controls.Add(txtYearsUsed);
            groupBox2.Controls.Add(label17);
            groupBox2.Controls.Add(txtDepreciationRate);
            groupBox2.Controls.Add(label18);
            groupBox2.Controls.Add(txtTotalDepreciationPercentage);
            groupBox2.Controls.Add(label19);
            groupBox2.Controls.Add(txtTotalDepreciationValue);
            groupBox2.Controls.Add(label20);
            groupBox2.Controls.Add(txtDepreciatedValue);
            groupBox2.Location = new System.Drawing.Point(470, 3);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new System.Drawing.Size(450, 355);
            groupBox2.TabIndex = 1;
            groupBox2.TabStop = false;
            groupBox2.Text = "Appraisal";
            // 
            // errorProvider1
            // 
            errorProvider1.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            errorProvider1.ContainerControl = this;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(12, 28);
            label1.Name = "label1";
            label1.Text = "Kind of Machinery";
            // 
            // cmbKindOfMachinery
            // 
            cmbKindOfMachinery.Location = new System.Drawing.Point(170, 25);
            cmbKindOfMachinery.Name = "cmbKindOfMachinery";
            cmbKindOfMachinery.Size = new System.Drawing.Size(265, 23);
            cmbKindOfMachinery.TabIndex = 1;
            cmbKindOfMachinery.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbKindOfMachinery.FormattingEnabled = true;
            cmbKindOfMachinery.Validating += cmbKindOfMachinery_Validating;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(12, 60);
            label2.Name = "label2";
            label2.Text = "Classification";
            // 
            // cmbClassification
            // 
            cmbClassification.Location = new System.Drawing.Point(170, 57);
            cmbClassification.Name = "cmbClassification";
            cmbClassification.Size = new System.Drawing.Size(265, 23);
            cmbClassification.TabIndex = 2;
            cmbClassification.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbClassification.FormattingEnabled = true;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(12, 92);
            label3.Name = "label3";
            label3.Text = "Actual Use";
            // 
            // cmbActualUse
            // 
            cmbActualUse.Location = new System.Drawing.Point(170, 89);
            cmbActualUse.Name = "cmbActualUse";
            cmbActualUse.Size = new System.Drawing.Size(265, 23);
            cmbActualUse.TabIndex = 3;
            cmbActualUse.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbActualUse.FormattingEnabled = true;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(12, 124);
            label4.Name = "label4";
            label4.Text = "Brand/Model";
            // 
            // txtBrand
            // 
            txtBrand.Location = new System.Drawing.Point(170, 121);
            txtBrand.Name = "txtBrand";
            txtBrand.Size = new System.Drawing.Size(265, 23);
            txtBrand.TabIndex = 4;
            txtBrand.MaxLength = 100;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(12, 156);
            label5.Name = "label5";
            label5.Text = "Capacity/HP";
            // 
            // txtCapacity
            // 
            txtCapacity.Location = new System.Drawing.Point(170, 153);
            txtCapacity.Name = "txtCapacity";
            txtCapacity.Size = new System.Drawing.Size(265, 23);
            txtCapacity.TabIndex = 5;
            txtCapacity.MaxLength = 100;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(12, 188);
            label6.Name = "label6";
            label6.Text = "Date Acquired";
            // 
            // dtpDateAcquired
            // 
            dtpDateAcquired.Location = new System.Drawing.Point(170, 185);
            dtpDateAcquired.Name = "dtpDateAcquired";
            dtpDateAcquired.Size = new System.Drawing.Size(265, 23);
            dtpDateAcquired.TabIndex = 6;
            dtpDateAcquired.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new System.Drawing.Point(12, 220);
            label7.Name = "label7";
            label7.Text = "Condition";
            // 
            // radNew
            // 
            radNew.Location = new System.Drawing.Point(170, 217);
            radNew.Name = "radNew";
            radNew.Size = new System.Drawing.Size(60, 19);
            radNew.TabIndex = 7;
            radNew.AutoSize = true;
            radNew.Checked = true;
            radNew.Text = "New";
            radNew.UseVisualStyleBackColor = true;
            // 
            // radSecondHand
            // 
            radSecondHand.Location = new System.Drawing.Point(250, 217);
            radSecondHand.Name = "radSecondHand";
            radSecondHand.Size = new System.Drawing.Size(100, 19);
            radSecondHand.TabIndex = 8;
            radSecondHand.AutoSize = true;
            radSecondHand.Text = "Second Hand";
            radSecondHand.UseVisualStyleBackColor = true;
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new System.Drawing.Point(12, 252);
            label8.Name = "label8";
            label8.Text = "Quantity";
            // 
            // nudQuantity
            // 
            nudQuantity.Location = new System.Drawing.Point(170, 249);
            nudQuantity.Name = "nudQuantity";
            nudQuantity.Size = new System.Drawing.Size(120, 23);
            nudQuantity.TabIndex = 9;
            nudQuantity.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            nudQuantity.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            nudQuantity.Value = new decimal(new int[] { 1, 0, 0, 0 });
            nudQuantity.ValueChanged += Inputs_Changed;
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new System.Drawing.Point(12, 28);
            label9.Name = "label9";
            label9.Text = "Economic Life (Estimated)";
            // 
            // nudEstimatedYears
            // 
            nudEstimatedYears.Location = new System.Drawing.Point(185, 25);
            nudEstimatedYears.Name = "nudEstimatedYears";
            nudEstimatedYears.Size = new System.Drawing.Size(250, 23);
            nudEstimatedYears.TabIndex = 10;
            nudEstimatedYears.Maximum = new decimal(new int[] { 200, 0, 0, 0 });
            nudEstimatedYears.ValueChanged += Inputs_Changed;
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Location = new System.Drawing.Point(12, 55);
            label10.Name = "label10";
            label10.Text = "Economic Life (Remaining)";
            // 
            // txtRemainingYears
            // 
            txtRemainingYears.Location = new System.Drawing.Point(185, 52);
            txtRemainingYears.Name = "txtRemainingYears";
            txtRemainingYears.Size = new System.Drawing.Size(250, 23);
            txtRemainingYears.TabIndex = 11;
            txtRemainingYears.ReadOnly = true;
            txtRemainingYears.TabStop = false;
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Location = new System.Drawing.Point(12, 82);
            label11.Name = "label11";
            label11.Text = "Year Installed";
            // 
            // nudYearInstalled
            // 
            nudYearInstalled.Location = new System.Drawing.Point(185, 79);
            nudYearInstalled.Name = "nudYearInstalled";
            nudYearInstalled.Size = new System.Drawing.Size(250, 23);
            nudYearInstalled.TabIndex = 12;
            nudYearInstalled.Maximum = new decimal(new int[] { 2100, 0, 0, 0 });
            nudYearInstalled.Minimum = new decimal(new int[] { 1900, 0, 0, 0 });
            nudYearInstalled.Value = new decimal(new int[] { 2024, 0, 0, 0 });
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Location = new System.Drawing.Point(12, 109);
            label12.Name = "label12";
            label12.Text = "Year of Initial Operation";
            // 
            // nudYearInitialOperation
            // 
            nudYearInitialOperation.Location = new System.Drawing.Point(185, 106);
            nudYearInitialOperation.Name = "nudYearInitialOperation";
            nudYearInitialOperation.Size = new System.Drawing.Size(250, 23);
            nudYearInitialOperation.TabIndex = 13;
            nudYearInitialOperation.Maximum = new decimal(new int[] { 2100, 0, 0, 0 });
            nudYearInitialOperation.Minimum = new decimal(new int[] { 1900, 0, 0, 0 });
            nudYearInitialOperation.Value = new decimal(new int[] { 2024, 0, 0, 0 });
            nudYearInitialOperation.ValueChanged += Inputs_Changed;
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Location = new System.Drawing.Point(12, 136);
            label13.Name = "label13";
            label13.Text = "Original Cost";
            // 
            // txtOriginalCost
            // 
            txtOriginalCost.Location = new System.Drawing.Point(185, 133);
            txtOriginalCost.Name = "txtOriginalCost";
            txtOriginalCost.Size = new System.Drawing.Size(250, 23);
            txtOriginalCost.TabIndex = 14;
            txtOriginalCost.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtOriginalCost.TextChanged += Inputs_Changed;
            txtOriginalCost.Validating += txtOriginalCost_Validating;
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Location = new System.Drawing.Point(12, 163);
            label14.Name = "label14";
            label14.Text = "Conversion Factor";
            // 
            // txtConversionFactor
            // 
            txtConversionFactor.Location = new System.Drawing.Point(185, 160);
            txtConversionFactor.Name = "txtConversionFactor";
            txtConversionFactor.Size = new System.Drawing.Size(250, 23);
            txtConversionFactor.TabIndex = 15;
            txtConversionFactor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtConversionFactor.TextChanged += Inputs_Changed;
            txtConversionFactor.Validating += txtConversionFactor_Validating;
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Location = new System.Drawing.Point(12, 190);
            label15.Name = "label15";
            label15.Text = "RCN";
            // 
            // txtRCN
            // 
            txtRCN.Location = new System.Drawing.Point(185, 187);
            txtRCN.Name = "txtRCN";
            txtRCN.Size = new System.Drawing.Size(250, 23);
            txtRCN.TabIndex = 16;
            txtRCN.ReadOnly = true;
            txtRCN.TabStop = false;
            txtRCN.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.Location = new System.Drawing.Point(12, 217);
            label16.Name = "label16";
            label16.Text = "No. of Years Used";
            // 
            // txtYearsUsed
            // 
            txtYearsUsed.Location = new System.Drawing.Point(185, 214);
            txtYearsUsed.Name = "txtYearsUsed";
            txtYearsUsed.Size = new System.Drawing.Size(250, 23);
            txtYearsUsed.TabIndex = 17;
            txtYearsUsed.ReadOnly = true;
            txtYearsUsed.TabStop = false;
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.Location = new System.Drawing.Point(12, 244);
            label17.Name = "label17";
            label17.Text = "Rate of Depreciation (%)";
            // 
            // txtDepreciationRate
            // 
            txtDepreciationRate.Location = new System.Drawing.Point(185, 241);
            txtDepreciationRate.Name = "txtDepreciationRate";
            txtDepreciationRate.Size = new System.Drawing.Size(250, 23);
            txtDepreciationRate.TabIndex = 18;
            txtDepreciationRate.ReadOnly = true;
            txtDepreciationRate.TabStop = false;
            // 
            // label18
            // 
            label18.AutoSize = true;
            label18.Location = new System.Drawing.Point(12, 271);
            label18.Name = "label18";
            label18.Text = "Total Depreciation (%)";
            // 
            // txtTotalDepreciationPercentage
            // 
            txtTotalDepreciationPercentage.Location = new System.Drawing.Point(185, 268);
            txtTotalDepreciationPercentage.Name = "txtTotalDepreciationPercentage";
            txtTotalDepreciationPercentage.Size = new System.Drawing.Size(250, 23);
            txtTotalDepreciationPercentage.TabIndex = 19;
            txtTotalDepreciationPercentage.ReadOnly = true;
            txtTotalDepreciationPercentage.TabStop = false;
            // 
            // label19
            // 
            label19.AutoSize = true;
            label19.Location = new System.Drawing.Point(12, 298);
            label19.Name = "label19";
            label19.Text = "Total Depreciation Value";
            // 
            // txtTotalDepreciationValue
            // 
            txtTotalDepreciationValue.Location = new System.Drawing.Point(185, 295);
            txtTotalDepreciationValue.Name = "txtTotalDepreciationValue";
            txtTotalDepreciationValue.Size = new System.Drawing.Size(250, 23);
            txtTotalDepreciationValue.TabIndex = 20;
            txtTotalDepreciationValue.ReadOnly = true;
            txtTotalDepreciationValue.TabStop = false;
            txtTotalDepreciationValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label20
            // 
            label20.AutoSize = true;
            label20.Location = new System.Drawing.Point(12, 325);
            label20.Name = "label20";
            label20.Text = "Depreciated Value";
            // 
            // txtDepreciatedValue
            // 
            txtDepreciatedValue.Location = new System.Drawing.Point(185, 322);
            txtDepreciatedValue.Name = "txtDepreciatedValue";
            txtDepreciatedValue.Size = new System.Drawing.Size(250, 23);
            txtDepreciatedValue.TabIndex = 21;
            txtDepreciatedValue.ReadOnly = true;
            txtDepreciatedValue.TabStop = false;
            txtDepreciatedValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // ucMachineryPropertyAppraisal
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(groupBox2);
            Controls.Add(groupBox1);
            Name = "ucMachineryPropertyAppraisal";
            Size = new System.Drawing.Size(940, 365);
            ((System.ComponentModel.ISupportInitialize)nudQuantity).EndInit();
            ((System.ComponentModel.ISupportInitialize)nudEstimatedYears).EndInit();
            ((System.ComponentModel.ISupportInitialize)nudYearInstalled).EndInit();
            ((System.ComponentModel.ISupportInitialize)nudYearInitialOperation).EndInit();
            ((System.ComponentModel.ISupportInitialize)errorProvider1).EndInit();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label label1;
        internal System.Windows.Forms.ComboBox cmbKindOfMachinery;
        private System.Windows.Forms.Label label2;
        internal System.Windows.Forms.ComboBox cmbClassification;
        private System.Windows.Forms.Label label3;
        internal System.Windows.Forms.ComboBox cmbActualUse;
        private System.Windows.Forms.Label label4;
        internal System.Windows.Forms.TextBox txtBrand;
        private System.Windows.Forms.Label label5;
        internal System.Windows.Forms.TextBox txtCapacity;
        private System.Windows.Forms.Label label6;
        internal System.Windows.Forms.DateTimePicker dtpDateAcquired;
        private System.Windows.Forms.Label label7;
        internal System.Windows.Forms.RadioButton radNew;
        internal System.Windows.Forms.RadioButton radSecondHand;
        private System.Windows.Forms.Label label8;
        internal System.Windows.Forms.NumericUpDown nudQuantity;
        private System.Windows.Forms.Label label9;
        internal System.Windows.Forms.NumericUpDown nudEstimatedYears;
        private System.Windows.Forms.Label label10;
        internal System.Windows.Forms.TextBox txtRemainingYears;
        private System.Windows.Forms.Label label11;
        internal System.Windows.Forms.NumericUpDown nudYearInstalled;
        private System.Windows.Forms.Label label12;
        internal System.Windows.Forms.NumericUpDown nudYearInitialOperation;
        private System.Windows.Forms.Label label13;
        internal System.Windows.Forms.TextBox txtOriginalCost;
        private System.Windows.Forms.Label label14;
        internal System.Windows.Forms.TextBox txtConversionFactor;
        private System.Windows.Forms.Label label15;
        internal System.Windows.Forms.TextBox txtRCN;
        private System.Windows.Forms.Label label16;
        internal System.Windows.Forms.TextBox txtYearsUsed;
        private System.Windows.Forms.Label label17;
        internal System.Windows.Forms.TextBox txtDepreciationRate;
        private System.Windows.Forms.Label label18;
        internal System.Windows.Forms.TextBox txtTotalDepreciationPercentage;
        private System.Windows.Forms.Label label19;
        internal System.Windows.Forms.TextBox txtTotalDepreciationValue;
        private System.Windows.Forms.Label label20;
        internal System.Windows.Forms.TextBox txtDepreciatedValue;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ErrorProvider errorProvider1;
    }
}

