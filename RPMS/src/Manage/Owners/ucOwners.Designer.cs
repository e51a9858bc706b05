namespace RPMS.Views.Manage.Owners
{
    partial class ucOwners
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
            label1 = new Label();
            cmbOwnerType = new ComboBox();
            label2 = new Label();
            txtOwnerName = new TextBox();
            label3 = new Label();
            txtTIN = new TextBox();
            label4 = new Label();
            txtContactNo = new TextBox();
            label5 = new Label();
            txtStreet = new TextBox();
            label6 = new Label();
            txtBarangay = new TextBox();
            label7 = new Label();
            txtCityOrMunicipality = new TextBox();
            label8 = new Label();
            txtProvince = new TextBox();
            epOwnerType = new ErrorProvider(components);
            epOwnerName = new ErrorProvider(components);
            ((System.ComponentModel.ISupportInitialize)epOwnerType).BeginInit();
            ((System.ComponentModel.ISupportInitialize)epOwnerName).BeginInit();
            SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(20, 15);
            label1.Name = "label1";
            label1.Size = new Size(80, 15);
            label1.TabIndex = 1;
            label1.Text = "Owner Type";
            // 
            // cmbOwnerType
            // 
            cmbOwnerType.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbOwnerType.FormattingEnabled = true;
            cmbOwnerType.Location = new Point(131, 12);
            cmbOwnerType.Name = "cmbOwnerType";
            cmbOwnerType.Size = new Size(340, 23);
            cmbOwnerType.TabIndex = 2;
            cmbOwnerType.Validating += cmbOwnerType_Validating;
            cmbOwnerType.Validated += cmbOwnerType_Validated;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(20, 43);
            label2.Name = "label2";
            label2.Size = new Size(80, 15);
            label2.TabIndex = 3;
            label2.Text = "Name";
            // 
            // txtOwnerName
            // 
            txtOwnerName.Location = new Point(131, 40);
            txtOwnerName.MaxLength = 180;
            txtOwnerName.Name = "txtOwnerName";
            txtOwnerName.Size = new Size(340, 23);
            txtOwnerName.TabIndex = 4;
            txtOwnerName.Validating += txtOwnerName_Validating;
            txtOwnerName.Validated += txtOwnerName_Validated;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(20, 71);
            label3.Name = "label3";
            label3.Size = new Size(80, 15);
            label3.TabIndex = 5;
            label3.Text = "TIN";
            // 
            // txtTIN
            // 
            txtTIN.Location = new Point(131, 68);
            txtTIN.MaxLength = 20;
            txtTIN.Name = "txtTIN";
            txtTIN.Size = new Size(340, 23);
            txtTIN.TabIndex = 6;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new Point(20, 99);
            label4.Name = "label4";
            label4.Size = new Size(80, 15);
            label4.TabIndex = 7;
            label4.Text = "Contact No.";
            // 
            // txtContactNo
            // 
            txtContactNo.Location = new Point(131, 96);
            txtContactNo.MaxLength = 45;
            txtContactNo.Name = "txtContactNo";
            txtContactNo.Size = new Size(340, 23);
            txtContactNo.TabIndex = 8;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new Point(20, 127);
            label5.Name = "label5";
            label5.Size = new Size(80, 15);
            label5.TabIndex = 9;
            label5.Text = "Street";
            // 
            // txtStreet
            // 
            txtStreet.Location = new Point(131, 124);
            txtStreet.MaxLength = 90;
            txtStreet.Name = "txtStreet";
            txtStreet.Size = new Size(340, 23);
            txtStreet.TabIndex = 10;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new Point(20, 155);
            label6.Name = "label6";
            label6.Size = new Size(80, 15);
            label6.TabIndex = 11;
            label6.Text = "Barangay";
            // 
            // txtBarangay
            // 
            txtBarangay.Location = new Point(131, 152);
            txtBarangay.MaxLength = 45;
            txtBarangay.Name = "txtBarangay";
            txtBarangay.Size = new Size(340, 23);
            txtBarangay.TabIndex = 12;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new Point(20, 183);
            label7.Name = "label7";
            label7.Size = new Size(80, 15);
            label7.TabIndex = 13;
            label7.Text = "City/Municipality";
            // 
            // txtCityOrMunicipality
            // 
            txtCityOrMunicipality.Location = new Point(131, 180);
            txtCityOrMunicipality.MaxLength = 45;
            txtCityOrMunicipality.Name = "txtCityOrMunicipality";
            txtCityOrMunicipality.Size = new Size(340, 23);
            txtCityOrMunicipality.TabIndex = 14;
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new Point(20, 211);
            label8.Name = "label8";
            label8.Size = new Size(80, 15);
            label8.TabIndex = 15;
            label8.Text = "Province";
            // 
            // txtProvince
            // 
            txtProvince.Location = new Point(131, 208);
            txtProvince.MaxLength = 45;
            txtProvince.Name = "txtProvince";
            txtProvince.Size = new Size(340, 23);
            txtProvince.TabIndex = 16;
            // 
            // epOwnerType
            // 
            epOwnerType.ContainerControl = this;
            // 
            // epOwnerName
            // 
            epOwnerName.ContainerControl = this;
            // 
            // ucOwners
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoValidate = AutoValidate.EnableAllowFocusChange;
            Controls.Add(label1);
            Controls.Add(cmbOwnerType);
            Controls.Add(label2);
            Controls.Add(txtOwnerName);
            Controls.Add(label3);
            Controls.Add(txtTIN);
            Controls.Add(label4);
            Controls.Add(txtContactNo);
            Controls.Add(label5);
            Controls.Add(txtStreet);
            Controls.Add(label6);
            Controls.Add(txtBarangay);
            Controls.Add(label7);
            Controls.Add(txtCityOrMunicipality);
            Controls.Add(label8);
            Controls.Add(txtProvince);
            Name = "ucOwners";
            Load += ucOwners_Load;
            Size = new Size(491, 240);
            ((System.ComponentModel.ISupportInitialize)epOwnerType).EndInit();
            ((System.ComponentModel.ISupportInitialize)epOwnerName).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        private Label label1;
        public ComboBox cmbOwnerType;
        private Label label2;
        public TextBox txtOwnerName;
        private Label label3;
        public TextBox txtTIN;
        private Label label4;
        public TextBox txtContactNo;
        private Label label5;
        public TextBox txtStreet;
        private Label label6;
        public TextBox txtBarangay;
        private Label label7;
        public TextBox txtCityOrMunicipality;
        private Label label8;
        public TextBox txtProvince;
        public ErrorProvider epOwnerType;
        public ErrorProvider epOwnerName;
    }
}
