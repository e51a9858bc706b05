namespace RPMS.Views.Manage.Roles
{
    partial class ucRoles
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
            txtRoleName = new TextBox();
            groupBox1 = new GroupBox();
            panel1 = new Panel();
            label3 = new Label();
            dgRolePermissions = new DataGridView();
            btnReassign = new Button();
            btnAssign = new Button();
            dgPermissions = new DataGridView();
            label2 = new Label();
            epRoleName = new ErrorProvider(components);
            groupBox1.SuspendLayout();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgRolePermissions).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dgPermissions).BeginInit();
            ((System.ComponentModel.ISupportInitialize)epRoleName).BeginInit();
            SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(2, 15);
            label1.Name = "label1";
            label1.Size = new Size(69, 15);
            label1.TabIndex = 0;
            label1.Text = "Role Name";
            // 
            // txtRoleName
            // 
            txtRoleName.Location = new Point(84, 12);
            txtRoleName.MaxLength = 100;
            txtRoleName.Name = "txtRoleName";
            txtRoleName.Size = new Size(676, 23);
            txtRoleName.TabIndex = 1;
            txtRoleName.Validating += txtRoleName_Validating;
            txtRoleName.Validated += txtRoleName_Validated;
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(panel1);
            groupBox1.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point);
            groupBox1.Location = new Point(4, 46);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(778, 366);
            groupBox1.TabIndex = 2;
            groupBox1.TabStop = false;
            groupBox1.Text = "Privileges";
            // 
            // panel1
            // 
            panel1.Controls.Add(label3);
            panel1.Controls.Add(dgRolePermissions);
            panel1.Controls.Add(btnReassign);
            panel1.Controls.Add(btnAssign);
            panel1.Controls.Add(dgPermissions);
            panel1.Controls.Add(label2);
            panel1.Dock = DockStyle.Fill;
            panel1.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point);
            panel1.Location = new Point(3, 19);
            panel1.Name = "panel1";
            panel1.Size = new Size(772, 344);
            panel1.TabIndex = 0;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(415, 0);
            label3.Name = "label3";
            label3.Size = new Size(100, 15);
            label3.TabIndex = 26;
            label3.Text = "Granted privileges:";
            // 
            // dgRolePermissions
            // 
            dgRolePermissions.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgRolePermissions.Location = new Point(415, 18);
            dgRolePermissions.Name = "dgRolePermissions";
            dgRolePermissions.RowTemplate.Height = 25;
            dgRolePermissions.Size = new Size(343, 323);
            dgRolePermissions.TabIndex = 24;
            // 
            // btnReassign
            // 
            btnReassign.Location = new Point(352, 182);
            btnReassign.Name = "btnReassign";
            btnReassign.Size = new Size(57, 23);
            btnReassign.TabIndex = 23;
            btnReassign.Text = "<";
            btnReassign.UseVisualStyleBackColor = true;
            btnReassign.Click += btnReassign_Click;
            // 
            // btnAssign
            // 
            btnAssign.Location = new Point(352, 153);
            btnAssign.Name = "btnAssign";
            btnAssign.Size = new Size(57, 23);
            btnAssign.TabIndex = 22;
            btnAssign.Text = ">";
            btnAssign.UseVisualStyleBackColor = true;
            btnAssign.Click += btnAssign_Click;
            // 
            // dgPermissions
            // 
            dgPermissions.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgPermissions.Location = new Point(3, 18);
            dgPermissions.Name = "dgPermissions";
            dgPermissions.RowTemplate.Height = 25;
            dgPermissions.Size = new Size(343, 323);
            dgPermissions.TabIndex = 10;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(3, 0);
            label2.Name = "label2";
            label2.Size = new Size(100, 15);
            label2.TabIndex = 9;
            label2.Text = "List of privileges:";
            // 
            // epRoleName
            // 
            epRoleName.ContainerControl = this;
            // 
            // ucRoles
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoValidate = AutoValidate.EnableAllowFocusChange;
            Controls.Add(groupBox1);
            Controls.Add(txtRoleName);
            Controls.Add(label1);
            Name = "ucRoles";
            Size = new Size(790, 420);
            Load += ucRoles_Load;
            groupBox1.ResumeLayout(false);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dgRolePermissions).EndInit();
            ((System.ComponentModel.ISupportInitialize)dgPermissions).EndInit();
            ((System.ComponentModel.ISupportInitialize)epRoleName).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        private Label label1;
        internal TextBox txtRoleName;
        private GroupBox groupBox1;
        private Panel panel1;
        private Label label3;
        internal DataGridView dgRolePermissions;
        private Button btnReassign;
        private Button btnAssign;
        internal DataGridView dgPermissions;
        private Label label2;
        private ErrorProvider epRoleName;
    }
}
