namespace RPMS.Views.Transactions.RealProperties.Machinery
{
    partial class frmMachineryAppraisalEdit
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            btnCancel = new System.Windows.Forms.Button();
            btnOK = new System.Windows.Forms.Button();
            ucMachineryPropertyAppraisal1 = new ucMachineryPropertyAppraisal();
            flowLayoutPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // flowLayoutPanel1
            // 
            flowLayoutPanel1.BackColor = System.Drawing.Color.White;
            flowLayoutPanel1.Controls.Add(btnCancel);
            flowLayoutPanel1.Controls.Add(btnOK);
            flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            flowLayoutPanel1.Location = new System.Drawing.Point(0, 365);
            flowLayoutPanel1.Name = "flowLayoutPanel1";
            flowLayoutPanel1.Size = new System.Drawing.Size(940, 30);
            flowLayoutPanel1.TabIndex = 1;
            // 
            // btnCancel
            // 
            btnCancel.Location = new System.Drawing.Point(830, 3);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(107, 23);
            btnCancel.TabIndex = 2;
            btnCancel.Text = "Cancel";
            btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            btnOK.Image = RPMS.Properties.Resources.symbol_ok14;
            btnOK.Location = new System.Drawing.Point(717, 3);
            btnOK.Name = "btnOK";
            btnOK.Size = new System.Drawing.Size(107, 23);
            btnOK.TabIndex = 1;
            btnOK.Text = "OK";
            btnOK.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnOK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            btnOK.UseVisualStyleBackColor = true;
            btnOK.Click += btnOK_Click;
            // 
            // ucMachineryPropertyAppraisal1
            // 
            ucMachineryPropertyAppraisal1.Dock = System.Windows.Forms.DockStyle.Fill;
            ucMachineryPropertyAppraisal1.Location = new System.Drawing.Point(0, 0);
            ucMachineryPropertyAppraisal1.Name = "ucMachineryPropertyAppraisal1";
            ucMachineryPropertyAppraisal1.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            ucMachineryPropertyAppraisal1.Size = new System.Drawing.Size(940, 365);
            ucMachineryPropertyAppraisal1.TabIndex = 0;
            // 
            // frmMachineryAppraisalEdit
            // 
            AcceptButton = btnOK;
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            CancelButton = btnCancel;
            ClientSize = new System.Drawing.Size(940, 395);
            Controls.Add(ucMachineryPropertyAppraisal1);
            Controls.Add(flowLayoutPanel1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmMachineryAppraisalEdit";
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Edit Machinery Property Appraisal";
            Load += frmMachineryAppraisalEdit_Load;
            flowLayoutPanel1.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        internal ucMachineryPropertyAppraisal ucMachineryPropertyAppraisal1;
    }
}
