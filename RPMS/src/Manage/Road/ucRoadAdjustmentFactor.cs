/*
 * Holds the road type and percentage inputs shared by the add and edit forms. On Load it fills the
 * road type list from the types-of-road repository, clears both fields and lowers the percentage
 * minimum to -1. Each field's Validating handler records an error and cancels the focus change
 * when the value is missing or out of range, and Validated clears it. GetFormErrors joins the
 * current error texts into a single message.
 */
using System.ComponentModel;
using RPMS.Data;

namespace RPMS.Views.Manage.Road
{
    public partial class ucRoadAdjustmentFactor : UserControl
    {
        /// <summary>
        /// ID of the record being edited; the add form leaves it at 0.
        /// </summary>
        public int roadAdjustmentFactorId = 0;
        //FORM ERROR FORM OBJECTS
        internal string GetFormErrors()
        {
            return Factory.CreateErrors(new string[] { epTypesOfRoad.GetError(cbTypesOfRoads), epPercentage.GetError(txtPercentage) }).GenerateErrorMessage();
        }
        public ucRoadAdjustmentFactor()
        {
            InitializeComponent();
        }

        /// <summary>
        /// reset form controls to default value
        /// </summary>
        public void ResetForm()
        {
            txtPercentage.Value = 0.00M;
            // SelectedIndex -1 leaves the combo box empty, so its Validating handler reports a
            // missing road type until one is picked.
            cbTypesOfRoads.SelectedIndex = -1;
        }

        private void ucRoadAdjustmentFactor_Load(object sender, EventArgs e)
        {
            //CUSTOM SETTINGS
            HelperLoadRecords.TypesOfRoadCombobox(Factory.TypesOfRoadRepository().GetRecords(), cbTypesOfRoads, "type_of_road", "id");
            ResetForm();

            // The designer leaves Minimum at 0 with Maximum 9999999. Setting Minimum to -1 here
            // lets negative values be entered, while Validating narrows the accepted range to
            // -1..1, so 0.35 passes and 1.5 is rejected.
            txtPercentage.Minimum = -1;
        }
        private void cbTypesOfRoads_Validating(object sender, CancelEventArgs e)
        {
            if (string.IsNullOrEmpty(cbTypesOfRoads.Text))
            {
                epTypesOfRoad.SetError(cbTypesOfRoads, "Type of road is required.");
                e.Cancel = true;
            };
        }
        private void cbTypesOfRoads_Validated(object sender, EventArgs e)
        {
            Helper.ClearErrorComboBox(epTypesOfRoad, cbTypesOfRoads);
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
