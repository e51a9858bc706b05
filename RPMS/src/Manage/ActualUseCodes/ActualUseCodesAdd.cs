/*
 * Dialog for entering a new actual-use code. The embedded ucActualUseCodes holds the fields and
 * their checks, and Save validates them, inserts a record through the repository, then refreshes
 * the owning list form. After a save the dialog stays open with cleared fields, ready for another
 * entry.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using RPMS.Data;
using RPMS.Domain.Models;
using RPMS.Domain.Interfaces;

namespace RPMS.Views.Manage.ActualUseCodes
{
    public class ActualUseCodesAdd : Form
    {
        private ActualUseCodes _actualUseCodes;
        private System.ComponentModel.IContainer components;
        private FlowLayoutPanel flowLayoutPanel1;
        private Button btnCancel;
        private Button btnSave;
        private ucActualUseCodes ucActualUseCodes1;

        /// <summary>
        /// The list form is kept so its records can be reloaded after each successful insert.
        /// </summary>
        public ActualUseCodesAdd(ActualUseCodes actualUseCodes)
        {
            InitializeComponent();
            this._actualUseCodes = actualUseCodes;
        }
        //SAVE DATA
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (SaveData())
            {
                Helper.MessageBoxSuccess("Actual use code has been saved.");
                _actualUseCodes.LoadRecords();
                ucActualUseCodes1.ResetForm();
            }
        }

        private bool SaveData()
        {
            try
            {
                ucActualUseCodes ucActualUseCodes = this.ucActualUseCodes1;
                // ValidateChildren raises the Validating events of the code and name boxes; if
                // either cancels, it returns false and the error-provider texts are shown
                // together.
                if (!ucActualUseCodes.ValidateChildren())
                {
                    Helper.MessageBoxError(ucActualUseCodes.GetFormErrors());
                    return false;
                }
                // The checkbox becomes 1 when checked and 0 when not.
                ActualUseModel actualUseModel = new ActualUseModel()
                {
                    Code = ucActualUseCodes.txtCode.Text.Trim(),
                    ActualUse = ucActualUseCodes.txtActualUse.Text.Trim(),
                    IsGovernment = (sbyte)((Convert.ToInt32(ucActualUseCodes.CbGovernment.Checked))),
                };

                return Factory.ActualUseRepository().Insert(actualUseModel);
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
            // Reached only after an exception was shown, so the caller skips the refresh and
            // reset.
            return false;
        }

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
            this.flowLayoutPanel1 = new FlowLayoutPanel();
            this.btnCancel = new Button();
            this.btnSave = new Button();
            this.ucActualUseCodes1 = new ucActualUseCodes();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.BackColor = Color.White;
            this.flowLayoutPanel1.Controls.Add(this.btnCancel);
            this.flowLayoutPanel1.Controls.Add(this.btnSave);
            this.flowLayoutPanel1.Dock = DockStyle.Bottom;
            this.flowLayoutPanel1.FlowDirection = FlowDirection.RightToLeft;
            this.flowLayoutPanel1.Location = new Point(0, 91);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new Size(499, 30);
            this.flowLayoutPanel1.TabIndex = 4;
            // 
            // btnCancel
            // 
            this.btnCancel.Font = new Font("Segoe UI", 8F, FontStyle.Regular, GraphicsUnit.Point);
            this.btnCancel.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnCancel.Location = new Point(421, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnSave
            // 
            this.btnSave.BackgroundImageLayout = ImageLayout.Zoom;
            this.btnSave.Font = new Font("Segoe UI", 8F, FontStyle.Regular, GraphicsUnit.Point);
            this.btnSave.Image = global::RPMS.Properties.Resources.save14px;
            this.btnSave.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnSave.Location = new Point(340, 3);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(75, 23);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // ucActualUseCodes1
            // 
            this.ucActualUseCodes1.AutoValidate = AutoValidate.EnableAllowFocusChange;
            this.ucActualUseCodes1.Location = new Point(4, 2);
            this.ucActualUseCodes1.Name = "ucActualUseCodes1";
            this.ucActualUseCodes1.Size = new Size(491, 87);
            this.ucActualUseCodes1.TabIndex = 5;
            // 
            // ActualUseCodesAdd
            // 
            this.AcceptButton = this.btnSave;
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(499, 121);
            this.Controls.Add(this.ucActualUseCodes1);
            this.Controls.Add(this.flowLayoutPanel1);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ActualUseCodesAdd";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Property Actual Use Code Add";
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
