using RPMS.Data;

namespace RPMS.Views.Manage.SMV.Building.BuildingSMV
{
    public partial class frmBuildingUnitValuesAdd : Form
    {
        readonly frmBuildingSMV _frmBuildingSMV;
        readonly ucBuildingUnitValues uc;

        public frmBuildingUnitValuesAdd(frmBuildingSMV frmBuildingSMV)
        {
            InitializeComponent();
            Helper.LoadFormIcon(this);

            // Declare to be used on reloading the unit values after saving
            _frmBuildingSMV = frmBuildingSMV;

            uc = ucBuildingUnitValues1;
        }

        /// <summary>
        /// The type of building starts on the one the list is showing.
        /// </summary>
        void frmBuildingUnitValuesAdd_Load(object? sender, EventArgs e)
        {
            try
            {
                uc.LoadComboboxes();
                uc.cmbKindOfBuilding.SelectedValue = _frmBuildingSMV.cmbKindOfBuilding.SelectedValue;
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }

        /// <summary>
        /// True only when the insert reports success. A validation failure or an exception shows a
        /// message and returns false.
        /// </summary>
        internal bool SaveData()
        {
            try
            {
                if (!uc.ValidateChildren())
                {
                    Helper.MessageBoxError(uc.GetFormErrors());
                    return false;
                }

                return Factory.BuildingUnitValuesRepository().Insert(uc.BuildingUnitValuesModel());
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }

            return false;
        }

        void btnSave_Click(object? sender, EventArgs e)
        {
            // The dialog stays open for the next entry.
            if (SaveData())
            {
                Helper.MessageBoxSuccess("Building unit value has been saved.");
                _frmBuildingSMV.LoadRecords();
                uc.ResetForm();
            }
        }
    }
}
