/*
 * Searches building properties and loads the chosen one into the UcBuilding of the host
 * frmBuilding for viewing. Load and Search refill dgBuildingProperties from the repository, using
 * the search text and the row limit in cmbRowFilter. Select, or a double-click on a data row, runs
 * LoadSelected and then closes the dialog. Exceptions in these handlers are shown in an error box,
 * and because Close follows LoadSelected inside the same try, a failed load leaves the dialog
 * open.
 */
using RPMS.Data;

namespace RPMS.Views.Transactions.RealProperties.Building
{
    public partial class frmSearchBuildingProperty : Form
    {
        private readonly frmBuilding _frmBuilding;

        public frmSearchBuildingProperty(frmBuilding frmBuilding)
        {
            InitializeComponent();

            _frmBuilding = frmBuilding;
            // Styles the grid through the shared helper before any rows are loaded.
            Helper.DatagridDefaultStyle(dgBuildingProperties, false);

            HelperLoadRecords.ComboboxRowLimitFilter(cmbRowFilter);
        }

        /// <summary>
        /// Loads the chosen building into the host's control, read-only, with Edit, Delete and
        /// Print available.
        /// </summary>
        void LoadSelected()
        {
            int curr = dgBuildingProperties.CurrentCell.RowIndex;
            UcBuilding uc = _frmBuilding.ucBuilding1;

            // Sets the edit flag and both ids on the control ahead of the reset and load calls
            // that follow. Convert.ToInt32 throws on a cell value that is not numeric, and the
            // caller's catch reports it.
            uc.isEdit = true;
            uc.rptId = Convert.ToInt32(dgBuildingProperties.Rows[curr].Cells["real_properties_id"].Value);
            uc.buildingPropertiesId = Convert.ToInt32(dgBuildingProperties.Rows[curr].Cells["building_properties_id"].Value);

            uc.ResetForm();
            uc.LoadSelectedBuildingProperty();
            // Enables the tabs but makes the fields read-only, so the loaded record can be browsed
            // but not changed from here.
            uc.SetEnableTab(true);
            uc.SetReadonlyControls(true);

            _frmBuilding.btnNew.Enabled = true;
            _frmBuilding.btnEdit.Enabled = true;
            _frmBuilding.btnDelete.Enabled = true;
            _frmBuilding.btnPrint.Enabled = true;
        }

        void LoadBuildingProperties(string searchText, int rowLimit)
        {
            HelperLoadRecords.BuildingPropertiesSearchDatagridView(Factory.BuildingPropertiesRepository().GetViewRecordsBySearch(searchText, rowLimit), dgBuildingProperties);
            // Making a cell current lets Select or Enter work without a click, since LoadSelected
            // reads CurrentCell. Under Mono FirstDisplayedCell is null until the grid is shown, so
            // the first row's owner cell is used.
            dgBuildingProperties.CurrentCell = dgBuildingProperties.Rows.Count > 0 ? dgBuildingProperties.Rows[0].Cells["owner_name"] : null;
        }

        private void frmSearchBuildingProperty_Load(object sender, EventArgs e)
        {
            try
            {
                LoadBuildingProperties(txtSearch.Text, Convert.ToInt32(cmbRowFilter.SelectedValue));
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                LoadBuildingProperties(txtSearch.Text, Convert.ToInt32(cmbRowFilter.SelectedValue));
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            try
            {
                LoadSelected();
                Close();
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }

        private void dgBuildingProperties_SelectionChanged(object sender, EventArgs e)
        {
            // Select is enabled when zero or one row is selected and disabled when several rows
            // are selected.
            btnSelect.Enabled = dgBuildingProperties.SelectedRows.Count <= 1;
        }

        private void dgBuildingProperties_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // RowIndex is -1 for a double-click on the column header, which must not load a
            // record.
            if (e.RowIndex < 0)
            {
                return;
            }
            try
            {
                LoadSelected();
                Close();
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }
    }
}
