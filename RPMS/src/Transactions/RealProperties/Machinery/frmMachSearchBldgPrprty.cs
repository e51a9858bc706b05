/*
 * Lets the user pick a building property for the machinery control that opened it. Rows come from
 * the building properties repository, filtered by the toolbar search text and capped by the
 * row-limit dropdown, both when the form loads and when Search is clicked. Select, Enter or a
 * double-click copies the chosen row into the passed ucMachinery and closes the dialog. Any
 * exception is shown in an error box and leaves the dialog open.
 */
namespace RPMS.Views.Transactions.RealProperties.Machinery
{
    using RPMS.Data;
    public partial class frmMachSearchBldgPrprty : Form
    {
        /// <summary>
        /// Control that receives the chosen property; it is set once in the constructor and written
        /// only by LoadSelected.
        /// </summary>
        ucMachinery uc;
        public frmMachSearchBldgPrprty(ucMachinery ucMachinery)
        {
            InitializeComponent();

            uc = ucMachinery;
            Helper.DatagridDefaultStyle(dgBuildingOwner, false);

            // Index 0 is "Limit to 10 rows", so the load that runs when the form is shown asks for
            // 10 rows.
            tlStrpCmbxRowFilter.SelectedIndex = 0;
        }

        /// <summary>
        /// Copies the row of the current cell, not of the selected rows, so the row with focus is
        /// what gets copied. After copying, the building reference button shows the cancel icon and
        /// focus moves to the owner box.
        /// </summary>
        void LoadSelected()
        {

            int curr = dgBuildingOwner.CurrentCell.RowIndex;
            int buildingPropertyId = Convert.ToInt32(dgBuildingOwner.Rows[curr].Cells["building_properties_id"].Value);
            string ownerName = dgBuildingOwner.Rows[curr].Cells["owner_name"].Value.ToString();
            string pin = dgBuildingOwner.Rows[curr].Cells["pin"].Value.ToString();

            uc.buildingPropertyId = buildingPropertyId;
            uc.txtBldgOwner.Text = ownerName;
            uc.txtBuildingOwnerPIN.Text = pin;
            
            uc.btnBldgRef.Image = Properties.Resources.symbol_cancel_14px;
            uc.txtBldgOwner.Focus();

        }

        void LoadBuildingProperties(string searchText, int rowLimit)
        {
            HelperLoadRecords.SearchBuildingPropertiesDatagridView(Factory.BuildingPropertiesRepository().GetViewRecordsBySearch(searchText, rowLimit), dgBuildingOwner);
            // Puts the current cell on the first visible row so Select works on the top result
            // without a click; with no rows this is null.
            dgBuildingOwner.CurrentCell = dgBuildingOwner.FirstDisplayedCell;
        }

        /// <summary>
        /// Maps the dropdown text to a row count, e.g. "Limit to 50 rows" gives 50; text matching
        /// no item gives 0.
        /// </summary>
        private int GetRowLimit()
        {
            switch (tlStrpCmbxRowFilter.Text)
            {
                case "Limit to 10 rows":
                    return 10;
                case "Limit to 50 rows":
                    return 50;
                case "Limit to 100 rows":
                    return 100;
                default:
                    return 0;
            }
        }
        private void frmMachineryBuildingOwner_Load(object sender, EventArgs e)
        {
            try
            {
                string srchTxt = tlStrpTxtSearch.Text;

                LoadBuildingProperties(srchTxt, GetRowLimit());
            }
            catch (Exception ex)
            {

                Helper.MessageBoxError(ex.Message);
            }

        }

        private void btnLandOwnerSearch_Click(object sender, EventArgs e)
        {
            try
            {
                string srchTxt = tlStrpTxtSearch.Text;
                LoadBuildingProperties(srchTxt, GetRowLimit());
            }
            catch (Exception ex)
            {

                Helper.MessageBoxError(ex.Message);
            }

        }

        private void btnLandOwnerOK_Click(object sender, EventArgs e)
        {
            try
            {
                LoadSelected();
                // Close runs only if LoadSelected did not throw, so a failed copy keeps the dialog
                // open.
                Close();
            }
            catch (Exception ex)
            {

                Helper.MessageBoxError(ex.Message);
            }
        }

        private void dgLandOwner_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                // Select is disabled only while more than one row is selected; with zero or one
                // row it stays enabled.
                if (dgBuildingOwner.SelectedRows.Count > 1)
                {
                    btnSelect.Enabled = false;
                }
                else
                {
                    btnSelect.Enabled = true;
                }

            }
            catch (Exception ex)
            {

                Helper.MessageBoxError(ex.Message);
            }

        }

        private void dgBuildingOwner_RowHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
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

        private void dgBuildingOwner_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A negative row index means the column header was double-clicked, which picks no row.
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
