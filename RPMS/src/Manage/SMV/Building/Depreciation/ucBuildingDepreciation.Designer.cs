namespace RPMS.Views.Manage.SMV.Building.Depreciation
{
    partial class ucBuildingDepreciation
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
            cmbStructuralType = new ComboBox();
            label2 = new Label();
            nudAge = new NumericUpDown();
            label3 = new Label();
            nudPercentage = new NumericUpDown();
            errorProvider1 = new ErrorProvider(components);
            ((System.ComponentModel.ISupportInitialize)nudAge).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nudPercentage).BeginInit();
            ((System.ComponentModel.ISupportInitialize)errorProvider1).BeginInit();
            SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(3, 6);
            label1.Name = "label1";
            label1.Size = new Size(105, 15);
            label1.TabIndex = 3;
            label1.Text = "Structural Type";
            // 
            // cmbStructuralType
            // 
            cmbStructuralType.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbStructuralType.FormattingEnabled = true;
            cmbStructuralType.Location = new Point(130, 3);
            cmbStructuralType.Name = "cmbStructuralType";
            cmbStructuralType.Size = new Size(265, 23);
            cmbStructuralType.TabIndex = 0;
            cmbStructuralType.Validating += cmbStructuralType_Validating;
            cmbStructuralType.Validated += cmbStructuralType_Validated;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(3, 35);
            label2.Name = "label2";
            label2.Size = new Size(21, 15);
            label2.TabIndex = 4;
            label2.Text = "Age";
            // 
            // nudAge
            // 
            nudAge.Location = new Point(130, 32);
            nudAge.Maximum = new decimal(new int[] { 127, 0, 0, 0 });
            nudAge.Name = "nudAge";
            nudAge.Size = new Size(80, 23);
            nudAge.TabIndex = 1;
            nudAge.ThousandsSeparator = true;
            nudAge.Validating += nudAge_Validating;
            nudAge.Validated += nudAge_Validated;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(3, 64);
            label3.Name = "label3";
            label3.Size = new Size(70, 15);
            label3.TabIndex = 5;
            label3.Text = "Percentage";
            // 
            // nudPercentage
            // 
            nudPercentage.DecimalPlaces = 2;
            nudPercentage.Location = new Point(130, 61);
            nudPercentage.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            nudPercentage.Name = "nudPercentage";
            nudPercentage.Size = new Size(80, 23);
            nudPercentage.TabIndex = 2;
            nudPercentage.ThousandsSeparator = true;
            // 
            // errorProvider1
            // 
            errorProvider1.ContainerControl = this;
            // 
            // ucBuildingDepreciation
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(nudPercentage);
            Controls.Add(label3);
            Controls.Add(nudAge);
            Controls.Add(label2);
            Controls.Add(cmbStructuralType);
            Controls.Add(label1);
            Name = "ucBuildingDepreciation";
            Size = new Size(424, 94);
            ((System.ComponentModel.ISupportInitialize)nudAge).EndInit();
            ((System.ComponentModel.ISupportInitialize)nudPercentage).EndInit();
            ((System.ComponentModel.ISupportInitialize)errorProvider1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private Label label1;
        private Label label2;
        private Label label3;
        private ErrorProvider errorProvider1;
        internal ComboBox cmbStructuralType;
        internal NumericUpDown nudAge;
        internal NumericUpDown nudPercentage;
    }
}
