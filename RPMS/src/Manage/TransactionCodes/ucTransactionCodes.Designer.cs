namespace RPMS.Views.Manage.TransactionCodes
{
    partial class ucTransactionCodes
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
            txtTransaction = new TextBox();
            label1 = new Label();
            txtCode = new TextBox();
            epCode = new ErrorProvider(components);
            epTransaction = new ErrorProvider(components);
            ((System.ComponentModel.ISupportInitialize)epCode).BeginInit();
            ((System.ComponentModel.ISupportInitialize)epTransaction).BeginInit();
            SuspendLayout();
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(20, 43);
            label2.Name = "label2";
            label2.Size = new Size(68, 15);
            label2.TabIndex = 16;
            label2.Text = "Transaction";
            // 
            // txtTransaction
            // 
            txtTransaction.AcceptsReturn = true;
            txtTransaction.Location = new Point(101, 40);
            txtTransaction.MaxLength = 180;
            txtTransaction.Name = "txtTransaction";
            txtTransaction.Size = new Size(370, 23);
            txtTransaction.TabIndex = 15;
            txtTransaction.Validating += txtTransaction_Validating;
            txtTransaction.Validated += txtTransaction_Validated;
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
            txtCode.MaxLength = 2;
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
            // epTransaction
            // 
            epTransaction.ContainerControl = this;
            // 
            // ucTransactionCodes
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoValidate = AutoValidate.EnableAllowFocusChange;
            Controls.Add(label2);
            Controls.Add(txtTransaction);
            Controls.Add(label1);
            Controls.Add(txtCode);
            Name = "ucTransactionCodes";
            Size = new Size(491, 75);
            ((System.ComponentModel.ISupportInitialize)epCode).EndInit();
            ((System.ComponentModel.ISupportInitialize)epTransaction).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        private Label label2;
        public TextBox txtTransaction;
        private Label label1;
        public TextBox txtCode;
        public ErrorProvider epCode;
        public ErrorProvider epTransaction;
    }
}
