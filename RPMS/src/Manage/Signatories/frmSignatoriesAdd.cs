/*
 * Adds a signatory through the shared UcSignatories control. Save validates the control's
 * children, collects the report ids from the assigned grid, builds a model from the trimmed text
 * boxes and inserts it through the repository. On success it refreshes the parent list and resets
 * the control for the next entry.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using RPMS.Data;
using RPMS.Domain.Models;

namespace RPMS.Views.Manage.Signatories
{
    public partial class frmSignatoriesAdd : Form
    {
        /// <summary>
        /// The list form that is refreshed after each successful insert.
        /// </summary>
        private frmSignatories _frmSignatories;

        public frmSignatoriesAdd(frmSignatories frmSignatories)
        {
            InitializeComponent();
            _frmSignatories = frmSignatories;
        }

        private void ucSignatories1_Load(object sender, EventArgs e)
        {
            // Runs after the control's own Load has created the grid columns.
            ucSignatories1.LoadReportToSign();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The dialog stays open and is cleared so another signatory can be entered.
            if (SaveData())
            {
                Helper.MessageBoxSuccess("Signatory has been saved.");
                _frmSignatories.LoadSignatories();
                ucSignatories1.ResetForm();
                // Called again after ResetForm so the report lists are rebuilt for the next entry.
                ucSignatories1.LoadReportToSign();
            }
        }

        private bool SaveData()
        {
            try
            {
                var uc = ucSignatories1;
                // ValidateChildren raises each child's Validating handlers; false means at least
                // one cancelled, and GetFormErrors then gathers their messages.
                if (!uc.ValidateChildren())
                {
                    Helper.MessageBoxError(uc.GetFormErrors());
                    return false;
                }

                // The reports moved to the assigned grid are the ones this signatory signs.
                List<SignatoryReportsModel> reports = new List<SignatoryReportsModel>();
                foreach (DataGridViewRow row in uc.dgReportToSign.Rows)
                {
                    // Convert.ToSByte only accepts -128 to 127; an id such as 200 throws
                    // OverflowException, which the catch below shows as an error.
                    reports.Add(new SignatoryReportsModel { Id = Convert.ToSByte(row.Cells["id"].Value) });
                }

                SignatoriesModel model = new SignatoriesModel()
                {
                    Prefix = uc.txtPrefix.Text.Trim(),
                    FirstName = uc.txtFirstName.Text.Trim(),
                    MiddleInitial = uc.txtMidInitial.Text.Trim(),
                    LastName = uc.txtLastName.Text.Trim(),
                    Suffix = uc.txtSuffix.Text.Trim(),
                    JobTitle = uc.txtJobTitle.Text.Trim(),
                    SignatoryReportsModelList = reports
                };

                // Insert's result is returned as it is; false skips the success message and leaves
                // the entered data in place.
                return Factory.SignatoriesRepository().Insert(model);
            }
            catch (Exception ex)
            {
                // Any exception is shown to the user and reported as not saved.
                Helper.MessageBoxError(ex.Message);
            }
            return false;
        }
    }
}
