/*
 * Edits one existing road adjustment factor, identified by the record ID passed to the
 * constructor. The ID is stored on the embedded ucRoadAdjustmentFactor. The form's Load reads that
 * record through the repository into the combo box and percentage field. Save validates the fields
 * and sends an update with the same ID; on success it refreshes the parent form's road list and
 * closes.
 */
using RPMS.Domain.Models;

namespace RPMS.Views.Manage.Road
{
    public partial class frmRoadAdjustmentFactorEdit : Form
    {
        private readonly SMV.AdjustmentFactorForAgriculturalLand.frmAdjustmentFactorForAgriculturalLand _frmAdjustmentFactoryForAgriculturalLand;
        public frmRoadAdjustmentFactorEdit(SMV.AdjustmentFactorForAgriculturalLand.frmAdjustmentFactorForAgriculturalLand frmAdjustmentFactoryForAgriculturalLand, int recID)
        {
            InitializeComponent();
            _frmAdjustmentFactoryForAgriculturalLand = frmAdjustmentFactoryForAgriculturalLand;
            // Stored on the user control so that both loading and saving read the same ID.
            ucRoadAdjustmentFactor1.roadAdjustmentFactorId = recID;
        }

        private void frmRoadAdjustmentFactorEdit_Load(object sender, EventArgs e)
        {
            LoadSelectedRecord();
        }
        private void LoadSelectedRecord()
        {
            try
            {
                ucRoadAdjustmentFactor uc = ucRoadAdjustmentFactor1;
                //LOAD SELECTED DOC RECORD
                Dictionary<string, string> data = Data.Factory.RoadAdjustmentRepository().GetRecordByID(uc.roadAdjustmentFactorId);

                // The record comes back as strings keyed by column name. A missing key or an
                // unconvertible value throws and lands in the catch, leaving the fields as they
                // were.
                uc.cbTypesOfRoads.SelectedValue = Convert.ToSByte(data["types_of_road_id"]);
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
                _frmAdjustmentFactoryForAgriculturalLand.LoadRoadRecords();
                // Closing only after a successful update keeps the form open with the entered
                // values when validation or the update fails.
                Close();
            }
        }
        private bool SaveData()
        {
            try
            {
                ucRoadAdjustmentFactor uc = ucRoadAdjustmentFactor1;

                if (!uc.ValidateChildren())
                {
                    Helper.MessageBoxError(uc.GetFormErrors());
                    return false;
                }

                // Only the ID, road type and percentage are set on the model passed to Update.
                TypesOfRoadAdjustmentModel data = new TypesOfRoadAdjustmentModel
                {
                    Id = ucRoadAdjustmentFactor1.roadAdjustmentFactorId,
                    TypesOfRoad = Convert.ToInt32(uc.cbTypesOfRoads.SelectedValue),
                    Percentage = Convert.ToDecimal(uc.txtPercentage.Value)
                };

                return Data.Factory.RoadAdjustmentRepository().Update(data);
            }
            catch (Exception ex)
            {
                // Conversion or update failures are reported here, and the method then returns
                // false, so the form neither refreshes the parent nor closes.
                Helper.MessageBoxError(ex.Message);
            }

            return false;
        }
    }
}
