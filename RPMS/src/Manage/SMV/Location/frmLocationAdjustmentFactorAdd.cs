/*
 * Dialog that adds location adjustment factors. Save validates the embedded
 * ucLocationAdjustmentFactor and inserts a new record built from its type of location, distance
 * and percentage. It then refreshes the parent form's location list and clears the fields, so
 * several entries can be made before closing.
 */
using RPMS.Domain.Models;

namespace RPMS.Views.Manage.SMV.Location
{
    public partial class frmLocationAdjustmentFactorAdd : Form
    {
        private readonly AdjustmentFactorForAgriculturalLand.frmAdjustmentFactorForAgriculturalLand _frmAdjustmentFactoryForAgriculturalLand;
        public frmLocationAdjustmentFactorAdd(AdjustmentFactorForAgriculturalLand.frmAdjustmentFactorForAgriculturalLand frmAdjustmentFactoryForAgriculturalLand)
        {
            InitializeComponent();
            _frmAdjustmentFactoryForAgriculturalLand = frmAdjustmentFactoryForAgriculturalLand;
        }
        private bool SaveData()
        {
            try
            {
                ucLocationAdjustmentFactor uc = ucLocationAdjustmentFactor1;

                // ValidateChildren runs the Validating handler of each child of the control; if
                // any cancels, the collected error texts are shown together and nothing is
                // inserted.
                if (!uc.ValidateChildren())
                {
                    Helper.MessageBoxError(uc.GetFormErrors());
                    return false;
                }

                TypesOfLocationAdjustmentFactorModel data = new TypesOfLocationAdjustmentFactorModel
                {
                    TypeOfLocation = new TypesOfLocationModel { Id = Convert.ToInt32(uc.cbTypesOfLocation.SelectedValue) },
                    LocationDistance = new LocationDistanceModel { Id = Convert.ToInt32(uc.cbDistance.SelectedValue) },
                    Percentage = Convert.ToDecimal(uc.txtPercentage.Value)
                };

                return Data.Factory.TypesOfLocationAdjustmentFactorRepository().Insert(data);
            }
            catch (Exception ex)
            {
                // Any exception from conversion or the insert is shown as a message and the method
                // falls through to false.
                Helper.MessageBoxError(ex.Message);
            }

            return false;
        }
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Only a successful insert shows the message and refreshes the parent's list through
            // the reference passed to the constructor.
            if (SaveData())
            {
                Helper.MessageBoxSuccess("Location adjustment factor has been saved.");
                _frmAdjustmentFactoryForAgriculturalLand.LoadLocationRecords();
                // The form stays open and is cleared for the next entry.
                ucLocationAdjustmentFactor1.ResetForm();
            }
        }
    }
}
