namespace RPMS.Views.Manage.SMV.Building.StructuralMaterials.StructuralMaterials
{
    partial class ucStructuralMaterials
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
            txtMaterialName = new TextBox();
            errorProvider1 = new ErrorProvider(components);
            ((System.ComponentModel.ISupportInitialize)errorProvider1).BeginInit();
            SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(3, 6);
            label1.Name = "label1";
            label1.Size = new Size(55, 15);
            label1.TabIndex = 2;
            label1.Text = "Category";
            // 
            // cmbCategory
            // 
            cmbCategory.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbCategory.FormattingEnabled = true;
            cmbCategory.Location = new Point(80, 3);
            cmbCategory.Name = "cmbCategory";
            cmbCategory.Size = new Size(315, 23);
            cmbCategory.TabIndex = 0;
            cmbCategory.Validating += cmbCategory_Validating;
            cmbCategory.Validated += cmbCategory_Validated;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(3, 35);
            label2.Name = "label2";
            label2.Size = new Size(50, 15);
            label2.TabIndex = 3;
            label2.Text = "Material";
            // 
            // txtMaterialName
            // 
            txtMaterialName.Location = new Point(80, 32);
            txtMaterialName.MaxLength = 150;
            txtMaterialName.Name = "txtMaterialName";
            txtMaterialName.Size = new Size(315, 23);
            txtMaterialName.TabIndex = 1;
            txtMaterialName.Validating += txtMaterialName_Validating;
            txtMaterialName.Validated += txtMaterialName_Validated;
            // 
            // errorProvider1
            // 
            errorProvider1.ContainerControl = this;
            // 
            // ucStructuralMaterials
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(txtMaterialName);
            Controls.Add(label2);
            Controls.Add(cmbCategory);
            Controls.Add(label1);
            Name = "ucStructuralMaterials";
            Size = new Size(424, 62);
            ((System.ComponentModel.ISupportInitialize)errorProvider1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private Label label1;
        private Label label2;
        private ErrorProvider errorProvider1;
        internal ComboBox cmbCategory;
        internal TextBox txtMaterialName;
    }
}
