/*
 * Edits one machinery assessment level in a dialog. The caller sets machineryAssessmentLevelId
 * after construction, and Load fills the actual-use combobox and then reads that record into the
 * combobox and the percentage field. Validating handlers on both controls set error texts and
 * cancel validation. SaveData runs them all, then either shows the collected errors or sends an
 * updated model for the current grYear to the repository. After a successful save, the owning
 * frmSMVMachinery reloads its assessment-level list and the dialog closes.
 */
using System.ComponentModel;
using RPMS.Data;
using RPMS.Domain.Models;

namespace RPMS.Views.Manage.SMV.Machinery.MachineryAssesmentLevel
{
    public partial class frmEditMachineryAssessmentLevel : Form
    {
        /// <summary>
        /// The owning list form, kept so that a successful save can refresh its assessment-level
        /// records.
        /// </summary>
        private readonly frmSMVMachinery _frmSMVMachinery;

        /// <summary>
        /// Set by the caller after the constructor, so the record is read in Load.
        /// </summary>
        public int machineryAssessmentLevelId;

        public frmEditMachineryAssessmentLevel(frmSMVMachinery frmSMVMachinery)
        {
            InitializeComponent();
            Helper.LoadFormIcon(this);
            _frmSMVMachinery = frmSMVMachinery;
        }

        private void frmEditMachineryAssessmentLevel_Load(object sender, EventArgs e)
        {
            // The codes are loaded first so that SelectedValue can match an item.
            HelperLoadRecords.ActualUseCodesCombobox(Factory.ActualUseRepository().GetRecords(), cbActualUseCodes, "actual_use", "id");
            LoadSelectedRecord();
        }

        private void LoadSelectedRecord()
        {
            try
            {
                // If the caller never set machineryAssessmentLevelId, it is still 0 here and the
                // lookup runs with that value.
                var result = Factory.MachineryAssessmentLevelRepository().GetRecordByID(machineryAssessmentLevelId);
                // A failed lookup or conversion ends in the catch below, which shows the message
                // and leaves the controls at whatever they held.
                cbActualUseCodes.SelectedValue = Convert.ToSByte(result["actual_use_codes_id"]);
                txtPercentage.Value = Convert.ToDecimal(result["assessment_level_percentage"]);
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }

        /// <summary>
        /// GetError returns the text last set on each control, or an empty string once a Validated
        /// handler has cleared it. The result therefore reflects the latest ValidateChildren run.
        /// </summary>
        internal string GetFormErrors()
        {
            return Factory.CreateErrors(new string[] {
                epActualUseCodes.GetError(cbActualUseCodes),
                epPercentage.GetError(txtPercentage)
            }).GenerateErrorMessage();
        }

        /// <summary>
        /// An empty Text means no code is chosen. Cancelling keeps the error shown and makes
        /// ValidateChildren return false. The duplicate query runs only when a code is chosen, and
        /// it is scoped to Helper.grYear.
        /// </summary>
        private void cbActualUseCodes_Validating(object sender, CancelEventArgs e)
        {
            if (string.IsNullOrEmpty(cbActualUseCodes.Text))
            {
                epActualUseCodes.SetError(cbActualUseCodes, "Actual Use Code is Required");
                e.Cancel = true;
            }
            //check duplicate, leaving this record out
            else if (Factory.MachineryAssessmentLevelRepository().ActualUseExist(machineryAssessmentLevelId, Convert.ToInt32(cbActualUseCodes.SelectedValue), Helper.grYear))
            {
                epActualUseCodes.SetError(cbActualUseCodes, "Actual use already has an assessment level.");
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Validated fires only when Validating did not cancel, so the error is cleared only after
        /// both checks pass.
        /// </summary>
        private void cbActualUseCodes_Validated(object sender, EventArgs e)
        {
            Helper.ClearErrorComboBox(epActualUseCodes, cbActualUseCodes);
        }

        /// <summary>
        /// Values above 1 and exactly 0 are rejected. For example, 0.25 and 1 pass, while 0 and 1.5
        /// fail.
        /// </summary>
        private void txtPercentage_Validating(object sender, CancelEventArgs e)
        {
            if (txtPercentage.Value > 1 || txtPercentage.Value == 0)
            {
                epPercentage.SetError(txtPercentage, "Percentage cannot be zero or greater than 1");
                e.Cancel = true;
            }
        }

        private void txtPercentage_Validated(object sender, EventArgs e)
        {
            Helper.ClearErrorNumericUpDown(epPercentage, txtPercentage);
        }

        /// <summary>
        /// Returns true only when validation passes and Update reports success. Any exception from
        /// conversion or the repository is shown to the user and gives false.
        /// </summary>
        private bool SaveData()
        {
            try
            {
                // ValidateChildren runs every child's Validating handler, so both error texts are
                // current before GetFormErrors reads them.
                if (!ValidateChildren())
                {
                    Helper.MessageBoxError(GetFormErrors());
                    return false;
                }

                // The year comes from Helper.grYear, not from the loaded record.
                var model = new MachineryAssessmentLevelModel()
                {
                    Id = Convert.ToByte(machineryAssessmentLevelId),
                    actualUseCodeId = Convert.ToInt32(cbActualUseCodes.SelectedValue),
                    assesmentLevelPercentage = txtPercentage.Value,
                    grYear = Helper.grYear
                };

                return Factory.MachineryAssessmentLevelRepository().Update(model);
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }

            return false;
        }

        /// <summary>
        /// On failure the dialog stays open with the entered values, so the user can correct them.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (SaveData())
            {
                Helper.MessageBoxSuccess("Machinery assessment level has been updated.");
                _frmSMVMachinery.LoadMachineryAssessmentLevelRecords();
                Close();
            }
        }
    }
}
