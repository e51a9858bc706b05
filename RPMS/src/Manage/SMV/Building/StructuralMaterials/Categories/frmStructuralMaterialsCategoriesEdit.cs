/*
 * Edit dialog for one structural materials category. The constructor keeps the owning list form
 * and gives the category id to the shared field control. Load fills the fields from the stored
 * record. Save validates, writes the update, refreshes the owner's category list and closes. Load
 * and save errors appear in a message box instead of being thrown.
 */
using RPMS.Data;
using RPMS.Domain.Models;

namespace RPMS.Views.Manage.SMV.Building.StructuralMaterials.Categories
{
    public partial class frmStructuralMaterialsCategoriesEdit : Form
    {
        readonly frmStructuralMaterials _frmStructuralMaterials;
        readonly ucStructuralMaterialsCategories uc;

        public frmStructuralMaterialsCategoriesEdit(frmStructuralMaterials frmStructuralMaterials, sbyte categoryId)
        {
            InitializeComponent();
            Helper.LoadFormIcon(this);

            _frmStructuralMaterials = frmStructuralMaterials;

            // The id puts the control in edit mode for its duplicate check.
            uc = ucStructuralMaterialsCategories1;
            uc.categoryId = categoryId;
        }

        void frmStructuralMaterialsCategoriesEdit_Load(object? sender, EventArgs e)
        {
            LoadSelectedData();
        }

        void LoadSelectedData()
        {
            try
            {
                var category = Factory.BuildingStructuralMaterialsCategories().GetRecordByID(uc.categoryId);
                uc.txtCategory.Text = category["category"];
                // NumericUpDown.Value is a decimal with a designer range of 0 to 127, so a stored
                // sort order outside that range throws here and is reported by the catch below.
                uc.nudSortOrder.Value = Convert.ToDecimal(category["sort_order"]);
                uc.chkHasFloors.Checked = Convert.ToBoolean(category["has_floors"]);
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }

        internal bool UpdateData()
        {
            try
            {
                // This runs the control's Validating handlers, including the duplicate-name check.
                // If any fails, the collected field errors are shown and nothing is written.
                if (!uc.ValidateChildren())
                {
                    Helper.MessageBoxError(uc.GetFormErrors());
                    return false;
                }

                // The sbyte cast always fits because the sort order spinner is capped at 127.
                var model = new BuildingStructuralMaterialsCategoriesModel
                {
                    Id = uc.categoryId,
                    Category = uc.txtCategory.Text.Trim(),
                    SortOrder = (sbyte)uc.nudSortOrder.Value,
                    HasFloors = uc.chkHasFloors.Checked
                };

                return Factory.BuildingStructuralMaterialsCategories().Update(model);
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }

            return false;
        }

        void btnSave_Click(object? sender, EventArgs e)
        {
            // The dialog closes only on a successful update. On failure it stays open with the
            // entered values.
            if (UpdateData())
            {
                Helper.MessageBoxSuccess("Category has been updated.");
                _frmStructuralMaterials.LoadCategories();
                Close();
            }
        }
    }
}
