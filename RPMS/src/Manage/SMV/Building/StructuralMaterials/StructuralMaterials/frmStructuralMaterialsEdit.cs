/*
 * Edit dialog for one structural material. The constructor gives the material id to the shared
 * field control. Load first fills the category list, then selects the stored category and material
 * name. Save validates, sends the update, refreshes the owner's material list and closes. Failures
 * show a message box and leave the dialog open.
 */
using RPMS.Data;
using RPMS.Domain.Models;

namespace RPMS.Views.Manage.SMV.Building.StructuralMaterials.StructuralMaterials
{
    public partial class frmStructuralMaterialsEdit : Form
    {
        readonly frmStructuralMaterials _frmStructuralMaterials;
        readonly ucStructuralMaterials uc;

        public frmStructuralMaterialsEdit(frmStructuralMaterials frmStructuralMaterials, int structuralMaterialId)
        {
            InitializeComponent();
            Helper.LoadFormIcon(this);

            _frmStructuralMaterials = frmStructuralMaterials;

            uc = ucStructuralMaterials1;
            // The id is kept on the control, so Load and SaveData both read the same record key
            // from it.
            uc.structuralMaterialId = structuralMaterialId;
        }

        /// <summary>
        /// The categories are loaded first so that the stored category can be selected.
        /// </summary>
        void frmStructuralMaterialsEdit_Load(object? sender, EventArgs e)
        {
            try
            {
                uc.LoadCategories();

                var record = Factory.BuildingStructuralMaterialsRepository().GetRecordByID(uc.structuralMaterialId);
                // The stored category id is converted to sbyte, the same conversion SaveData
                // applies when it reads SelectedValue back.
                uc.cmbCategory.SelectedValue = Convert.ToSByte(record["building_structural_materials_categories_id"]);
                uc.txtMaterialName.Text = record["material_name"];
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }

        /// <summary>
        /// Returns true only when the repository reports the update succeeded. A validation failure
        /// shows the collected field errors and returns false without writing.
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

                // Only the id is set on the nested category model; that id alone links the
                // material to its category.
                var model = new BuildingStructuralMaterialsModel
                {
                    Id = uc.structuralMaterialId,
                    MaterialName = uc.txtMaterialName.Text.Trim(),
                    BuildingStructuralMaterialsCategoriesModel = new BuildingStructuralMaterialsCategoriesModel
                    {
                        Id = Convert.ToSByte(uc.cmbCategory.SelectedValue)
                    }
                };

                return Factory.BuildingStructuralMaterialsRepository().Update(model);
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }

            return false;
        }

        void btnSave_Click(object? sender, EventArgs e)
        {
            if (SaveData())
            {
                Helper.MessageBoxSuccess("Structural material has been updated.");
                // The owner's list is reloaded before closing, so the edited row shows its new
                // values.
                _frmStructuralMaterials.LoadStructuralMaterials();
                Close();
            }
        }
    }
}
