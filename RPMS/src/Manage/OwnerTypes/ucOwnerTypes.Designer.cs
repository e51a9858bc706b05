namespace RPMS.Views.Manage.OwnerTypes
{
    partial class ucOwnerTypes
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
            txtOwnerType = new TextBox();
            label1 = new Label();
            txtCode = new TextBox();
            epCode = new ErrorProvider(components);
            epOwnerType = new ErrorProvider(components);
            ((System.ComponentModel.ISupportInitialize)epCode).BeginInit();
            ((System.ComponentModel.ISupportInitialize)epOwnerType).BeginInit();
            SuspendLayout();
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(20, 43);
            label2.Name = "label2";
            label2.Size = new Size(68, 15);
            label2.TabIndex = 16;
            label2.Text = "Owner Type";
            // 
            // txtOwnerType
            // 
            txtOwnerType.AcceptsReturn = true;
            txtOwnerType.Location = new Point(101, 40);
            txtOwnerType.MaxLength = 45;
            txtOwnerType.Name = "txtOwnerType";
            txtOwnerType.Size = new Size(370, 23);
            txtOwnerType.TabIndex = 15;
            txtOwnerType.Validating += txtOwnerType_Validating;
            txtOwnerType.Validated += txtOwnerType_Validated;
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
            // epCode
            // 
            epCode.ContainerControl = this;
            // 
            // epOwnerType
            // 
            epOwnerType.ContainerControl = this;
            // 
            // ucOwnerTypes
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoValidate = AutoValidate.EnableAllowFocusChange;
            Controls.Add(label2);
            Controls.Add(txtOwnerType);
            Controls.Add(label1);
            Controls.Add(txtCode);
            Name = "ucOwnerTypes";
            Size = new Size(491, 75);
            ((System.ComponentModel.ISupportInitialize)epCode).EndInit();
            ((System.ComponentModel.ISupportInitialize)epOwnerType).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        private Label label2;
        public TextBox txtOwnerType;
        private Label label1;
        public TextBox txtCode;
        public ErrorProvider epCode;
        public ErrorProvider epOwnerType;
    }
}
