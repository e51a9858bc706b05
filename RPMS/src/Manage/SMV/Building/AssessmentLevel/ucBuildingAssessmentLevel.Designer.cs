namespace RPMS.Views.Manage.SMV.Building.AssessmentLevel
{
    partial class ucBuildingAssessmentLevel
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            label1 = new Label();
            cmbActualUse = new ComboBox();
            label2 = new Label();
            nudMinMarketValue = new NumericUpDown();
            label3 = new Label();
            nudMaxMarketValue = new NumericUpDown();
            label4 = new Label();
            nudPercentage = new NumericUpDown();
            errorProvider1 = new ErrorProvider(components);
            ((System.ComponentModel.ISupportInitialize)nudMinMarketValue).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nudMaxMarketValue).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nudPercentage).BeginInit();
            ((System.ComponentModel.ISupportInitialize)errorProvider1).BeginInit();
            SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(3, 6);
            label1.Name = "label1";
            label1.Size = new Size(70, 15);
            label1.TabIndex = 4;
            label1.Text = "Actual Use";
            // 
            // cmbActualUse
            // 
            cmbActualUse.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbActualUse.FormattingEnabled = true;
            cmbActualUse.Location = new Point(130, 3);
            cmbActualUse.Name = "cmbActualUse";
            cmbActualUse.Size = new Size(265, 23);
            cmbActualUse.TabIndex = 0;
            cmbActualUse.Validating += cmbActualUse_Validating;
            cmbActualUse.Validated += cmbActualUse_Validated;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(3, 35);
            label2.Name = "label2";
            label2.Size = new Size(28, 15);
            label2.TabIndex = 5;
            label2.Text = "Over";
            // 
            // nudMinMarketValue
            // 
            nudMinMarketValue.DecimalPlaces = 2;
            nudMinMarketValue.Location = new Point(130, 32);
            nudMinMarketValue.Maximum = new decimal(new int[] { 1316134911, 2328, 0, 0 });
            nudMinMarketValue.Name = "nudMinMarketValue";
            nudMinMarketValue.Size = new Size(265, 23);
            nudMinMarketValue.TabIndex = 1;
            nudMinMarketValue.ThousandsSeparator = true;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(3, 64);
            label3.Name = "label3";
            label3.Size = new Size(56, 15);
            label3.TabIndex = 6;
            label3.Text = "Not Over";
            // 
            // nudMaxMarketValue
            // 
            nudMaxMarketValue.DecimalPlaces = 2;
            nudMaxMarketValue.Location = new Point(130, 61);
            nudMaxMarketValue.Maximum = new decimal(new int[] { 1316134911, 2328, 0, 0 });
            nudMaxMarketValue.Name = "nudMaxMarketValue";
            nudMaxMarketValue.Size = new Size(265, 23);
            nudMaxMarketValue.TabIndex = 2;
            nudMaxMarketValue.ThousandsSeparator = true;
            nudMaxMarketValue.Validating += nudMaxMarketValue_Validating;
            nudMaxMarketValue.Validated += nudMaxMarketValue_Validated;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new Point(3, 93);
            label4.Name = "label4";
            label4.Size = new Size(70, 15);
            label4.TabIndex = 7;
            label4.Text = "Percentage";
            // 
            // nudPercentage
            // 
            nudPercentage.DecimalPlaces = 2;
            nudPercentage.Location = new Point(130, 90);
            nudPercentage.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            nudPercentage.Name = "nudPercentage";
            nudPercentage.Size = new Size(80, 23);
            nudPercentage.TabIndex = 3;
            nudPercentage.ThousandsSeparator = true;
            // 
            // errorProvider1
            // 
            errorProvider1.ContainerControl = this;
            // 
            // ucBuildingAssessmentLevel
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(nudPercentage);
            Controls.Add(label4);
            Controls.Add(nudMaxMarketValue);
            Controls.Add(label3);
            Controls.Add(nudMinMarketValue);
            Controls.Add(label2);
            Controls.Add(cmbActualUse);
            Controls.Add(label1);
            Name = "ucBuildingAssessmentLevel";
            Size = new Size(424, 123);
            ((System.ComponentModel.ISupportInitialize)nudMinMarketValue).EndInit();
            ((System.ComponentModel.ISupportInitialize)nudMaxMarketValue).EndInit();
            ((System.ComponentModel.ISupportInitialize)nudPercentage).EndInit();
            ((System.ComponentModel.ISupportInitialize)errorProvider1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private ErrorProvider errorProvider1;
        internal ComboBox cmbActualUse;
        internal NumericUpDown nudMinMarketValue;
        internal NumericUpDown nudMaxMarketValue;
        internal NumericUpDown nudPercentage;
    }
}
