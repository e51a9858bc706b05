namespace RPMS.Views.Manage.SMV.Machinery.MachineryAssesmentLevel
{
    partial class frmEditMachineryAssessmentLevel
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
            flowLayoutPanel1 = new FlowLayoutPanel();
            btnCancel = new Button();
            btnSave = new Button();
            cbActualUseCodes = new ComboBox();
            label1 = new Label();
            txtPercentage = new NumericUpDown();
            label2 = new Label();
            epActualUseCodes = new ErrorProvider(components);
            epPercentage = new ErrorProvider(components);
            flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtPercentage).BeginInit();
            ((System.ComponentModel.ISupportInitialize)epActualUseCodes).BeginInit();
            ((System.ComponentModel.ISupportInitialize)epPercentage).BeginInit();
            SuspendLayout();
            // 
            // flowLayoutPanel1
            // 
            flowLayoutPanel1.BackColor = Color.White;
            flowLayoutPanel1.Controls.Add(btnCancel);
            flowLayoutPanel1.Controls.Add(btnSave);
            flowLayoutPanel1.Dock = DockStyle.Bottom;
            flowLayoutPanel1.FlowDirection = FlowDirection.RightToLeft;
            flowLayoutPanel1.Location = new Point(0, 78);
            flowLayoutPanel1.Name = "flowLayoutPanel1";
            flowLayoutPanel1.Size = new Size(502, 30);
            flowLayoutPanel1.TabIndex = 10;
            // 
            // btnCancel
            // 
            btnCancel.Font = new Font("Segoe UI", 8F, FontStyle.Regular, GraphicsUnit.Point);
            btnCancel.ImageAlign = ContentAlignment.MiddleLeft;
            btnCancel.Location = new Point(424, 3);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(75, 23);
            btnCancel.TabIndex = 1;
            btnCancel.Text = "Cancel";
            btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnSave
            // 
            btnSave.BackgroundImageLayout = ImageLayout.Zoom;
            btnSave.Font = new Font("Segoe UI", 8F, FontStyle.Regular, GraphicsUnit.Point);
            btnSave.Image = Properties.Resources.save14px;
            btnSave.ImageAlign = ContentAlignment.MiddleLeft;
            btnSave.Location = new Point(343, 3);
            btnSave.Name = "btnSave";
            btnSave.Size = new Size(75, 23);
            btnSave.TabIndex = 0;
            btnSave.Text = "Save";
            btnSave.UseVisualStyleBackColor = true;
            btnSave.Click += btnSave_Click;
            // 
            // cbActualUseCodes
            // 
            cbActualUseCodes.DropDownStyle = ComboBoxStyle.DropDownList;
            cbActualUseCodes.FormattingEnabled = true;
            cbActualUseCodes.Location = new Point(123, 12);
            cbActualUseCodes.Name = "cbActualUseCodes";
            cbActualUseCodes.Size = new Size(343, 23);
            cbActualUseCodes.TabIndex = 2;
            cbActualUseCodes.Validating += cbActualUseCodes_Validating;
            cbActualUseCodes.Validated += cbActualUseCodes_Validated;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(12, 15);
            label1.Name = "label1";
            label1.Size = new Size(90, 15);
            label1.TabIndex = 5;
            label1.Text = "Actual Use";
            // 
            // txtPercentage
            // 
            txtPercentage.DecimalPlaces = 2;
            txtPercentage.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            txtPercentage.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            txtPercentage.Location = new Point(123, 41);
            txtPercentage.Name = "txtPercentage";
            txtPercentage.Size = new Size(343, 23);
            txtPercentage.TabIndex = 3;
            txtPercentage.Validating += txtPercentage_Validating;
            txtPercentage.Validated += txtPercentage_Validated;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(12, 44);
            label2.Name = "label2";
            label2.Size = new Size(90, 15);
            label2.TabIndex = 6;
            label2.Text = "Percentage";
            // 
            // epActualUseCodes
            // 
            epActualUseCodes.ContainerControl = this;
            // 
            // epPercentage
            // 
            epPercentage.ContainerControl = this;
            // 
            // frmEditMachineryAssessmentLevel
            // 
            AcceptButton = btnSave;
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoValidate = AutoValidate.EnableAllowFocusChange;
            CancelButton = btnCancel;
            ClientSize = new Size(502, 108);
            Controls.Add(cbActualUseCodes);
            Controls.Add(label1);
            Controls.Add(txtPercentage);
            Controls.Add(label2);
            Controls.Add(flowLayoutPanel1);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmEditMachineryAssessmentLevel";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Edit Machinery Assessment Level";
            Load += frmEditMachineryAssessmentLevel_Load;
            flowLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)txtPercentage).EndInit();
            ((System.ComponentModel.ISupportInitialize)epActualUseCodes).EndInit();
            ((System.ComponentModel.ISupportInitialize)epPercentage).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        private FlowLayoutPanel flowLayoutPanel1;
        private Button btnCancel;
        private Button btnSave;
        public ComboBox cbActualUseCodes;
        private Label label1;
        public NumericUpDown txtPercentage;
        private Label label2;
        private ErrorProvider epActualUseCodes;
        private ErrorProvider epPercentage;
    }
}
