/*
 * Lists building depreciation rates for the structural type picked in the dropdown, opens the add
 * and edit dialogs, and deletes the selected rows. Load fills the dropdown with its change handler
 * detached and then loads the grid once. After that, each change of the dropdown reloads the grid.
 * Both dialogs are given this form, and the grid's selection enables or disables the edit and
 * delete buttons.
 */
using RPMS.Data;
using RPMS.Domain.Models;

namespace RPMS.Views.Manage.SMV.Building.Depreciation
{
    /// <summary>
    /// Depreciation rates by age, one structural type at a time.
    /// </summary>
    public partial class frmBuildingDepreciation : Form
    {
        public frmBuildingDepreciation()
        {
            InitializeComponent();
            Helper.LoadFormIcon(this);
            Helper.DatagridDefaultStyle(dgBuildingDepreciation, true);
        }

        /// <summary>
        /// The handler is detached while the dropdown is filled, so binding does not load the rates
        /// on each value change.
        /// </summary>
        void frmBuildingDepreciation_Load(object? sender, EventArgs e)
        {
            cmbStructuralType.SelectedValueChanged -= cmbStructuralType_SelectedValueChanged;
            try
            {
                HelperLoadRecords.BuildingStructuralTypeCombobox(cmbStructuralType);
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
            // The handler is reattached even if filling failed, and LoadRecords then runs once for
            // the current selection.
            cmbStructuralType.SelectedValueChanged += cmbStructuralType_SelectedValueChanged;
            LoadRecords();
        }

        /// <summary>
        /// Shows the rates of the structural type chosen in the dropdown.
        /// </summary>
        internal void LoadRecords()
        {
            try
            {
                // A null SelectedValue becomes id 0 through Convert, so the query still runs
                // instead of failing.
                var model = new BuildingDepreciationModel
                {
                    BuildingStructuralTypeModel = new BuildingStructuralTypeModel { Id = Convert.ToSByte(cmbStructuralType.SelectedValue) }
                };
                var data = Factory.BuildingDepreciationRepository().GetRecordsByStructuralType(model);

                HelperLoadRecords.BuildingDepreciationDatagridView(data, dgBuildingDepreciation);
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }

        void btnAdd_Click(object? sender, EventArgs e)
        {
            new frmBuildingDepreciationAdd(this).ShowDialog();
        }

        void btnEdit_Click(object? sender, EventArgs e)
        {
            if (dgBuildingDepreciation.SelectedRows.Count == 0)
            {
                Helper.MessageBoxError("Please select a record to edit.");
                return;
            }

            // When several rows are selected, only the first entry of SelectedRows is opened for
            // editing.
            int id = Convert.ToInt32(dgBuildingDepreciation.SelectedRows[0].Cells["id"].Value);
            new frmBuildingDepreciationEdit(this, id).ShowDialog();
        }

        void btnDelete_Click(object? sender, EventArgs e)
        {
            // The count is taken first; when no row is selected, nothing is asked, deleted or
            // reported.
            int recordsCheckedCount = dgBuildingDepreciation.SelectedRows.Count;
            try
            {
                if (recordsCheckedCount > 0 && Helper.MessageBoxConfirmDelete(recordsCheckedCount))
                {
                    // Each model carries only its row's id, and the whole list goes to the
                    // repository in one call before the grid reloads.
                    List<BuildingDepreciationModel> list = [];
                    foreach (DataGridViewRow dgRow in dgBuildingDepreciation.SelectedRows)
                    {
                        list.Add(new() { Id = Convert.ToInt32(dgRow.Cells["id"].Value) });
                    }

                    Factory.BuildingDepreciationRepository().Delete(list);
                    LoadRecords();
                }
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }

        /// <summary>
        /// This handler runs only after Load has filled the dropdown, because it is detached during
        /// filling.
        /// </summary>
        void cmbStructuralType_SelectedValueChanged(object? sender, EventArgs e)
        {
            LoadRecords();
        }

        void dgBuildingDepreciation_SelectionChanged(object? sender, EventArgs e)
        {
            Helper.EnableDisableToolStripButtons(dgBuildingDepreciation, btnEdit, btnDelete);
        }
    }
}
