namespace RPMS.Views.Manage.SMV.Building.SupplementaryStructuresSMV
{
    partial class ucSupplementaryStructures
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
            cmbCategory = new ComboBox();
            label2 = new Label();
            txtStructureName = new TextBox();
            label3 = new Label();
            nudMinMarketValue = new NumericUpDown();
            label4 = new Label();
            nudMaxMarketValue = new NumericUpDown();
            chkIsPercentage = new CheckBox();
            errorProvider1 = new ErrorProvider(components);
            ((System.ComponentModel.ISupportInitialize)nudMinMarketValue).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nudMaxMarketValue).BeginInit();
            ((System.ComponentModel.ISupportInitialize)errorProvider1).BeginInit();
            SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(3, 6);
            label1.Name = "label1";
            label1.Size = new Size(56, 15);
            label1.TabIndex = 5;
            label1.Text = "Category";
            // 
            // cmbCategory
            // 
            cmbCategory.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbCategory.FormattingEnabled = true;
            cmbCategory.Location = new Point(130, 3);
            cmbCategory.Name = "cmbCategory";
            cmbCategory.Size = new Size(265, 23);
            cmbCategory.TabIndex = 0;
            cmbCategory.Validating += cmbCategory_Validating;
            cmbCategory.Validated += cmbCategory_Validated;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(3, 35);
            label2.Name = "label2";
            label2.Size = new Size(63, 15);
            label2.TabIndex = 6;
            label2.Text = "Structure";
            // 
            // txtStructureName
            // 
            txtStructureName.Location = new Point(130, 32);
            txtStructureName.MaxLength = 150;
            txtStructureName.Name = "txtStructureName";
            txtStructureName.Size = new Size(265, 23);
            txtStructureName.TabIndex = 1;
            txtStructureName.Validating += txtStructureName_Validating;
            txtStructureName.Validated += txtStructureName_Validated;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(3, 64);
            label3.Name = "label3";
            label3.Size = new Size(112, 15);
            label3.TabIndex = 7;
            label3.Text = "Min Market Value";
            // 
            // nudMinMarketValue
            // 
            nudMinMarketValue.DecimalPlaces = 2;
            nudMinMarketValue.Location = new Point(130, 61);
            nudMinMarketValue.Maximum = new decimal(new int[] { 1316134911, 2328, 0, 0 });
            nudMinMarketValue.Name = "nudMinMarketValue";
            nudMinMarketValue.Size = new Size(265, 23);
            nudMinMarketValue.TabIndex = 2;
            nudMinMarketValue.ThousandsSeparator = true;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new Point(3, 93);
            label4.Name = "label4";
            label4.Size = new Size(112, 15);
            label4.TabIndex = 8;
            label4.Text = "Max Market Value";
            // 
            // nudMaxMarketValue
            // 
            nudMaxMarketValue.DecimalPlaces = 2;
            nudMaxMarketValue.Location = new Point(130, 90);
            nudMaxMarketValue.Maximum = new decimal(new int[] { 1316134911, 2328, 0, 0 });
            nudMaxMarketValue.Name = "nudMaxMarketValue";
            nudMaxMarketValue.Size = new Size(265, 23);
            nudMaxMarketValue.TabIndex = 3;
            nudMaxMarketValue.ThousandsSeparator = true;
            nudMaxMarketValue.Validating += nudMaxMarketValue_Validating;
            nudMaxMarketValue.Validated += nudMaxMarketValue_Validated;
            // 
            // chkIsPercentage
            // 
            chkIsPercentage.AutoSize = true;
            chkIsPercentage.Location = new Point(130, 119);
            chkIsPercentage.Name = "chkIsPercentage";
            chkIsPercentage.Size = new Size(265, 19);
            chkIsPercentage.TabIndex = 4;
            chkIsPercentage.Text = "Percentage";
            chkIsPercentage.UseVisualStyleBackColor = true;
            // 
            // errorProvider1
            // 
            errorProvider1.ContainerControl = this;
            // 
            // ucSupplementaryStructures
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(chkIsPercentage);
            Controls.Add(nudMaxMarketValue);
            Controls.Add(label4);
            Controls.Add(nudMinMarketValue);
            Controls.Add(label3);
            Controls.Add(txtStructureName);
            Controls.Add(label2);
            Controls.Add(cmbCategory);
            Controls.Add(label1);
            Name = "ucSupplementaryStructures";
            Size = new Size(424, 152);
            ((System.ComponentModel.ISupportInitialize)nudMinMarketValue).EndInit();
            ((System.ComponentModel.ISupportInitialize)nudMaxMarketValue).EndInit();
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
        internal ComboBox cmbCategory;
        internal TextBox txtStructureName;
        internal NumericUpDown nudMinMarketValue;
        internal NumericUpDown nudMaxMarketValue;
        internal CheckBox chkIsPercentage;
    }
}
