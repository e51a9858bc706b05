using RPMS.Data;

namespace RPMS.Views.Manage.SMV.Building.Depreciation
{
    public partial class frmBuildingDepreciationAdd : Form
    {
        readonly frmBuildingDepreciation _frmBuildingDepreciation;
        readonly ucBuildingDepreciation uc;

        public frmBuildingDepreciationAdd(frmBuildingDepreciation frmBuildingDepreciation)
        {
            InitializeComponent();
            Helper.LoadFormIcon(this);

            // Declare to be used on reloading the rates after saving
            _frmBuildingDepreciation = frmBuildingDepreciation;

            uc = ucBuildingDepreciation1;
        }

        /// <summary>
        /// The structural type starts on the one the list is showing.
        /// </summary>
        void frmBuildingDepreciationAdd_Load(object? sender, EventArgs e)
        {
            try
            {
                uc.LoadStructuralTypes();
                uc.cmbStructuralType.SelectedValue = _frmBuildingDepreciation.cmbStructuralType.SelectedValue;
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

                return Factory.BuildingDepreciationRepository().Insert(uc.BuildingDepreciationModel());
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
                Helper.MessageBoxSuccess("Depreciation has been saved.");
                _frmBuildingDepreciation.LoadRecords();
                uc.ResetForm();
            }
        }
    }
}
