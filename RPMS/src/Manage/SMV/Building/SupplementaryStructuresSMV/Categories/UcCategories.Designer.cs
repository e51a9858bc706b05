namespace RPMS.Views.Manage.SMV.Building.SupplementaryStructuresSMV.Categories
{
    partial class UcCategories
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
            txtCategory = new TextBox();
            label1 = new Label();
            errorProvider1 = new ErrorProvider(components);
            ((System.ComponentModel.ISupportInitialize)errorProvider1).BeginInit();
            SuspendLayout();
            // 
            // txtCategory
            // 
            txtCategory.Location = new Point(64, 3);
            txtCategory.MaxLength = 45;
            txtCategory.Name = "txtCategory";
            txtCategory.Size = new Size(331, 23);
            txtCategory.TabIndex = 0;
            txtCategory.Validating += txtCategory_Validating;
            txtCategory.Validated += txtCategory_Validated;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(3, 6);
            label1.Name = "label1";
            label1.Size = new Size(55, 15);
            label1.TabIndex = 1;
            label1.Text = "Category";
            // 
            // errorProvider1
            // 
            errorProvider1.ContainerControl = this;
            // 
            // UcCategories
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(label1);
            Controls.Add(txtCategory);
            Name = "UcCategories";
            Size = new Size(424, 37);
            ((System.ComponentModel.ISupportInitialize)errorProvider1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private Label label1;
        private ErrorProvider errorProvider1;
        internal TextBox txtCategory;
    }
}
