/*
 * Dialog for changing one actual-use code, identified by the id passed in. On Load it reads that
 * record into the shared ucActualUseCodes fields. Save validates them, updates the record through
 * the repository and reloads the owning list form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using RPMS.Data;
using RPMS.Domain.Models;
using RPMS.Domain.Interfaces;

namespace RPMS.Views.Manage.ActualUseCodes
{
    public class ActualUseCodesEdit : Form
    {
        private ActualUseCodes _actualUseCodes;
        private System.ComponentModel.IContainer components;
        private FlowLayoutPanel flowLayoutPanel1;
        private Button btnCancel;
        private Button btnSave;
        private ucActualUseCodes ucActualUseCodes1;

        public ActualUseCodesEdit(ActualUseCodes actualUseCode, int actuaUseID)
        {
            InitializeComponent();
            this._actualUseCodes = actualUseCode;
            // Must be set before Load fires: LoadSelectedRecord reads this id, and a nonzero value
            // puts the field validators into edit mode, where the record's own code and name are
            // excluded from the duplicate checks.
            this.ucActualUseCodes1.actualUseID = actuaUseID;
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
                // Same validation path as the add dialog: the code and name Validating handlers
                // run, and if either cancels, the collected error texts are shown and nothing is
                // saved.
                if (!ucActualUseCodes.ValidateChildren())
                {
                    Helper.MessageBoxError(ucActualUseCodes.GetFormErrors());
                    return false;
                }
                ActualUseModel actualUseModel = new ActualUseModel()
                {
                    Id=(sbyte)ucActualUseCodes.actualUseID,
                    Code = ucActualUseCodes.txtCode.Text.Trim(),
                    ActualUse = ucActualUseCodes.txtActualUse.Text.Trim(),
                    IsGovernment = (sbyte)(Convert.ToInt32(ucActualUseCodes.CbGovernment.Checked)),
                };

                // The Id carried in the model selects which record the repository updates.
                return Factory.ActualUseRepository().Update(actualUseModel);
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
            return false;
        }

        private void ActualUseCodesEdit_Load(object sender, EventArgs e)
        {
            LoadSelectedRecord();
        }

        private void LoadSelectedRecord()
        {
            try
            {
                ucActualUseCodes ucActualUseCodes = this.ucActualUseCodes1;
                // The record comes back as strings keyed by column name; a missing key throws and
                // is reported by the catch below, leaving the later fields unfilled.
                Dictionary<string, string> selectedRecord = Factory.ActualUseRepository().GetRecordByID(ucActualUseCodes.actualUseID);
                ucActualUseCodes.txtCode.Text = selectedRecord["code"];
                ucActualUseCodes.txtActualUse.Text = selectedRecord["actual_use"];
                // Only the exact string "1" checks the box; "0", an empty string or any other
                // value clears it.
                if (selectedRecord["is_government"] == "1")
                {
                    ucActualUseCodes.CbGovernment.Checked = true;
                }
                else
                {
                    ucActualUseCodes.CbGovernment.Checked = false;
                }
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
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
            this.ucActualUseCodes1.Location = new Point(5, 2);
            this.ucActualUseCodes1.Name = "ucActualUseCodes1";
            this.ucActualUseCodes1.Size = new Size(491, 87);
            this.ucActualUseCodes1.TabIndex = 5;
            // 
            // ActualUseCodesEdit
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
            this.Name = "ActualUseCodesEdit";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Propery Actual Use Code Edit";
            this.Load += new EventHandler(this.ActualUseCodesEdit_Load);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
