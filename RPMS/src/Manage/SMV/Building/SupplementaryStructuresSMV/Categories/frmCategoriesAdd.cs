/*
 * Dialog that adds building supplementary structure categories one at a time. Save validates the
 * embedded categories control, builds a model from the trimmed category text and inserts it
 * through the repository. On success the parent list form reloads its categories and the control
 * is reset for another entry.
 */
using RPMS.Data;
using RPMS.Domain.Interfaces;
using RPMS.Domain.Models;

namespace RPMS.Views.Manage.SMV.Building.SupplementaryStructuresSMV.Categories
{
    public partial class frmCategoriesAdd : Form
    {
        readonly frmBuildingSupplementaryStructures _frmBuildingSupplementaryStructures;
        readonly UcCategories uc;

        public frmCategoriesAdd(frmBuildingSupplementaryStructures frmBuildingSupplementaryStructures)
        {
            InitializeComponent();
            Helper.LoadFormIcon(this);

            // Declare to be used on reloading the categories after saving
            _frmBuildingSupplementaryStructures = frmBuildingSupplementaryStructures;

            // User control, left in add mode for its duplicate check
            uc = ucCategories1;
        }

        // Actions
        internal bool SaveData()
        {
            try
            {
                // Check form errors
                if (!uc.ValidateChildren())
                {
                    // Validation errors are gathered from the control and shown, and nothing
                    // reaches the repository.
                    Helper.MessageBoxError(uc.GetFormErrors());
                    return false;
                }

                // Trimming means an entry of "  Garage " is stored as "Garage".
                var model = new BuildingSupplementaryStructuresCategoriesModel
                {
                    Category = uc.txtCategory.Text.Trim(),
                };

                IRepository<BuildingSupplementaryStructuresCategoriesModel> repository = Factory.BuildingSupplementaryStructuresCategoriesRepository();
                return repository.Insert(model);
            }
            catch (Exception ex)
            {
                // Any failure, such as one from the repository, is shown as a message and ends in
                // false, so the dialog is not reset and the parent is not refreshed.
                Helper.MessageBoxError(ex.Message);
            }

            return false;
        }

        void btnSave_Click(object? sender, EventArgs e)
        {
            // The dialog stays open for the next entry.
            if (SaveData())
            {
                Helper.MessageBoxSuccess("Category has been saved.");
                _frmBuildingSupplementaryStructures.LoadCategories();
                uc.ResetForm();
            }
        }
    }
}
