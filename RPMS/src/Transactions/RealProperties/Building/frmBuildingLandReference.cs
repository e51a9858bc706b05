/*
 * Lets the user search land properties and pick one as the land reference for the UcBuilding
 * passed in. Load and Search both refill the grid through LoadLandProperties, using the search
 * text and the row limit chosen in cmbRowFilter. Select, or a double-click on a data row, hands
 * the current row's land_properties_id to UcBuilding.LoadLandReference and then closes the dialog.
 * An exception in any of these handlers is shown in an error box, and the dialog stays open.
 */
using RPMS.Data;

namespace RPMS.Views.Transactions.RealProperties.Building
{
    public partial class frmBuildingLandReference : Form
    {
        UcBuilding uc;
        public frmBuildingLandReference(UcBuilding ucBuilding)
        {
            InitializeComponent();

            uc = ucBuilding;

            // Fills the row-limit choices here, before Load runs, because Load reads
            // cmbRowFilter.SelectedValue.
            HelperLoadRecords.ComboboxRowLimitFilter(cmbRowFilter);
        }

        void LoadSelected()
        {
            // Reads CurrentCell rather than SelectedRows, so the row that LoadLandProperties made
            // current counts even when nothing was clicked. When the grid has no rows, CurrentCell
            // is null and this read throws into the caller's catch.
            int curr = dgLandProperties.CurrentCell.RowIndex;
            uc.LoadLandReference(new Dictionary<string, string> { ["land_properties_id"] = dgLandProperties.Rows[curr].Cells["land_properties_id"].Value.ToString() });
        }

        void LoadLandProperties(string searchText, int rowLimit)
        {
            HelperLoadRecords.LandPropertiesSearchDatagridView(Factory.LandPropertiesRepository().GetViewRecordsBySearch(searchText, rowLimit), dgLandProperties);
            // Making a cell current lets Select work without a click. Under Mono FirstDisplayedCell
            // is null until the grid is shown, so the first row's owner cell is used.
            dgLandProperties.CurrentCell = dgLandProperties.Rows.Count > 0 ? dgLandProperties.Rows[0].Cells["owner_name"] : null;
        }

        private void frmBuildingLandReference_Load(object sender, EventArgs e)
        {
            try
            {
                LoadLandProperties(txtSearch.Text, Convert.ToInt32(cmbRowFilter.SelectedValue));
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
                LoadLandProperties(txtSearch.Text, Convert.ToInt32(cmbRowFilter.SelectedValue));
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

        private void dgLandProperties_SelectionChanged(object sender, EventArgs e)
        {
            // Select stays enabled when zero or one row is selected and is disabled once more than
            // one row is selected.
            btnSelect.Enabled = dgLandProperties.SelectedRows.Count <= 1;
        }

        private void dgLandProperties_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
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
