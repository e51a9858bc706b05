namespace RPMS.Views.Manage.SMV.Building.BuildingSMV
{
    partial class ucBuildingUnitValues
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
            cmbKindOfBuilding = new ComboBox();
            label2 = new Label();
            cmbStructuralType = new ComboBox();
            label3 = new Label();
            cmbClass = new ComboBox();
            label4 = new Label();
            nudMinUnitValue = new NumericUpDown();
            label5 = new Label();
            nudMaxUnitValue = new NumericUpDown();
            errorProvider1 = new ErrorProvider(components);
            ((System.ComponentModel.ISupportInitialize)nudMinUnitValue).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nudMaxUnitValue).BeginInit();
            ((System.ComponentModel.ISupportInitialize)errorProvider1).BeginInit();
            SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(3, 6);
            label1.Name = "label1";
            label1.Size = new Size(112, 15);
            label1.TabIndex = 5;
            label1.Text = "Type of Building";
            // 
            // cmbKindOfBuilding
            // 
            cmbKindOfBuilding.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbKindOfBuilding.FormattingEnabled = true;
            cmbKindOfBuilding.Location = new Point(130, 3);
            cmbKindOfBuilding.Name = "cmbKindOfBuilding";
            cmbKindOfBuilding.Size = new Size(265, 23);
            cmbKindOfBuilding.TabIndex = 0;
            cmbKindOfBuilding.Validating += cmbKindOfBuilding_Validating;
            cmbKindOfBuilding.Validated += cmbKindOfBuilding_Validated;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(3, 35);
            label2.Name = "label2";
            label2.Size = new Size(105, 15);
            label2.TabIndex = 6;
            label2.Text = "Structural Type";
            // 
            // cmbStructuralType
            // 
            cmbStructuralType.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbStructuralType.FormattingEnabled = true;
            cmbStructuralType.Location = new Point(130, 32);
            cmbStructuralType.Name = "cmbStructuralType";
            cmbStructuralType.Size = new Size(265, 23);
            cmbStructuralType.TabIndex = 1;
            cmbStructuralType.Validating += cmbStructuralType_Validating;
            cmbStructuralType.Validated += cmbStructuralType_Validated;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(3, 64);
            label3.Name = "label3";
            label3.Size = new Size(35, 15);
            label3.TabIndex = 7;
            label3.Text = "Class";
            // 
            // cmbClass
            // 
            cmbClass.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbClass.FormattingEnabled = true;
            cmbClass.Location = new Point(130, 61);
            cmbClass.Name = "cmbClass";
            cmbClass.Size = new Size(265, 23);
            cmbClass.TabIndex = 2;
            cmbClass.Validating += cmbClass_Validating;
            cmbClass.Validated += cmbClass_Validated;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new Point(3, 93);
            label4.Name = "label4";
            label4.Size = new Size(98, 15);
            label4.TabIndex = 8;
            label4.Text = "Min Unit Value";
            // 
            // nudMinUnitValue
            // 
            nudMinUnitValue.DecimalPlaces = 2;
            nudMinUnitValue.Location = new Point(130, 90);
            nudMinUnitValue.Maximum = new decimal(new int[] { 9999999, 0, 0, 131072 });
            nudMinUnitValue.Name = "nudMinUnitValue";
            nudMinUnitValue.Size = new Size(265, 23);
            nudMinUnitValue.TabIndex = 3;
            nudMinUnitValue.ThousandsSeparator = true;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new Point(3, 122);
            label5.Name = "label5";
            label5.Size = new Size(98, 15);
            label5.TabIndex = 9;
            label5.Text = "Max Unit Value";
            // 
            // nudMaxUnitValue
            // 
            nudMaxUnitValue.DecimalPlaces = 2;
            nudMaxUnitValue.Location = new Point(130, 119);
            nudMaxUnitValue.Maximum = new decimal(new int[] { 9999999, 0, 0, 131072 });
            nudMaxUnitValue.Name = "nudMaxUnitValue";
            nudMaxUnitValue.Size = new Size(265, 23);
            nudMaxUnitValue.TabIndex = 4;
            nudMaxUnitValue.ThousandsSeparator = true;
            nudMaxUnitValue.Validating += nudMaxUnitValue_Validating;
            nudMaxUnitValue.Validated += nudMaxUnitValue_Validated;
            // 
            // errorProvider1
            // 
            errorProvider1.ContainerControl = this;
            // 
            // ucBuildingUnitValues
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(nudMaxUnitValue);
            Controls.Add(label5);
            Controls.Add(nudMinUnitValue);
            Controls.Add(label4);
            Controls.Add(cmbClass);
            Controls.Add(label3);
            Controls.Add(cmbStructuralType);
            Controls.Add(label2);
            Controls.Add(cmbKindOfBuilding);
            Controls.Add(label1);
            Name = "ucBuildingUnitValues";
            Size = new Size(424, 152);
            ((System.ComponentModel.ISupportInitialize)nudMinUnitValue).EndInit();
            ((System.ComponentModel.ISupportInitialize)nudMaxUnitValue).EndInit();
            ((System.ComponentModel.ISupportInitialize)errorProvider1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private ErrorProvider errorProvider1;
        internal ComboBox cmbKindOfBuilding;
        internal ComboBox cmbStructuralType;
        internal ComboBox cmbClass;
        internal NumericUpDown nudMinUnitValue;
        internal NumericUpDown nudMaxUnitValue;
    }
}
