namespace RPMS.Views.Manage.SMV.Building.StructuralMaterials.Categories
{
    partial class ucStructuralMaterialsCategories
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
            txtCategory = new TextBox();
            label2 = new Label();
            nudSortOrder = new NumericUpDown();
            chkHasFloors = new CheckBox();
            errorProvider1 = new ErrorProvider(components);
            ((System.ComponentModel.ISupportInitialize)nudSortOrder).BeginInit();
            ((System.ComponentModel.ISupportInitialize)errorProvider1).BeginInit();
            SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(3, 6);
            label1.Name = "label1";
            label1.Size = new Size(55, 15);
            label1.TabIndex = 3;
            label1.Text = "Category";
            // 
            // txtCategory
            // 
            txtCategory.Location = new Point(80, 3);
            txtCategory.MaxLength = 100;
            txtCategory.Name = "txtCategory";
            txtCategory.Size = new Size(315, 23);
            txtCategory.TabIndex = 0;
            txtCategory.Validating += txtCategory_Validating;
            txtCategory.Validated += txtCategory_Validated;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(3, 35);
            label2.Name = "label2";
            label2.Size = new Size(62, 15);
            label2.TabIndex = 4;
            label2.Text = "Sort Order";
            // 
            // nudSortOrder
            // 
            nudSortOrder.Location = new Point(80, 32);
            nudSortOrder.Maximum = new decimal(new int[] { 127, 0, 0, 0 });
            nudSortOrder.Name = "nudSortOrder";
            nudSortOrder.Size = new Size(80, 23);
            nudSortOrder.TabIndex = 1;
            // 
            // chkHasFloors
            // 
            chkHasFloors.AutoSize = true;
            chkHasFloors.Location = new Point(80, 61);
            chkHasFloors.Name = "chkHasFloors";
            chkHasFloors.Size = new Size(130, 19);
            chkHasFloors.TabIndex = 2;
            chkHasFloors.Text = "Materials per Floor";
            chkHasFloors.UseVisualStyleBackColor = true;
            // 
            // errorProvider1
            // 
            errorProvider1.ContainerControl = this;
            // 
            // ucStructuralMaterialsCategories
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(chkHasFloors);
            Controls.Add(nudSortOrder);
            Controls.Add(label2);
            Controls.Add(txtCategory);
            Controls.Add(label1);
            Name = "ucStructuralMaterialsCategories";
            Size = new Size(424, 86);
            ((System.ComponentModel.ISupportInitialize)nudSortOrder).EndInit();
            ((System.ComponentModel.ISupportInitialize)errorProvider1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private Label label1;
        private Label label2;
        private ErrorProvider errorProvider1;
        internal TextBox txtCategory;
        internal NumericUpDown nudSortOrder;
        internal CheckBox chkHasFloors;
    }
}
