namespace RPMS.Views.Manage.Users
{
    partial class ucUsers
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
            cmbRole = new ComboBox();
            label2 = new Label();
            txtFirstName = new TextBox();
            label3 = new Label();
            txtMidInitial = new TextBox();
            label4 = new Label();
            txtLastName = new TextBox();
            label5 = new Label();
            txtJobTitle = new TextBox();
            label6 = new Label();
            txtUsername = new TextBox();
            label7 = new Label();
            txtPassword = new TextBox();
            epRole = new ErrorProvider(components);
            epFirstName = new ErrorProvider(components);
            epLastName = new ErrorProvider(components);
            epUsername = new ErrorProvider(components);
            epPassword = new ErrorProvider(components);
            ((System.ComponentModel.ISupportInitialize)epRole).BeginInit();
            ((System.ComponentModel.ISupportInitialize)epFirstName).BeginInit();
            ((System.ComponentModel.ISupportInitialize)epLastName).BeginInit();
            ((System.ComponentModel.ISupportInitialize)epUsername).BeginInit();
            ((System.ComponentModel.ISupportInitialize)epPassword).BeginInit();
            SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(20, 15);
            label1.Name = "label1";
            label1.Size = new Size(80, 15);
            label1.TabIndex = 1;
            label1.Text = "Role";
            // 
            // cmbRole
            // 
            cmbRole.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbRole.FormattingEnabled = true;
            cmbRole.Location = new Point(131, 12);
            cmbRole.Name = "cmbRole";
            cmbRole.Size = new Size(340, 23);
            cmbRole.TabIndex = 2;
            cmbRole.Validating += cmbRole_Validating;
            cmbRole.Validated += cmbRole_Validated;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(20, 43);
            label2.Name = "label2";
            label2.Size = new Size(80, 15);
            label2.TabIndex = 3;
            label2.Text = "First Name";
            // 
            // txtFirstName
            // 
            txtFirstName.Location = new Point(131, 40);
            txtFirstName.MaxLength = 45;
            txtFirstName.Name = "txtFirstName";
            txtFirstName.Size = new Size(340, 23);
            txtFirstName.TabIndex = 4;
            txtFirstName.Validating += txtFirstName_Validating;
            txtFirstName.Validated += txtFirstName_Validated;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(20, 71);
            label3.Name = "label3";
            label3.Size = new Size(80, 15);
            label3.TabIndex = 5;
            label3.Text = "Middle Initial";
            // 
            // txtMidInitial
            // 
            txtMidInitial.Location = new Point(131, 68);
            txtMidInitial.MaxLength = 2;
            txtMidInitial.Name = "txtMidInitial";
            txtMidInitial.Size = new Size(340, 23);
            txtMidInitial.TabIndex = 6;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new Point(20, 99);
            label4.Name = "label4";
            label4.Size = new Size(80, 15);
            label4.TabIndex = 7;
            label4.Text = "Last Name";
            // 
            // txtLastName
            // 
            txtLastName.Location = new Point(131, 96);
            txtLastName.MaxLength = 45;
            txtLastName.Name = "txtLastName";
            txtLastName.Size = new Size(340, 23);
            txtLastName.TabIndex = 8;
            txtLastName.Validating += txtLastName_Validating;
            txtLastName.Validated += txtLastName_Validated;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new Point(20, 127);
            label5.Name = "label5";
            label5.Size = new Size(80, 15);
            label5.TabIndex = 9;
            label5.Text = "Job Title";
            // 
            // txtJobTitle
            // 
            txtJobTitle.Location = new Point(131, 124);
            txtJobTitle.MaxLength = 45;
            txtJobTitle.Name = "txtJobTitle";
            txtJobTitle.Size = new Size(340, 23);
            txtJobTitle.TabIndex = 10;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new Point(20, 155);
            label6.Name = "label6";
            label6.Size = new Size(80, 15);
            label6.TabIndex = 11;
            label6.Text = "Username";
            // 
            // txtUsername
            // 
            txtUsername.Location = new Point(131, 152);
            txtUsername.MaxLength = 45;
            txtUsername.Name = "txtUsername";
            txtUsername.Size = new Size(340, 23);
            txtUsername.TabIndex = 12;
            txtUsername.Validating += txtUsername_Validating;
            txtUsername.Validated += txtUsername_Validated;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new Point(20, 183);
            label7.Name = "label7";
            label7.Size = new Size(80, 15);
            label7.TabIndex = 13;
            label7.Text = "Password";
            // 
            // txtPassword
            // 
            txtPassword.Location = new Point(131, 180);
            txtPassword.MaxLength = 45;
            txtPassword.Name = "txtPassword";
            txtPassword.PasswordChar = '*';
            txtPassword.Size = new Size(340, 23);
            txtPassword.TabIndex = 14;
            txtPassword.Validating += txtPassword_Validating;
            txtPassword.Validated += txtPassword_Validated;
            // 
            // epRole
            // 
            epRole.ContainerControl = this;
            // 
            // epFirstName
            // 
            epFirstName.ContainerControl = this;
            // 
            // epLastName
            // 
            epLastName.ContainerControl = this;
            // 
            // epUsername
            // 
            epUsername.ContainerControl = this;
            // 
            // epPassword
            // 
            epPassword.ContainerControl = this;
            // 
            // ucUsers
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoValidate = AutoValidate.EnableAllowFocusChange;
            Controls.Add(label1);
            Controls.Add(cmbRole);
            Controls.Add(label2);
            Controls.Add(txtFirstName);
            Controls.Add(label3);
            Controls.Add(txtMidInitial);
            Controls.Add(label4);
            Controls.Add(txtLastName);
            Controls.Add(label5);
            Controls.Add(txtJobTitle);
            Controls.Add(label6);
            Controls.Add(txtUsername);
            Controls.Add(label7);
            Controls.Add(txtPassword);
            Name = "ucUsers";
            Load += ucUsers_Load;
            Size = new Size(491, 212);
            ((System.ComponentModel.ISupportInitialize)epRole).EndInit();
            ((System.ComponentModel.ISupportInitialize)epFirstName).EndInit();
            ((System.ComponentModel.ISupportInitialize)epLastName).EndInit();
            ((System.ComponentModel.ISupportInitialize)epUsername).EndInit();
            ((System.ComponentModel.ISupportInitialize)epPassword).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        private Label label1;
        public ComboBox cmbRole;
        private Label label2;
        public TextBox txtFirstName;
        private Label label3;
        public TextBox txtMidInitial;
        private Label label4;
        public TextBox txtLastName;
        private Label label5;
        public TextBox txtJobTitle;
        private Label label6;
        public TextBox txtUsername;
        private Label label7;
        public TextBox txtPassword;
        public ErrorProvider epRole;
        public ErrorProvider epFirstName;
        public ErrorProvider epLastName;
        public ErrorProvider epUsername;
        public ErrorProvider epPassword;
    }
}
