using MySql.Data.MySqlClient;
using RPMS.Data;
using RPMS.Domain.Models;
using RPMS.Views.Manage.SMV.Building.SupplementaryStructuresSMV.Categories;

namespace RPMS.Views.Manage.SMV.Building.SupplementaryStructuresSMV
{
    /// <summary>
    /// Market values of the supplementary structures, filtered by category, with the categories
    /// kept on their own tab. Add, Edit and Delete act on the tab that is open.
    /// </summary>
    public partial class frmBuildingSupplementaryStructures : Form
    {
        public frmBuildingSupplementaryStructures()
        {
            InitializeComponent();
            Helper.LoadFormIcon(this);
            Helper.DatagridDefaultStyle(dgCategories, true);
            Helper.DatagridDefaultStyle(dgSupplementaryStructures, true);
        }

        /// <summary>
        /// Categories are read once and feed both the grid and the filter dropdown; the dropdown
        /// gets its own copy so that moving in one does not move the other. The filter keeps its
        /// choice when the category is still listed.
        /// </summary>
        internal void LoadCategories()
        {
            object selectedValue = cmbCategories.SelectedValue;

            cmbCategories.SelectedValueChanged -= cmbCategories_SelectedValueChanged;
            try
            {
                var data = Factory.BuildingSupplementaryStructuresCategoriesRepository().GetRecords();

                HelperLoadRecords.BuildingSupplementaryStructuresCategoriesDatagridView(data, dgCategories);
                HelperLoadRecords.BuildingSupplementaryStructuresCategoriesCombobox(data.Copy(), cmbCategories);

                if (selectedValue != null)
                {
                    cmbCategories.SelectedValue = selectedValue;
                }
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
            cmbCategories.SelectedValueChanged += cmbCategories_SelectedValueChanged;

            LoadSupplementaryStructures();
        }

        /// <summary>
        /// Shows the structures of the category chosen in the dropdown.
        /// </summary>
        internal void LoadSupplementaryStructures()
        {
            try
            {
                var model = new BuildingSupplementaryStructuresCategoriesModel { Id = Convert.ToSByte(cmbCategories.SelectedValue) };
                var data = Factory.BuildingSupplementaryStructuresRepository().GetRecordsByCategoryId(model);

                HelperLoadRecords.BuildingSupplementaryStructuresDatagridView(data, dgSupplementaryStructures);
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }

        void frmBuildingSupplementaryStructures_Load(object? sender, EventArgs e)
        {
            LoadCategories();
        }

        void btnAdd_Click(object? sender, EventArgs e)
        {
            if (tabControl1.SelectedTab == tabCategories)
            {
                new frmCategoriesAdd(this).ShowDialog();
            }
            else if (tabControl1.SelectedTab == tabSupplementaryStructures)
            {
                new frmSupplementaryStructuresAdd(this).ShowDialog();
            }
        }

        void btnEdit_Click(object? sender, EventArgs e)
        {
            DataGridView dataGridView = tabControl1.SelectedTab == tabCategories ? dgCategories : dgSupplementaryStructures;
            if (dataGridView.SelectedRows.Count == 0)
            {
                Helper.MessageBoxError("Please select a record to edit.");
                return;
            }

            if (dataGridView == dgCategories)
            {
                sbyte categoryId = Convert.ToSByte(dgCategories.SelectedRows[0].Cells["id"].Value);
                new frmCategoriesEdit(this, categoryId).ShowDialog();
            }
            else
            {
                int id = Convert.ToInt32(dgSupplementaryStructures.SelectedRows[0].Cells["id"].Value);
                new frmSupplementaryStructuresEdit(this, id).ShowDialog();
            }
        }

        void btnDelete_Click(object? sender, EventArgs e)
        {
            try
            {
                if (tabControl1.SelectedTab == tabCategories)
                {
                    int recordsCheckedCount = dgCategories.SelectedRows.Count;
                    if (recordsCheckedCount > 0 && Helper.MessageBoxConfirmDelete(recordsCheckedCount))
                    {
                        List<BuildingSupplementaryStructuresCategoriesModel> list = [];
                        foreach (DataGridViewRow dgRow in dgCategories.SelectedRows)
                        {
                            list.Add(new() { Id = Convert.ToSByte(dgRow.Cells["id"].Value) });
                        }

                        Factory.BuildingSupplementaryStructuresCategoriesRepository().Delete(list);
                        LoadCategories();
                    }
                }
                else if (tabControl1.SelectedTab == tabSupplementaryStructures)
                {
                    int recordsCheckedCount = dgSupplementaryStructures.SelectedRows.Count;
                    if (recordsCheckedCount > 0 && Helper.MessageBoxConfirmDelete(recordsCheckedCount))
                    {
                        List<BuildingSupplementaryStructuresUnitValuesModel> list = [];
                        foreach (DataGridViewRow dgRow in dgSupplementaryStructures.SelectedRows)
                        {
                            list.Add(new() { Id = Convert.ToInt32(dgRow.Cells["id"].Value) });
                        }

                        Factory.BuildingSupplementaryStructuresRepository().Delete(list);
                        LoadSupplementaryStructures();
                    }
                }
            }
            catch (MySqlException ex) when (ex.Number == 1451)
            {
                // The category still has structures pointing at it.
                Helper.MessageBoxError("Unable to delete record because it is referenced to other records.");
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }

        void cmbCategories_SelectedValueChanged(object? sender, EventArgs e)
        {
            LoadSupplementaryStructures();
        }

        /// <summary>
        /// Each grid sets Edit and Delete only while its tab is open.
        /// </summary>
        void dgSupplementaryStructures_SelectionChanged(object? sender, EventArgs e)
        {
            if (tabControl1.SelectedTab == tabSupplementaryStructures)
            {
                Helper.EnableDisableToolStripButtons(dgSupplementaryStructures, btnEdit, btnDelete);
            }
        }

        /// <summary>
        /// The categories are read again when their tab opens: a grid bound while its tab is hidden
        /// may build its columns only when shown (Mono does), losing the headings set at binding.
        /// </summary>
        void tabControl1_SelectedIndexChanged(object? sender, EventArgs e)
        {
            if (tabControl1.SelectedTab == tabCategories)
            {
                LoadCategories();
            }

            DataGridView dataGridView = tabControl1.SelectedTab == tabCategories ? dgCategories : dgSupplementaryStructures;
            Helper.EnableDisableToolStripButtons(dataGridView, btnEdit, btnDelete);
        }

        void dgCategories_SelectionChanged(object? sender, EventArgs e)
        {
            if (tabControl1.SelectedTab == tabCategories)
            {
                Helper.EnableDisableToolStripButtons(dgCategories, btnEdit, btnDelete);
            }
        }
    }
}
