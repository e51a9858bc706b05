/*
 * Field control for a location adjustment factor: a type of location, a distance and a percentage.
 * On load it fills both combo boxes from their repositories, empties the fields and lowers the
 * percentage minimum. Each field has a Validating handler that sets its own error provider and
 * cancels, plus a Validated handler that clears it, and GetFormErrors collects the three
 * providers' messages for the host dialog.
 */
using System.ComponentModel;
using RPMS.Data;

namespace RPMS.Views.Manage.SMV.Location
{
    public partial class ucLocationAdjustmentFactor : UserControl
    {
        /// <summary>
        /// Stays 0 for adding; the edit dialog sets it in its constructor to the record being
        /// edited.
        /// </summary>
        public int locationAdjustmentFactorId = 0;
        //FORM ERROR FORM OBJECTS
        internal string GetFormErrors()
        {
            // Each field has its own error provider, so each message is read from the provider
            // bound to that field.
            return Factory.CreateErrors(new string[] { epTypesOfLocation.GetError(cbTypesOfLocation), epDistance.GetError(cbDistance), epPercentage.GetError(txtPercentage) }).GenerateErrorMessage();
        }
        public ucLocationAdjustmentFactor()
        {
            InitializeComponent();
        }

        /// <summary>
        /// reset form controls to default value
        /// </summary>
        public void ResetForm()
        {
            txtPercentage.Value = 0.00M;
            // An index of -1 leaves both combo boxes with no selection and empty text, so their
            // required checks fail until an item is picked.
            cbTypesOfLocation.SelectedIndex = -1;
            cbDistance.SelectedIndex = -1;
        }

        private void ucLocationAdjustmentFactor_Load(object sender, EventArgs e)
        {
            //CUSTOM SETTINGS
            HelperLoadRecords.LocationCombobox(Factory.TypesOfLocationRepository().GetRecords(), cbTypesOfLocation, "type_of_location", "id");
            // The string arguments name the columns the helper binds from each record set.
            HelperLoadRecords.DistanceCombobox(Factory.LocationDistanceRepository().GetRecords(), cbDistance, "distance", "id");
            ResetForm();

            // As for roads, the limits of -1 and 1 are enforced in Validating.
            txtPercentage.Minimum = -1;
        }
        private void cbTypesOfLocation_Validating(object sender, CancelEventArgs e)
        {
            // Checks the displayed text rather than the selected index; with the drop-down list
            // style the text is empty when nothing is selected.
            if (string.IsNullOrEmpty(cbTypesOfLocation.Text))
            {
                epTypesOfLocation.SetError(cbTypesOfLocation, "Type of location is required.");
                e.Cancel = true;
            };
        }
        private void cbTypesOfLocation_Validated(object sender, EventArgs e)
        {
            Helper.ClearErrorComboBox(epTypesOfLocation, cbTypesOfLocation);
        }
        private void cbDistance_Validating(object sender, CancelEventArgs e)
        {
            if (string.IsNullOrEmpty(cbDistance.Text))
            {
                epDistance.SetError(cbDistance, "Distance is required.");
                e.Cancel = true;
            };
        }
        private void cbDistance_Validated(object sender, EventArgs e)
        {
            Helper.ClearErrorComboBox(epDistance, cbDistance);
        }
        private void txtPercentage_Validating(object sender, CancelEventArgs e)
        {
            //Data Validation
            if (txtPercentage.Value < -1 || txtPercentage.Value > 1)
            {
                epPercentage.SetError(txtPercentage, "Please enter a percentage between 1 and -1.");
                e.Cancel = true;
            }
        }
        private void txtPercentage_Validated(object sender, EventArgs e)
        {
            Helper.ClearErrorNumericUpDown(epPercentage, txtPercentage);
        }
    }
}
