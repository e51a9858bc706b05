using RPMS.Data;

namespace RPMS.Views.Manage.SMV.Building.SupplementaryStructuresSMV
{
    public partial class frmSupplementaryStructuresAdd : Form
    {
        readonly frmBuildingSupplementaryStructures _frmBuildingSupplementaryStructures;
        readonly ucSupplementaryStructures uc;

        public frmSupplementaryStructuresAdd(frmBuildingSupplementaryStructures frmBuildingSupplementaryStructures)
        {
            InitializeComponent();
            Helper.LoadFormIcon(this);

            // Declare to be used on reloading the structures after saving
            _frmBuildingSupplementaryStructures = frmBuildingSupplementaryStructures;

            uc = ucSupplementaryStructures1;
        }

        /// <summary>
        /// The category starts on the one the list is showing.
        /// </summary>
        void frmSupplementaryStructuresAdd_Load(object? sender, EventArgs e)
        {
            try
            {
                uc.LoadCategories();
                uc.cmbCategory.SelectedValue = _frmBuildingSupplementaryStructures.cmbCategories.SelectedValue;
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

                return Factory.BuildingSupplementaryStructuresRepository().Insert(uc.SupplementaryStructuresModel());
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
                Helper.MessageBoxSuccess("Supplementary structure has been saved.");
                _frmBuildingSupplementaryStructures.LoadSupplementaryStructures();
                uc.ResetForm();
            }
        }
    }
}
