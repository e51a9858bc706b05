/*
 * Edits one stored building unit value in a dialog built around the shared field control. The
 * constructor hands the record id to that control, Load fills the dropdowns and copies the stored
 * record into the fields, and saving validates the fields before passing the built model to the
 * repository's update. After a successful update the list form reloads its records and the dialog
 * closes.
 */
using RPMS.Data;

namespace RPMS.Views.Manage.SMV.Building.BuildingSMV
{
    public partial class frmBuildingUnitValuesEdit : Form
    {
        readonly frmBuildingSMV _frmBuildingSMV;
        readonly ucBuildingUnitValues uc;

        public frmBuildingUnitValuesEdit(frmBuildingSMV frmBuildingSMV, int unitValueId)
        {
            InitializeComponent();
            Helper.LoadFormIcon(this);

            _frmBuildingSMV = frmBuildingSMV;

            // The id puts the control in edit mode for its duplicate check.
            uc = ucBuildingUnitValues1;
            uc.unitValueId = unitValueId;
        }

        /// <summary>
        /// The dropdowns are filled first so that the stored ids can be selected.
        /// </summary>
        void frmBuildingUnitValuesEdit_Load(object? sender, EventArgs e)
        {
            try
            {
                uc.LoadComboboxes();

                var record = Factory.BuildingUnitValuesRepository().GetRecordByID(uc.unitValueId);
                // Each key is converted to sbyte, the same type the control uses when it turns the
                // selections back into model ids.
                uc.cmbKindOfBuilding.SelectedValue = Convert.ToSByte(record["kinds_of_buildings_id"]);
                uc.cmbStructuralType.SelectedValue = Convert.ToSByte(record["building_structural_type_id"]);
                uc.cmbClass.SelectedValue = Convert.ToSByte(record["building_class_id"]);
                // Setting Value outside a field's Minimum or Maximum throws, and the catch below
                // reports it as a message.
                uc.nudMinUnitValue.Value = Convert.ToDecimal(record["min_unit_value"]);
                uc.nudMaxUnitValue.Value = Convert.ToDecimal(record["max_unit_value"]);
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
                // ValidateChildren runs each field's Validating handler, including the duplicate
                // check, which does not flag this record because of its id.
                if (!uc.ValidateChildren())
                {
                    Helper.MessageBoxError(uc.GetFormErrors());
                    return false;
                }

                return Factory.BuildingUnitValuesRepository().Update(uc.BuildingUnitValuesModel());
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }

            return false;
        }

        void btnSave_Click(object? sender, EventArgs e)
        {
            // On failure SaveData has already shown its message, so the dialog simply stays open
            // for correction.
            if (SaveData())
            {
                Helper.MessageBoxSuccess("Building unit value has been updated.");
                _frmBuildingSMV.LoadRecords();
                Close();
            }
        }
    }
}
