/*
 * User control for entering a land assessment level: an actual use code picked from a list and a
 * percentage. Each input's Validating handler sets an error on its own ErrorProvider and cancels,
 * and its Validated handler clears that error, so GetFormErrors gathers whatever messages are left
 * for the host form. The host must call LoadActualUseCodes to fill the list, because Load only
 * resets the inputs.
 */
using RPMS.Data;
using RPMS.Domain.Interfaces;
using RPMS.Domain.Models;

namespace RPMS.Views.Manage.SMV.LandAssessmentLevel
{
    public partial class ucLandAssessmentLevel : UserControl
    {
        /// <summary>
        /// Public id field; for an int, new() gives 0.
        /// </summary>
        public int landAssessmentID = new();

        public ucLandAssessmentLevel()
        {
            InitializeComponent();
        }

        #region HELPER METHOD

        /// <summary>
        /// SelectedIndex -1 clears the selection, and the percentage becomes 0, so a reset form
        /// fails validation until both inputs are filled.
        /// </summary>
        public void ResetForm()
        {
            cbActualUseCodes.SelectedIndex = -1;
            txtPercentage.Value = 0;
        }

        internal string GetFormErrors()
        {
            // Valid controls return an empty error string, and the error helper combines both
            // entries into one message.
            return Factory.CreateErrors(new string[] {
                epActualUseCodes.GetError(cbActualUseCodes),
                epPercentage.GetError(txtPercentage)
            }).GenerateErrorMessage();
        }

        internal void LoadActualUseCodes()
        {
            IRepository<ActualUseModel> actualUses = Factory.ActualUseRepository();
            HelperLoadRecords.ActualUseCodesCombobox(actualUses.GetRecords(), cbActualUseCodes, "actual_use", "id");
        }

        #endregion

        #region METHOD EVENTS

        private void ucLandAssessmentLevel_Load(object sender, EventArgs e)
        {
            ResetForm();
        }

        private void cbActualUseCodes_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The combo box is a DropDownList, so its Text is empty only when no item is selected.
            if (string.IsNullOrEmpty(cbActualUseCodes.Text))
            {
                epActualUseCodes.SetError(cbActualUseCodes, "Actual Use Code is Required");
                e.Cancel = true;
            }
        }

        private void txtPercentage_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // With the designer maximum of 1 and two decimal places, the accepted range is 0.01 to
            // 1.00; for example 0.35 passes and 0 fails.
            if (txtPercentage.Value > 1 || txtPercentage.Value == 0)
            {
                epPercentage.SetError(txtPercentage, "Percentage cannot be zero or greater than 1");
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Validated fires only when Validating did not cancel, so the error clears once the input
        /// is valid.
        /// </summary>
        private void cbActualUseCodes_Validated(object sender, EventArgs e)
        {
            Helper.ClearErrorComboBox(epActualUseCodes, cbActualUseCodes);
        }

        private void txtPercentage_Validated(object sender, EventArgs e)
        {
            Helper.ClearErrorNumericUpDown(epPercentage, txtPercentage);
        }


        #endregion

    }
}
