using System.Windows.Forms;
namespace RPMS.Views.Manage.Signatories {
    partial class UcSignatories {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            components = new System.ComponentModel.Container();
            label1 = new Label();
            txtFirstName = new TextBox();
            txtMidInitial = new TextBox();
            label2 = new Label();
            txtLastName = new TextBox();
            label3 = new Label();
            txtSuffix = new TextBox();
            label4 = new Label();
            txtJobTitle = new TextBox();
            label5 = new Label();
            epFirstName = new ErrorProvider(components);
            groupBox1 = new GroupBox();
            panel1 = new Panel();
            label8 = new Label();
            dgReportToSign = new DataGridView();
            btnReassign = new Button();
            btnAssign = new Button();
            dgSignatoryReport = new DataGridView();
            label6 = new Label();
            errorProvider1 = new ErrorProvider(components);
            epLastName = new ErrorProvider(components);
            txtPrefix = new TextBox();
            label7 = new Label();
            ((System.ComponentModel.ISupportInitialize)epFirstName).BeginInit();
            groupBox1.SuspendLayout();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgReportToSign).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dgSignatoryReport).BeginInit();
            ((System.ComponentModel.ISupportInitialize)errorProvider1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)epLastName).BeginInit();
            SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(2, 35);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(64, 15);
            label1.TabIndex = 0;
            label1.Text = "First Name";
            // 
            // txtFirstName
            // 
            txtFirstName.Location = new System.Drawing.Point(84, 32);
            txtFirstName.MaxLength = 45;
            txtFirstName.Name = "txtFirstName";
            txtFirstName.Size = new System.Drawing.Size(698, 23);
            txtFirstName.TabIndex = 0;
            txtFirstName.Validating += txtFirstName_Validating;
            txtFirstName.Validated += txtFirstName_Validated;
            // 
            // txtMidInitial
            // 
            txtMidInitial.Location = new System.Drawing.Point(84, 61);
            txtMidInitial.MaxLength = 3;
            txtMidInitial.Name = "txtMidInitial";
            txtMidInitial.Size = new System.Drawing.Size(698, 23);
            txtMidInitial.TabIndex = 1;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(2, 64);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(76, 15);
            label2.TabIndex = 2;
            label2.Text = "Middle Initial";
            // 
            // txtLastName
            // 
            txtLastName.Location = new System.Drawing.Point(84, 90);
            txtLastName.MaxLength = 45;
            txtLastName.Name = "txtLastName";
            txtLastName.Size = new System.Drawing.Size(698, 23);
            txtLastName.TabIndex = 2;
            txtLastName.Validating += txtLastName_Validating;
            txtLastName.Validated += txtLastName_Validated;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(2, 93);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(63, 15);
            label3.TabIndex = 4;
            label3.Text = "Last Name";
            // 
            // txtSuffix
            // 
            txtSuffix.Location = new System.Drawing.Point(84, 119);
            txtSuffix.MaxLength = 15;
            txtSuffix.Name = "txtSuffix";
            txtSuffix.Size = new System.Drawing.Size(698, 23);
            txtSuffix.TabIndex = 3;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(2, 122);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(37, 15);
            label4.TabIndex = 6;
            label4.Text = "Suffix";
            // 
            // txtJobTitle
            // 
            txtJobTitle.Location = new System.Drawing.Point(84, 148);
            txtJobTitle.MaxLength = 45;
            txtJobTitle.Name = "txtJobTitle";
            txtJobTitle.Size = new System.Drawing.Size(698, 23);
            txtJobTitle.TabIndex = 4;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(2, 151);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(50, 15);
            label5.TabIndex = 8;
            label5.Text = "Job Title";
            // 
            // epFirstName
            // 
            epFirstName.ContainerControl = this;
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(panel1);
            groupBox1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            groupBox1.Location = new System.Drawing.Point(4, 182);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(778, 366);
            groupBox1.TabIndex = 9;
            groupBox1.TabStop = false;
            groupBox1.Text = "Where to Sign";
            // 
            // panel1
            // 
            panel1.Controls.Add(label8);
            panel1.Controls.Add(dgReportToSign);
            panel1.Controls.Add(btnReassign);
            panel1.Controls.Add(btnAssign);
            panel1.Controls.Add(dgSignatoryReport);
            panel1.Controls.Add(label6);
            panel1.Dock = DockStyle.Fill;
            panel1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            panel1.Location = new System.Drawing.Point(3, 19);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(772, 344);
            panel1.TabIndex = 0;
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new System.Drawing.Point(415, 0);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(129, 15);
            label8.TabIndex = 26;
            label8.Text = "Signature assignments:";
            // 
            // dgReportToSign
            // 
            dgReportToSign.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgReportToSign.Location = new System.Drawing.Point(415, 18);
            dgReportToSign.Name = "dgReportToSign";
            dgReportToSign.RowTemplate.Height = 25;
            dgReportToSign.Size = new System.Drawing.Size(343, 323);
            dgReportToSign.TabIndex = 24;
            // 
            // btnReassign
            // 
            btnReassign.Location = new System.Drawing.Point(352, 182);
            btnReassign.Name = "btnReassign";
            btnReassign.Size = new System.Drawing.Size(57, 23);
            btnReassign.TabIndex = 23;
            btnReassign.Text = "<";
            btnReassign.UseVisualStyleBackColor = true;
            btnReassign.Click += btnReassign_Click;
            // 
            // btnAssign
            // 
            btnAssign.Location = new System.Drawing.Point(352, 153);
            btnAssign.Name = "btnAssign";
            btnAssign.Size = new System.Drawing.Size(57, 23);
            btnAssign.TabIndex = 22;
            btnAssign.Text = ">";
            btnAssign.UseVisualStyleBackColor = true;
            btnAssign.Click += btnAssign_Click;
            // 
            // dgSignatoryReport
            // 
            dgSignatoryReport.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgSignatoryReport.Location = new System.Drawing.Point(3, 18);
            dgSignatoryReport.Name = "dgSignatoryReport";
            dgSignatoryReport.RowTemplate.Height = 25;
            dgSignatoryReport.Size = new System.Drawing.Size(343, 323);
            dgSignatoryReport.TabIndex = 10;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(3, 0);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(121, 15);
            label6.TabIndex = 9;
            label6.Text = "List of reports to sign:";
            // 
            // errorProvider1
            // 
            errorProvider1.ContainerControl = this;
            // 
            // epLastName
            // 
            epLastName.ContainerControl = this;
            // 
            // txtPrefix
            // 
            txtPrefix.Location = new System.Drawing.Point(84, 3);
            txtPrefix.MaxLength = 45;
            txtPrefix.Name = "txtPrefix";
            txtPrefix.Size = new System.Drawing.Size(698, 23);
            txtPrefix.TabIndex = 0;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new System.Drawing.Point(2, 6);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(37, 15);
            label7.TabIndex = 11;
            label7.Text = "Prefix";
            // 
            // UcSignatories
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(txtPrefix);
            Controls.Add(label7);
            Controls.Add(groupBox1);
            Controls.Add(txtJobTitle);
            Controls.Add(label5);
            Controls.Add(txtSuffix);
            Controls.Add(label4);
            Controls.Add(txtLastName);
            Controls.Add(label3);
            Controls.Add(txtMidInitial);
            Controls.Add(label2);
            Controls.Add(txtFirstName);
            Controls.Add(label1);
            Name = "UcSignatories";
            Size = new System.Drawing.Size(804, 551);
            Load += UcSignatories_Load;
            ((System.ComponentModel.ISupportInitialize)epFirstName).EndInit();
            groupBox1.ResumeLayout(false);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dgReportToSign).EndInit();
            ((System.ComponentModel.ISupportInitialize)dgSignatoryReport).EndInit();
            ((System.ComponentModel.ISupportInitialize)errorProvider1).EndInit();
            ((System.ComponentModel.ISupportInitialize)epLastName).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }

        #endregion

        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private ErrorProvider epFirstName;
        internal TextBox txtFirstName;
        internal TextBox txtMidInitial;
        internal TextBox txtLastName;
        internal TextBox txtSuffix;
        internal TextBox txtJobTitle;
        private GroupBox groupBox1;
        private Panel panel1;
        private Label label6;
        internal DataGridView dgSignatoryReport;
        private ErrorProvider errorProvider1;
        private Label label8;
        internal DataGridView dgReportToSign;
        private Button btnReassign;
        private Button btnAssign;
        private ErrorProvider epLastName;
        internal TextBox txtPrefix;
        private Label label7;
    }
}
