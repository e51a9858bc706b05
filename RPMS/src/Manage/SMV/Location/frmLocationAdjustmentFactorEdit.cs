/*
 * Dialog that edits one location adjustment factor identified by the record id passed in. On load
 * it reads that record as a dictionary keyed by column name and puts its values into the embedded
 * control's fields. Save validates the fields, updates the record under the same id, refreshes the
 * parent form's location list and closes the dialog.
 */
using RPMS.Domain.Models;

namespace RPMS.Views.Manage.SMV.Location
{
    public partial class frmLocationAdjustmentFactorEdit : Form
    {
        private readonly AdjustmentFactorForAgriculturalLand.frmAdjustmentFactorForAgriculturalLand _frmAdjustmentFactoryForAgriculturalLand;
        public frmLocationAdjustmentFactorEdit(AdjustmentFactorForAgriculturalLand.frmAdjustmentFactorForAgriculturalLand frmAdjustmentFactoryForAgriculturalLand, int recID)
        {
            InitializeComponent();
            _frmAdjustmentFactoryForAgriculturalLand = frmAdjustmentFactoryForAgriculturalLand;
            // The id is kept on the control, and both LoadSelectedRecord and SaveData read it from
            // there.
            ucLocationAdjustmentFactor1.locationAdjustmentFactorId = recID;
        }

        private void frmLocationAdjustmentFactorEdit_Load(object sender, EventArgs e)
        {
            LoadSelectedRecord();
        }
        private void LoadSelectedRecord()
        {
            try
            {
                ucLocationAdjustmentFactor uc = ucLocationAdjustmentFactor1;
                // The dictionary is keyed by column name; a missing key or an unconvertible value
                // throws, which skips the remaining assignments and shows the error.
                Dictionary<string, string> data = Data.Factory.TypesOfLocationAdjustmentFactorRepository().GetRecordByID(uc.locationAdjustmentFactorId);

                uc.cbTypesOfLocation.SelectedValue = Convert.ToSByte(data["type_of_location_id"]);
                uc.cbDistance.SelectedValue = Convert.ToSByte(data["location_distance_id"]);
                uc.txtPercentage.Value = Convert.ToDecimal(data["percentage"]);
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (SaveData())
            {
                Helper.MessageBoxSuccess("Record has been updated.");
                _frmAdjustmentFactoryForAgriculturalLand.LoadLocationRecords();
                // The dialog closes only after a successful update; on failure it stays open with
                // the entered values.
                Close();
            }
        }
        private bool SaveData()
        {
            try
            {
                ucLocationAdjustmentFactor uc = ucLocationAdjustmentFactor1;

                // As in the add dialog, failing validation shows all error texts together and
                // skips the update.
                if (!uc.ValidateChildren())
                {
                    Helper.MessageBoxError(uc.GetFormErrors());
                    return false;
                }

                TypesOfLocationAdjustmentFactorModel data = new TypesOfLocationAdjustmentFactorModel
                {
                    Id = Convert.ToSByte(uc.locationAdjustmentFactorId),
                    TypeOfLocation = new TypesOfLocationModel { Id = Convert.ToInt32(uc.cbTypesOfLocation.SelectedValue) },
                    LocationDistance = new LocationDistanceModel { Id = Convert.ToInt32(uc.cbDistance.SelectedValue) },
                    Percentage = Convert.ToDecimal(uc.txtPercentage.Value)
                };

                return Data.Factory.TypesOfLocationAdjustmentFactorRepository().Update(data);
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }

            return false;
        }
    }
}
