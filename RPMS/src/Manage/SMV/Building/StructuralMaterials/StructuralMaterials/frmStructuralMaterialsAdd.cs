using RPMS.Data;
using RPMS.Domain.Models;

namespace RPMS.Views.Manage.SMV.Building.StructuralMaterials.StructuralMaterials
{
    public partial class frmStructuralMaterialsAdd : Form
    {
        readonly frmStructuralMaterials _frmStructuralMaterials;
        readonly ucStructuralMaterials uc;

        public frmStructuralMaterialsAdd(frmStructuralMaterials frmStructuralMaterials)
        {
            InitializeComponent();
            Helper.LoadFormIcon(this);

            // Declare to be used on reloading the materials after saving
            _frmStructuralMaterials = frmStructuralMaterials;

            uc = ucStructuralMaterials1;
        }

        void frmStructuralMaterialsAdd_Load(object? sender, EventArgs e)
        {
            try
            {
                uc.LoadCategories();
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

                var model = new BuildingStructuralMaterialsModel
                {
                    MaterialName = uc.txtMaterialName.Text.Trim(),
                    BuildingStructuralMaterialsCategoriesModel = new BuildingStructuralMaterialsCategoriesModel
                    {
                        Id = Convert.ToSByte(uc.cmbCategory.SelectedValue)
                    }
                };

                return Factory.BuildingStructuralMaterialsRepository().Insert(model);
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }

            return false;
        }

        void btnSave_Click(object? sender, EventArgs e)
        {
            // The dialog stays open for the next entry; the chosen category is kept.
            if (SaveData())
            {
                Helper.MessageBoxSuccess("Structural material has been saved.");
                _frmStructuralMaterials.LoadStructuralMaterials();
                uc.ResetForm();
            }
        }
    }
}
