/*
 * Adds machinery appraisal entries to the machinery control that opened this dialog, using the
 * appraisal control embedded in the form. On OK, the input is validated, added as a new row in the
 * owner's appraisal grid, and the owner's assessment and total market value are updated.
 */
using RPMS.Data;
using RPMS.Domain.Models;
using System;
using System.Windows.Forms;
using System.ComponentModel;

namespace RPMS.Views.Transactions.RealProperties.Machinery
{
    public class frmMachineryAppraisalAdd : Form
    {
        ucMachineryPropertyAppraisal _ucMachineryPropertyAppraisal;
        ucMachinery _ucMachinery;

        public frmMachineryAppraisalAdd(ucMachinery ucMachinery)
        {
            InitializeComponent();
            // InitializeComponent creates the designer's control, so this alias must be set after
            // that call.
            _ucMachineryPropertyAppraisal = ucMachineryPropertyAppraisal1;
            _ucMachinery = ucMachinery;
        }

        private bool InsertData()
        {
            // If any child control fails validation, the collected errors are shown and nothing is
            // added.
            if (!_ucMachineryPropertyAppraisal.ValidateChildren())
            {
                Helper.MessageBoxError(_ucMachineryPropertyAppraisal.GetFormErrors());
                return false;
            }
            _ucMachinery.dgPropertyAppraisal.Rows.Add(_ucMachineryPropertyAppraisal.GetMachineryPropertyAppraisalData());
            _ucMachinery.GeneratePropertyAssessment();
            // The input is cleared only after its row is added, so an entry that fails validation
            // keeps what the user typed.
            _ucMachineryPropertyAppraisal.ResetForm();
            return true;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (InsertData())
            {
                // The total market value is recalculated only when a row was actually added.
                _ucMachinery.ComputeTotalMarketValue();
            }
        }

        #region Windows Form Designer generated code

        private IContainer components;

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
            flowLayoutPanel1 = new FlowLayoutPanel();
            btnCancel = new Button();
            btnOK = new Button();
            ucMachineryPropertyAppraisal1 = new ucMachineryPropertyAppraisal();
            flowLayoutPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // flowLayoutPanel1
            // 
            flowLayoutPanel1.BackColor = System.Drawing.Color.White;
            flowLayoutPanel1.Controls.Add(btnCancel);
            flowLayoutPanel1.Controls.Add(btnOK);
            flowLayoutPanel1.Dock = DockStyle.Bottom;
            flowLayoutPanel1.FlowDirection = FlowDirection.RightToLeft;
            flowLayoutPanel1.Location = new System.Drawing.Point(0, 365);
            flowLayoutPanel1.Name = "flowLayoutPanel1";
            flowLayoutPanel1.Size = new System.Drawing.Size(940, 30);
            flowLayoutPanel1.TabIndex = 0;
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
            btnOK.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnOK.UseVisualStyleBackColor = true;
            btnOK.Click += btnOK_Click;
            // 
            // ucMachineryPropertyAppraisal1
            // 
            ucMachineryPropertyAppraisal1.Dock = DockStyle.Fill;
            ucMachineryPropertyAppraisal1.Location = new System.Drawing.Point(0, 0);
            ucMachineryPropertyAppraisal1.Name = "ucMachineryPropertyAppraisal1";
            ucMachineryPropertyAppraisal1.Size = new System.Drawing.Size(940, 365);
            ucMachineryPropertyAppraisal1.TabIndex = 1;
            // 
            // frmMachineryAppraisalAdd
            // 
            AcceptButton = btnOK;
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoValidate = AutoValidate.EnableAllowFocusChange;
            CancelButton = btnCancel;
            ClientSize = new System.Drawing.Size(940, 395);
            Controls.Add(ucMachineryPropertyAppraisal1);
            Controls.Add(flowLayoutPanel1);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmMachineryAppraisalAdd";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Add Machinery Property Appraisal";
            flowLayoutPanel1.ResumeLayout(false);
            ResumeLayout(false);
        }

        private FlowLayoutPanel flowLayoutPanel1;
        private Button btnCancel;
        private Button btnOK;
        private ucMachineryPropertyAppraisal ucMachineryPropertyAppraisal1;
        #endregion
    }
}
