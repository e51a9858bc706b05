/*
 * Edits one depreciation rate in a dialog. It loads the record by id into the shared field
 * control, checks those fields when the user saves, and writes the result back with an update. A
 * successful save reloads the parent list and then closes the dialog. Any error is shown in a
 * message box.
 */
using RPMS.Data;

namespace RPMS.Views.Manage.SMV.Building.Depreciation
{
    public partial class frmBuildingDepreciationEdit : Form
    {
        readonly frmBuildingDepreciation _frmBuildingDepreciation;
        readonly ucBuildingDepreciation uc;

        public frmBuildingDepreciationEdit(frmBuildingDepreciation frmBuildingDepreciation, int depreciationId)
        {
            InitializeComponent();
            Helper.LoadFormIcon(this);

            _frmBuildingDepreciation = frmBuildingDepreciation;

            // The id puts the control in edit mode for its duplicate check.
            uc = ucBuildingDepreciation1;
            // The model built for the update also takes this id as its Id.
            uc.depreciationId = depreciationId;
        }

        /// <summary>
        /// The stored fraction is shown as a whole percentage.
        /// </summary>
        void frmBuildingDepreciationEdit_Load(object? sender, EventArgs e)
        {
            try
            {
                uc.LoadStructuralTypes();

                var record = Factory.BuildingDepreciationRepository().GetRecordByID(uc.depreciationId);
                // The structural types are loaded first so that this value can match an item in
                // the combobox.
                uc.cmbStructuralType.SelectedValue = Convert.ToSByte(record["building_structural_type_id"]);
                uc.nudAge.Value = Convert.ToDecimal(record["age"]);
                // A stored 0.15 shows as 15.00. The control divides by 100 again when it builds
                // the model.
                uc.nudPercentage.Value = Convert.ToDecimal(record["percentage"]) * 100;
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }

        internal bool SaveData()
        {
            try
            {
                if (!uc.ValidateChildren())
                {
                    Helper.MessageBoxError(uc.GetFormErrors());
                    return false;
                }

                return Factory.BuildingDepreciationRepository().Update(uc.BuildingDepreciationModel());
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }

            return false;
        }

        void btnSave_Click(object? sender, EventArgs e)
        {
            if (SaveData())
            {
                Helper.MessageBoxSuccess("Depreciation has been updated.");
                _frmBuildingDepreciation.LoadRecords();
                // The add dialog stays open after a save, but this one closes.
                Close();
            }
        }
    }
}
