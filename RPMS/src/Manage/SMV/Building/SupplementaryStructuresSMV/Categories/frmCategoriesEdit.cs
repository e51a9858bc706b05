/*
 * Edits one supplementary structure category. The constructor puts the id and edit mode into the
 * embedded entry control, and Load fills its text box from the stored record. Save validates the
 * entry, updates the record and asks the parent form to reload its categories.
 */
using RPMS.Data;
using RPMS.Domain.Interfaces;
using RPMS.Domain.Models;
using RPMS.Properties;

namespace RPMS.Views.Manage.SMV.Building.SupplementaryStructuresSMV.Categories
{
    public partial class frmCategoriesEdit : Form
    {
        readonly frmBuildingSupplementaryStructures _frmBuildingSupplementaryStructures;
        readonly UcCategories uc;

        public frmCategoriesEdit(frmBuildingSupplementaryStructures frmBuildingSupplementaryStructures, sbyte categoryId)
        {
            InitializeComponent();
            Helper.LoadFormIcon(this);

            // Declare to be used on inserting added categories
            _frmBuildingSupplementaryStructures = frmBuildingSupplementaryStructures;

            // User control
            uc = ucCategories2;
            // Both fields are set before Load runs, because LoadSelectedData reads categoryId and
            // validation reads isEdit.
            uc.categoryId = categoryId;
            uc.isEdit = true;
        }

        void LoadSelectedData()
        {
            try
            {
                IRepository<BuildingSupplementaryStructuresCategoriesModel> repository = Factory.BuildingSupplementaryStructuresCategoriesRepository();
                var categories = repository.GetRecordByID(uc.categoryId);
                // The record comes back keyed by column name, and its category entry fills the
                // text box.
                uc.txtCategory.Text = categories["category"];
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }

        void frmCategoriesEdit_Load(object? sender, EventArgs e)
        {
            LoadSelectedData();
        }

        // Actions
        bool UpdateData()
        {
            // ValidateChildren is called explicitly because AutoValidate allows focus to leave an
            // invalid box, so Save must force the Validating handlers to run.
            try
            {
                // Check form errors
                if (!uc.ValidateChildren())
                {
                    Helper.MessageBoxError(uc.GetFormErrors());
                    return false;
                }

                var model = new BuildingSupplementaryStructuresCategoriesModel
                {
                    Id = uc.categoryId,
                    Category = uc.txtCategory.Text.Trim(),
                };

                IRepository<BuildingSupplementaryStructuresCategoriesModel> repository = Factory.BuildingSupplementaryStructuresCategoriesRepository();
                // Returns the repository's own result, so a false Update shows no success message
                // and does not reload the parent.
                return repository.Update(model);
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }

            // Reached only after an exception has been reported.
            return false;
        }

        void btnSave_Click(object? sender, EventArgs e)
        {
            if (UpdateData())
            {
                Helper.MessageBoxSuccess("Category has been saved.");
                // The parent's categories are reloaded so its views show the edited name; this
                // dialog is left open.
                _frmBuildingSupplementaryStructures.LoadCategories();
            }
        }
    }
}
