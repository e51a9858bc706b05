namespace RPMS.Views.Manage.Barangay
{
    partial class ucBarangay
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
            label2 = new Label();
            txtName = new TextBox();
            label1 = new Label();
            CbPoblacion = new CheckBox();
            txtCode = new TextBox();
            epCode = new ErrorProvider(components);
            epName = new ErrorProvider(components);
            ((System.ComponentModel.ISupportInitialize)epCode).BeginInit();
            ((System.ComponentModel.ISupportInitialize)epName).BeginInit();
            SuspendLayout();
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(20, 43);
            label2.Name = "label2";
            label2.Size = new Size(68, 15);
            label2.TabIndex = 16;
            label2.Text = "Name";
            // 
            // txtName
            // 
            txtName.AcceptsReturn = true;
            txtName.Location = new Point(101, 40);
            txtName.MaxLength = 45;
            txtName.Name = "txtName";
            txtName.Size = new Size(370, 23);
            txtName.TabIndex = 15;
            txtName.Validating += txtName_Validating;
            txtName.Validated += txtName_Validated;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(20, 15);
            label1.Name = "label1";
            label1.Size = new Size(38, 15);
            label1.TabIndex = 14;
            label1.Text = "Code ";
            // 
            // txtCode
            // 
            txtCode.AcceptsReturn = true;
            txtCode.Location = new Point(101, 12);
            txtCode.MaxLength = 5;
            txtCode.Name = "txtCode";
            txtCode.Size = new Size(370, 23);
            txtCode.TabIndex = 13;
            txtCode.Validating += txtCode_Validating;
            txtCode.Validated += txtCode_Validated;
            // 
            // CbPoblacion
            // 
            CbPoblacion.AutoSize = true;
            CbPoblacion.Location = new Point(101, 66);
            CbPoblacion.Name = "CbPoblacion";
            CbPoblacion.Size = new Size(80, 19);
            CbPoblacion.TabIndex = 17;
            CbPoblacion.Text = "Poblacion";
            CbPoblacion.UseVisualStyleBackColor = true;
            // 
            // epCode
            // 
            epCode.ContainerControl = this;
            // 
            // epName
            // 
            epName.ContainerControl = this;
            // 
            // ucBarangay
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoValidate = AutoValidate.EnableAllowFocusChange;
            Controls.Add(CbPoblacion);
            Controls.Add(label2);
            Controls.Add(txtName);
            Controls.Add(label1);
            Controls.Add(txtCode);
            Name = "ucBarangay";
            Size = new Size(491, 87);
            ((System.ComponentModel.ISupportInitialize)epCode).EndInit();
            ((System.ComponentModel.ISupportInitialize)epName).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        private Label label2;
        public TextBox txtName;
        private Label label1;
        public TextBox txtCode;
        public CheckBox CbPoblacion;
        public ErrorProvider epCode;
        public ErrorProvider epName;
    }
}
