/*
 * Edits one existing signatory, chosen by the sbyte id passed to the constructor. When the shared
 * control loads, the stored record and its linked reports are copied into the fields and the
 * assigned grid, and then the available reports are listed. Save validates, builds a model with
 * the same id from the trimmed fields and the grid, and calls Update. After a successful update it
 * refreshes the parent list and closes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using RPMS.Data;
using RPMS.Domain.Models;

namespace RPMS.Views.Manage.Signatories
{
    public partial class frmSignatoriesEdit : Form
    {
        private frmSignatories _frmSignatories;
        /// <summary>
        /// An sbyte, so ids range from -128 to 127, the same width the report ids are converted to
        /// on save.
        /// </summary>
        private sbyte _signatoryId;

        public frmSignatoriesEdit(frmSignatories frmSignatories, sbyte signatoryId)
        {
            InitializeComponent();
            _frmSignatories = frmSignatories;
            _signatoryId = signatoryId;
        }

        private void ucSignatories1_Load(object sender, EventArgs e)
        {
            // Runs after the control's own Load has created the grid columns.
            LoadSelectedRecord();
        }

        private void LoadSelectedRecord()
        {
            try
            {
                var uc = ucSignatories1;
                // Fields are looked up by column name and copied as stored; trimming happens only
                // when saving.
                var record = Factory.SignatoriesRepository().GetRecordByID(_signatoryId);

                uc.txtPrefix.Text = record["prefix"];
                uc.txtFirstName.Text = record["first_name"];
                uc.txtMidInitial.Text = record["mid_initial"];
                uc.txtLastName.Text = record["last_name"];
                uc.txtSuffix.Text = record["suffix"];
                uc.txtJobTitle.Text = record["job_title"];

                // The reports already signed go to the assigned grid first, so LoadReportToSign
                // leaves them out of the available list.
                DataTable reports = Factory.SignatoriesRepository().GetReportsToSignBySignatory(_signatoryId);
                foreach (DataRow row in reports.Rows)
                {
                    // A signatory who signs nothing still has one row, without a report.
                    if (row["signatory_reports_id"] == DBNull.Value)
                        continue;

                    // Cells hold strings; at save the id cell is read back with Convert.ToSByte,
                    // so "5" becomes 5.
                    uc.dgReportToSign.Rows.Add(new string[] { row["signatory_reports_id"].ToString(), row["report_name"].ToString(), row["where_to_sign"].ToString() });
                }

                uc.LoadReportToSign();
            }
            catch (Exception ex)
            {
                // On failure the dialog stays open with whatever fields were filled before the
                // exception.
                Helper.MessageBoxError(ex.Message);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (SaveData())
            {
                Helper.MessageBoxSuccess("Signatory has been updated.");
                _frmSignatories.LoadSignatories();
                // Close runs only after a successful update, so a failed save leaves the dialog
                // open for correction.
                Close();
            }
        }

        private bool SaveData()
        {
            try
            {
                var uc = ucSignatories1;
                // Validation runs in the same way as in the add dialog, before any model is built.
                if (!uc.ValidateChildren())
                {
                    Helper.MessageBoxError(uc.GetFormErrors());
                    return false;
                }

                // The assigned grid is the full new set; Update replaces the stored links with it.
                List<SignatoryReportsModel> reports = new List<SignatoryReportsModel>();
                foreach (DataGridViewRow row in uc.dgReportToSign.Rows)
                {
                    reports.Add(new SignatoryReportsModel { Id = Convert.ToSByte(row.Cells["id"].Value) });
                }

                // Id comes from the constructor, not from the form, so the record being updated
                // cannot change while the dialog is open.
                SignatoriesModel model = new SignatoriesModel()
                {
                    Id = _signatoryId,
                    Prefix = uc.txtPrefix.Text.Trim(),
                    FirstName = uc.txtFirstName.Text.Trim(),
                    MiddleInitial = uc.txtMidInitial.Text.Trim(),
                    LastName = uc.txtLastName.Text.Trim(),
                    Suffix = uc.txtSuffix.Text.Trim(),
                    JobTitle = uc.txtJobTitle.Text.Trim(),
                    SignatoryReportsModelList = reports
                };

                // Update's result decides whether the dialog closes; an exception is caught below
                // and counts as not saved.
                return Factory.SignatoriesRepository().Update(model);
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
            return false;
        }
    }
}
