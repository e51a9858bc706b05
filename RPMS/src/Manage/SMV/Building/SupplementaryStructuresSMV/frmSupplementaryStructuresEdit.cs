/*
 * Dialog that edits one stored supplementary structure. The constructor hands the record id to the
 * shared structures control, and Load fills the category list, then the fields from the stored
 * record. Save validates the control and sends its model as an update, after which the parent list
 * reloads its structures and the dialog closes.
 */
using RPMS.Data;

namespace RPMS.Views.Manage.SMV.Building.SupplementaryStructuresSMV
{
    public partial class frmSupplementaryStructuresEdit : Form
    {
        readonly frmBuildingSupplementaryStructures _frmBuildingSupplementaryStructures;
        readonly ucSupplementaryStructures uc;

        public frmSupplementaryStructuresEdit(frmBuildingSupplementaryStructures frmBuildingSupplementaryStructures, int supplementaryStructureId)
        {
            InitializeComponent();
            Helper.LoadFormIcon(this);

            _frmBuildingSupplementaryStructures = frmBuildingSupplementaryStructures;

            uc = ucSupplementaryStructures1;
            // Load reads the stored record by this id, so it must be set before the form is shown.
            uc.supplementaryStructureId = supplementaryStructureId;
        }

        /// <summary>
        /// The categories are loaded first so that the stored category can be selected.
        /// </summary>
        void frmSupplementaryStructuresEdit_Load(object? sender, EventArgs e)
        {
            try
            {
                uc.LoadCategories();

                var record = Factory.BuildingSupplementaryStructuresRepository().GetRecordByID(uc.supplementaryStructureId);
                uc.cmbCategory.SelectedValue = Convert.ToSByte(record["category_id"]);
                uc.txtStructureName.Text = record["structure_name"];
                uc.nudMinMarketValue.Value = Convert.ToDecimal(record["min_market_value"]);
                uc.nudMaxMarketValue.Value = Convert.ToDecimal(record["max_market_value"]);
                // is_percentage is read as a number: 0 leaves the box clear and any other value,
                // such as 1, ticks it.
                uc.chkIsPercentage.Checked = Convert.ToDecimal(record["is_percentage"]) != 0;
            }
            catch (Exception ex)
            {
                // Fields are filled in order, so a failure partway leaves the earlier ones filled
                // and the rest at their defaults while the dialog stays open.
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

                return Factory.BuildingSupplementaryStructuresRepository().Update(uc.SupplementaryStructuresModel());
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
                Helper.MessageBoxSuccess("Supplementary structure has been updated.");
                _frmBuildingSupplementaryStructures.LoadSupplementaryStructures();
                // Unlike the add dialogs, one successful update closes this dialog.
                Close();
            }
        }
    }
}
