/*
 * Holds the input fields for one urban land market value: a classification, a property class, a
 * unit value and a poblacion checkbox. On load it fills both comboboxes from their repositories
 * and then clears the form. Each required field has a Validating handler that sets an
 * error-provider message and cancels, and a Validated handler that clears it again. GetFormErrors
 * only reads messages the handlers have already set, so validation must run before it is called.
 */
using System.ComponentModel;
using RPMS.Data;

namespace RPMS.Views.Manage.SMV.UrbanLandMarketValues
{
    public partial class ucUrbanLandMarketValue : UserControl
    {
        public int urbanLandMarketValueId;

        public ucUrbanLandMarketValue()
        {
            InitializeComponent();
        }

        private void ucULMV_Load(object sender, EventArgs e)
        {
            // Both lists are filled before ResetForm, so setting SelectedIndex to -1 leaves them
            // loaded with nothing chosen.
            HelperLoadRecords.ClassificationCodesCombobox(Factory.ClassificationCodeRepository().GetRecords(), cbClassification, "classification", "id");
            HelperLoadRecords.PropertyClassCombobox(Factory.PropertyClassRepository().GetRecords(), cbPropertyClass, "name", "id");
            ResetForm();
        }

        public void ResetForm()
        {
            // The unit-value validator rejects 0, so a reset form fails validation until a
            // positive amount is entered.
            txtUnitValue.Value = 0;
            cbClassification.SelectedIndex = -1;
            cbPropertyClass.SelectedIndex = -1;
            chkPoblacion.Checked = false;
        }

        internal string GetFormErrors()
        {
            // Messages are collected in field order: classification, property class, unit value.
            return Factory.CreateErrors(new string[]
            {
                epClassification.GetError(cbClassification),
                epPropertyClass.GetError(cbPropertyClass),
                epUnitValue.GetError(txtUnitValue)
            }).GenerateErrorMessage();
        }

        private void cbClassification_Validating(object sender, CancelEventArgs e)
        {
            if (string.IsNullOrEmpty(cbClassification.Text))
            {
                epClassification.SetError(cbClassification, "Classification is required.");
                e.Cancel = true;
            }
        }

        private void cbPropertyClass_Validating(object sender, CancelEventArgs e)
        {
            if (string.IsNullOrEmpty(cbPropertyClass.Text))
            {
                epPropertyClass.SetError(cbPropertyClass, "Property class is required.");
                e.Cancel = true;
            }
        }

        private void txtUnitValue_Validating(object sender, CancelEventArgs e)
        {
            // The helper's result sets Cancel first; the check below can only turn it on, and its
            // SetError replaces any message the helper set, so a value of 0 ends with the
            // unit-price message.
            e.Cancel = Helper.ShowErrorNumericUpDownEmpty(epUnitValue, txtUnitValue, "Amount");

            if (txtUnitValue.Value <= 0)
            {
                epUnitValue.SetError(txtUnitValue, "Unit price cannot be zero or less than zero.");
                e.Cancel = true;
            }
        }

        private void cbClassification_Validated(object sender, EventArgs e)
        {
            // Validated runs only when Validating was not cancelled, so the error clears once the
            // field passes.
            Helper.ClearErrorComboBox(epClassification, cbClassification);
        }

        private void cbPropertyClass_Validated(object sender, EventArgs e)
        {
            Helper.ClearErrorComboBox(epPropertyClass, cbPropertyClass);
        }

        private void txtUnitValue_Validated(object sender, EventArgs e)
        {
            Helper.ClearErrorNumericUpDown(epUnitValue, txtUnitValue);
        }
    }
}
