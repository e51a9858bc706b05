/*
 * Shared input fields for an actual-use code, its name and a government flag, with validation that
 * rejects blanks and duplicates. The actualUseID field picks the mode: zero means a new record, so
 * duplicates are checked against every record, while an id makes the checks skip that record.
 * Failed checks leave their text on the two error providers, and GetFormErrors gathers those texts
 * for the hosting dialog.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using RPMS.Data;
using RPMS.Domain.Interfaces;

namespace RPMS.Views.Manage.ActualUseCodes
{
    public partial class ucActualUseCodes : UserControl
    {
        public int actualUseID;
        private System.ComponentModel.IContainer components;
        public CheckBox CbGovernment;
        private Label label2;
        public TextBox txtActualUse;
        private Label label1;
        public TextBox txtCode;
        private ErrorProvider epCode;
        private ErrorProvider epActualUse;

        public ucActualUseCodes()
        {
            InitializeComponent();
        }

        //CREATE ERRORS
        internal string GetFormErrors()
        {
            // A field that passed holds an empty error text, which is passed along with the other.
            return Factory.CreateErrors(new string[] { epCode.GetError(txtCode),
                epActualUse.GetError(txtActualUse) }).GenerateErrorMessage();
        }

        //VALIDATE DATA
        //validate actual use code
        private void txtCode_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The empty-field result sets Cancel first; the duplicate check below can only raise
            // Cancel to true, never clear it, so a blank code stays rejected.
            e.Cancel = Helper.ShowErrorTextBoxEmpty(epCode, txtCode, "Actual Use Code");
            //check duplicate
            IActualUse actualUseRepository = Factory.ActualUseRepository();
            if (actualUseID == 0)//add
            {
                if (actualUseRepository.CodeExist(txtCode.Text.Trim()))
                {
                    epCode.SetError(txtCode, "Code already exist in your records.");
                    e.Cancel = true;
                }
            }
            else//edit
            {
                // Passing the id excludes the edited record, so keeping its own code unchanged is
                // not reported as a duplicate.
                if (actualUseRepository.CodeExist(txtCode.Text.Trim(), actualUseID))
                {
                    epCode.SetError(txtCode, "Code already exist in your records.");
                    e.Cancel = true;
                }
            }
        }

        //validate actual use name
        private void txtActualUse_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = Helper.ShowErrorTextBoxEmpty(epActualUse, txtActualUse, "Actual Use Name");
            IActualUse actualUseRepository = Factory.ActualUseRepository();
            string actualUse = txtActualUse.Text.Trim();
            if (actualUseID == 0)//add
            {
                if (actualUseRepository.NameExist(actualUse))
                {
                    epActualUse.SetError(txtActualUse, "Name already exist in your records.");
                    e.Cancel = true;
                };
            }
            else
            {
                if (actualUseRepository.NameExist(actualUse, actualUseID))
                {
                    epActualUse.SetError(txtActualUse, "Name already exist in your records.");
                    e.Cancel = true;
                };
            }
        }

        //PASSED VALIDATING
        private void txtCode_Validated(object sender, EventArgs e)
        {
            // Runs only when Validating was not cancelled, removing any error left from an earlier
            // failed attempt.
            Helper.ClearErrorTextBox(epCode, txtCode);
        }

        private void txtActualUse_Validated(object sender, EventArgs e)
        {
            Helper.ClearErrorTextBox(epActualUse, txtActualUse);
        }

        //RESET FORM
        public void ResetForm()
        {
            // Clears only the values; actualUseID and any error-provider texts are kept.
            txtCode.Clear();
            txtActualUse.Clear();
            CbGovernment.Checked = false;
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
            this.components = new System.ComponentModel.Container();
            this.CbGovernment = new CheckBox();
            this.label2 = new Label();
            this.txtActualUse = new TextBox();
            this.label1 = new Label();
            this.txtCode = new TextBox();
            this.epCode = new ErrorProvider(this.components);
            this.epActualUse = new ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.epCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.epActualUse)).BeginInit();
            this.SuspendLayout();
            // 
            // CbGovernment
            // 
            this.CbGovernment.AutoSize = true;
            this.CbGovernment.Location = new Point(98, 63);
            this.CbGovernment.Name = "CbGovernment";
            this.CbGovernment.Size = new Size(140, 19);
            this.CbGovernment.TabIndex = 13;
            this.CbGovernment.Text = "Government Property";
            this.CbGovernment.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(17, 40);
            this.label2.Name = "label2";
            this.label2.Size = new Size(66, 15);
            this.label2.TabIndex = 12;
            this.label2.Text = "Actual Use ";
            // 
            // txtActualUse
            // 
            this.txtActualUse.AcceptsReturn = true;
            this.txtActualUse.Location = new Point(98, 37);
            this.txtActualUse.MaxLength = 45;
            this.txtActualUse.Name = "txtActualUse";
            this.txtActualUse.Size = new Size(370, 23);
            this.txtActualUse.TabIndex = 11;
            this.txtActualUse.Validating += new System.ComponentModel.CancelEventHandler(this.txtActualUse_Validating);
            this.txtActualUse.Validated += new EventHandler(this.txtActualUse_Validated);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(17, 12);
            this.label1.Name = "label1";
            this.label1.Size = new Size(38, 15);
            this.label1.TabIndex = 10;
            this.label1.Text = "Code ";
            // 
            // txtCode
            // 
            this.txtCode.AcceptsReturn = true;
            this.txtCode.Location = new Point(98, 9);
            this.txtCode.MaxLength = 5;
            this.txtCode.Name = "txtCode";
            this.txtCode.Size = new Size(370, 23);
            this.txtCode.TabIndex = 9;
            this.txtCode.Validating += new System.ComponentModel.CancelEventHandler(this.txtCode_Validating);
            this.txtCode.Validated += new EventHandler(this.txtCode_Validated);
            // 
            // epCode
            // 
            this.epCode.ContainerControl = this;
            // 
            // epActualUse
            // 
            this.epActualUse.ContainerControl = this;
            // 
            // ucActualUseCodes
            // 
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoValidate = AutoValidate.EnableAllowFocusChange;
            this.Controls.Add(this.CbGovernment);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtActualUse);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtCode);
            this.Name = "ucActualUseCodes";
            this.Size = new Size(491, 87);
            ((System.ComponentModel.ISupportInitialize)(this.epCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.epActualUse)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
