/*
 * Adds an assessment level, a fraction above zero and at most one, for one actual use code in the
 * current Helper.grYear. Load fills the actual use list from the repository and clears the form.
 * The Validating handlers require a chosen actual use with no level yet for that year, and a
 * non-zero fraction. Save reruns validation, inserts the id, fraction and year, refreshes the
 * owning list and resets the form for another entry.
 */
using System.ComponentModel;
using RPMS.Data;
using RPMS.Domain.Models;

namespace RPMS.Views.Manage.SMV.Machinery.MachineryAssesmentLevel
{
    public partial class frmAddMachineryAssessmentLevel : Form
    {
        private readonly frmSMVMachinery _frmSMVMachinery;

        public frmAddMachineryAssessmentLevel(frmSMVMachinery frmSMVMachinery)
        {
            InitializeComponent();
            Helper.LoadFormIcon(this);
            _frmSMVMachinery = frmSMVMachinery;
        }

        private void frmAddMachineryAssessmentLevel_Load(object sender, EventArgs e)
        {
            // ResetForm runs after the list is filled, so any selection that loading leaves behind
            // is cleared and the user must choose explicitly.
            HelperLoadRecords.ActualUseCodesCombobox(Factory.ActualUseRepository().GetRecords(), cbActualUseCodes, "actual_use", "id");
            ResetForm();
        }

        private void ResetForm()
        {
            // With no item selected, the DropDownList shows empty Text, which
            // cbActualUseCodes_Validating treats as missing.
            cbActualUseCodes.SelectedIndex = -1;
            txtPercentage.Value = 0;
        }

        internal string GetFormErrors()
        {
            return Factory.CreateErrors(new string[] {
                epActualUseCodes.GetError(cbActualUseCodes),
                epPercentage.GetError(txtPercentage)
            }).GenerateErrorMessage();
        }

        private void cbActualUseCodes_Validating(object sender, CancelEventArgs e)
        {
            // An empty choice skips the duplicate lookup, so SelectedValue is converted only when
            // an item is actually chosen.
            if (string.IsNullOrEmpty(cbActualUseCodes.Text))
            {
                epActualUseCodes.SetError(cbActualUseCodes, "Actual Use Code is Required");
                e.Cancel = true;
            }
            //check duplicate
            else if (Factory.MachineryAssessmentLevelRepository().ActualUseExist(Convert.ToInt32(cbActualUseCodes.SelectedValue), Helper.grYear))
            {
                // The lookup passes the selected id together with Helper.grYear, the same year
                // that SaveData stores.
                epActualUseCodes.SetError(cbActualUseCodes, "Actual use already has an assessment level.");
                e.Cancel = true;
            }
        }

        private void cbActualUseCodes_Validated(object sender, EventArgs e)
        {
            Helper.ClearErrorComboBox(epActualUseCodes, cbActualUseCodes);
        }

        private void txtPercentage_Validating(object sender, CancelEventArgs e)
        {
            // The value is a fraction, so 0.25 stands for 25 percent.
            if (txtPercentage.Value > 1 || txtPercentage.Value == 0)
            {
                // For example, 0.00 is refused here, while 0.25 passes and Validated then clears
                // the icon. The designer caps the control at 1 with two decimal places.
                epPercentage.SetError(txtPercentage, "Percentage cannot be zero or greater than 1");
                e.Cancel = true;
            }
        }

        private void txtPercentage_Validated(object sender, EventArgs e)
        {
            // Runs only when Validating did not cancel, so a corrected value clears its earlier
            // error.
            Helper.ClearErrorNumericUpDown(epPercentage, txtPercentage);
        }

        private bool SaveData()
        {
            try
            {
                // Both fields are validated again here, so an actual use that gained a level since
                // the field was left is caught before the insert.
                if (!ValidateChildren())
                {
                    Helper.MessageBoxError(GetFormErrors());
                    return false;
                }

                // grYear comes from the same Helper.grYear used in the duplicate check, so the
                // inserted row carries the year that was checked.
                var model = new MachineryAssessmentLevelModel()
                {
                    actualUseCodeId = Convert.ToInt32(cbActualUseCodes.SelectedValue),
                    assesmentLevelPercentage = txtPercentage.Value,
                    grYear = Helper.grYear
                };

                // An exception from the repository is shown by the catch, and false is returned so
                // that nothing is refreshed or reset.
                return Factory.MachineryAssessmentLevelRepository().Insert(model);
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }

            return false;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (SaveData())
            {
                Helper.MessageBoxSuccess("Machinery assessment level has been saved.");
                // The owning list is reloaded before ResetForm clears the selection and sets the
                // fraction back to zero.
                _frmSMVMachinery.LoadMachineryAssessmentLevelRecords();
                // The dialog stays open and is cleared for the next entry.
                ResetForm();
            }
        }
    }
}
