using RPMS.Data;
using RPMS.Domain.Models;

namespace RPMS.Views.Manage.SMV.Building.StructuralMaterials.Categories
{
    public partial class frmStructuralMaterialsCategoriesAdd : Form
    {
        readonly frmStructuralMaterials _frmStructuralMaterials;
        readonly ucStructuralMaterialsCategories uc;

        public frmStructuralMaterialsCategoriesAdd(frmStructuralMaterials frmStructuralMaterials)
        {
            InitializeComponent();
            Helper.LoadFormIcon(this);

            // Declare to be used on reloading the categories after saving
            _frmStructuralMaterials = frmStructuralMaterials;

            uc = ucStructuralMaterialsCategories1;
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

                var model = new BuildingStructuralMaterialsCategoriesModel
                {
                    Category = uc.txtCategory.Text.Trim(),
                    SortOrder = (sbyte)uc.nudSortOrder.Value,
                    HasFloors = uc.chkHasFloors.Checked
                };

                return Factory.BuildingStructuralMaterialsCategories().Insert(model);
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
                Helper.MessageBoxSuccess("Category has been saved.");
                _frmStructuralMaterials.LoadCategories();
                uc.ResetForm();
            }
        }
    }
}
