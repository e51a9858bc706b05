namespace RPMS.Views.Manage.Classification_Codes
{
    public partial class ucClassificationCode : UserControl
    {
        private System.ComponentModel.IContainer components = null;
        private Label label1;
        private Label label2;
        public TextBox txtCode;
        public TextBox txtClassification;
        public CheckBox CbSpecial;
        private ErrorProvider epName;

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
            label1 = new Label();
            txtCode = new TextBox();
            label2 = new Label();
            txtClassification = new TextBox();
            CbSpecial = new CheckBox();
            epName = new ErrorProvider(components);
            ((System.ComponentModel.ISupportInitialize)epName).BeginInit();
            SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(13, 7);
            label1.Name = "label1";
            label1.Size = new Size(38, 15);
            label1.TabIndex = 5;
            label1.Text = "Code ";
            // 
            // txtCode
            // 
            txtCode.AcceptsReturn = true;
            txtCode.Location = new Point(94, 4);
            txtCode.MaxLength = 3;
            txtCode.Name = "txtCode";
            txtCode.Size = new Size(370, 23);
            txtCode.TabIndex = 4;
            txtCode.Validating += txtCode_Validating;
            txtCode.Validated += txtCode_Validated;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(13, 35);
            label2.Name = "label2";
            label2.Size = new Size(77, 15);
            label2.TabIndex = 7;
            label2.Text = "Classification";
            // 
            // txtClassification
            // 
            txtClassification.AcceptsReturn = true;
            txtClassification.Location = new Point(94, 32);
            txtClassification.MaxLength = 45;
            txtClassification.Name = "txtClassification";
            txtClassification.Size = new Size(370, 23);
            txtClassification.TabIndex = 6;
            txtClassification.Validating += txtClassification_Validating;
            txtClassification.Validated += txtClassification_Validated;
            // 
            // CbSpecial
            // 
            CbSpecial.AutoSize = true;
            CbSpecial.Location = new Point(94, 58);
            CbSpecial.Name = "CbSpecial";
            CbSpecial.Size = new Size(136, 19);
            CbSpecial.TabIndex = 8;
            CbSpecial.Text = "Special Classification";
            CbSpecial.UseVisualStyleBackColor = true;
            // 
            // epName
            // 
            epName.ContainerControl = this;
            // 
            // ucClassificationCode
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoValidate = AutoValidate.EnableAllowFocusChange;
            Controls.Add(CbSpecial);
            Controls.Add(label2);
            Controls.Add(txtClassification);
            Controls.Add(label1);
            Controls.Add(txtCode);
            Name = "ucClassificationCode";
            Size = new Size(491, 87);
            Load += ucClassificationCode_Load;
            ((System.ComponentModel.ISupportInitialize)epName).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
