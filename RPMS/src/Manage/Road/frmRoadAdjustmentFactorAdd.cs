/*
 * Lets the user add one road adjustment factor. Save validates the embedded ucRoadAdjustmentFactor
 * fields, builds a TypesOfRoadAdjustmentModel from them and inserts it through the road adjustment
 * repository. After a successful insert, the owning agricultural-land form reloads its road
 * records and the fields are cleared, so the window stays open for another entry.
 */
using RPMS.Domain.Models;

namespace RPMS.Views.Manage.Road
{
    public partial class frmRoadAdjustmentFactorAdd : Form
    {
        /// <summary>
        /// Parent form whose road list is refreshed after each save; it is called without a null
        /// check.
        /// </summary>
        private readonly SMV.AdjustmentFactorForAgriculturalLand.frmAdjustmentFactorForAgriculturalLand _frmAdjustmentFactoryForAgriculturalLand;
        public frmRoadAdjustmentFactorAdd(SMV.AdjustmentFactorForAgriculturalLand.frmAdjustmentFactorForAgriculturalLand frmAdjustmentFactoryForAgriculturalLand)
        {
            InitializeComponent();
            _frmAdjustmentFactoryForAgriculturalLand = frmAdjustmentFactoryForAgriculturalLand;
        }
        private bool SaveData()
        {
            try
            {
                ucRoadAdjustmentFactor uc = ucRoadAdjustmentFactor1;

                // ValidateChildren raises Validating on each field of the user control and returns
                // false if any handler cancels; the collected error texts are then shown and
                // nothing is inserted.
                if (!uc.ValidateChildren())
                {
                    Helper.MessageBoxError(uc.GetFormErrors());
                    return false;
                }

                // GrYear comes from Helper.grYear, not from any field the user edits.
                TypesOfRoadAdjustmentModel data = new TypesOfRoadAdjustmentModel
                {
                    TypesOfRoad = Convert.ToInt32(uc.cbTypesOfRoads.SelectedValue),
                    Percentage = Convert.ToDecimal(uc.txtPercentage.Value),
                    GrYear = Helper.grYear
                };

                return Data.Factory.RoadAdjustmentRepository().Insert(data);


            }
            catch (Exception ex)
            {
                // Any exception, from the conversions or the insert, is shown as a message and the
                // method falls through to return false.
                Helper.MessageBoxError(ex.Message);
            }


            return false;
        }
        private void btnSave_Click_1(object sender, EventArgs e)
        {
            if (SaveData())
            {
                Helper.MessageBoxSuccess("Types of road adjustment factor has been saved.");
                _frmAdjustmentFactoryForAgriculturalLand.LoadRoadRecords();
                ucRoadAdjustmentFactor1.ResetForm();
            }
        }
    }
}
