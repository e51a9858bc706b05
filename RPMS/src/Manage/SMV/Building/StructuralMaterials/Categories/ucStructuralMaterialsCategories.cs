using System.ComponentModel;
using RPMS.Data;
using RPMS.Domain.Interfaces;

namespace RPMS.Views.Manage.SMV.Building.StructuralMaterials.Categories
{
    /// <summary>
    /// Field control shared by the add and edit dialogs of the structural materials categories.
    /// </summary>
    public partial class ucStructuralMaterialsCategories : UserControl
    {
        public ucStructuralMaterialsCategories()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Zero while adding. The edit dialog sets the record's id, so its own unchanged name does
        /// not count as a duplicate.
        /// </summary>
        internal sbyte categoryId;

        internal string GetFormErrors()
        {
            return Factory.CreateErrors(
                errorProvider1.GetError(txtCategory)
                ).GenerateErrorMessage();
        }

        internal void ResetForm()
        {
            txtCategory.Clear();
            nudSortOrder.Value = 0;
            chkHasFloors.Checked = false;
        }

        // Validations
        void txtCategory_Validating(object? sender, CancelEventArgs e)
        {
            e.Cancel = Helper.ShowErrorTextBoxEmpty(errorProvider1, txtCategory, "category");

            // Check if exists
            IBuildingStructuralMaterialsCategories repository = Factory.BuildingStructuralMaterialsCategories();
            string category = txtCategory.Text.Trim();
            bool exist = categoryId == 0
                ? repository.CategoryExist(category)
                : repository.CategoryExist(category, categoryId);

            if (exist)
            {
                errorProvider1.SetError(txtCategory, "Category already exist in your records.");
                e.Cancel = true;
            }
        }

        void txtCategory_Validated(object? sender, EventArgs e)
        {
            Helper.ClearErrorTextBox(errorProvider1, txtCategory);
        }
    }
}
