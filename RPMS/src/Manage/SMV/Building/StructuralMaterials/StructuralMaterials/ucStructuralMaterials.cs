using System.ComponentModel;
using RPMS.Data;

namespace RPMS.Views.Manage.SMV.Building.StructuralMaterials.StructuralMaterials
{
    /// <summary>
    /// Field control shared by the add and edit dialogs of the structural materials.
    /// </summary>
    public partial class ucStructuralMaterials : UserControl
    {
        public ucStructuralMaterials()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Set by the edit dialog; zero while adding.
        /// </summary>
        internal int structuralMaterialId;

        /// <summary>
        /// Fills the category dropdown, which shows "category" and uses "id" as value.
        /// </summary>
        internal void LoadCategories()
        {
            var data = Factory.BuildingStructuralMaterialsCategories().GetRecords();
            HelperLoadRecords.BuildingStructuralMaterialsCategoriesCombobox(data, cmbCategory, "category", "id");
        }

        internal string GetFormErrors()
        {
            return Factory.CreateErrors(
                errorProvider1.GetError(cmbCategory),
                errorProvider1.GetError(txtMaterialName)
                ).GenerateErrorMessage();
        }

        internal void ResetForm()
        {
            txtMaterialName.Clear();
        }

        // Validations
        void cmbCategory_Validating(object? sender, CancelEventArgs e)
        {
            e.Cancel = Helper.ShowErrorComboBoxEmpty(errorProvider1, cmbCategory, "category");
        }

        void cmbCategory_Validated(object? sender, EventArgs e)
        {
            Helper.ClearErrorComboBox(errorProvider1, cmbCategory);
        }

        void txtMaterialName_Validating(object? sender, CancelEventArgs e)
        {
            e.Cancel = Helper.ShowErrorTextBoxEmpty(errorProvider1, txtMaterialName, "material");
        }

        void txtMaterialName_Validated(object? sender, EventArgs e)
        {
            Helper.ClearErrorTextBox(errorProvider1, txtMaterialName);
        }
    }
}
