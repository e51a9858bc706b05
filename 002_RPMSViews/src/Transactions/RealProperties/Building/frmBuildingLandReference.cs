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

            // The starting limit is 10 rows, so GetRowLimit does not fall through to 0 on load.
            cmbRowFilter.SelectedIndex = 0;
        }

        void LoadSelected()
        {
            int curr = dgLandProperties.CurrentCell.RowIndex;
            int landPropertiesId = Convert.ToInt32(dgLandProperties.Rows[curr].Cells["land_properties_id"].Value);

            uc.landReferenceId = landPropertiesId;
            uc.txtLandReferenceOwner.Text = dgLandProperties.Rows[curr].Cells["owner_name"].Value.ToString();
            uc.txtLandReferenceARP.Text = dgLandProperties.Rows[curr].Cells["complete_arp_no"].Value.ToString();
            uc.txtLandReferenceTitle.Text = dgLandProperties.Rows[curr].Cells["title_cert"].Value.ToString();
            uc.txtLandReferenceSurvey.Text = dgLandProperties.Rows[curr].Cells["survey_no"].Value.ToString();
            uc.txtLandReferenceLot.Text = dgLandProperties.Rows[curr].Cells["lot_no"].Value.ToString();
            uc.txtLandReferenceBlock.Text = dgLandProperties.Rows[curr].Cells["block_no"].Value.ToString();
            uc.txtLandReferenceArea.Text = Factory.LandAppraisalRepository().SumLandAreaPerLandPropertiesId(landPropertiesId).ToString("N2");
            uc.landReferenceTitle = uc.txtLandReferenceTitle.Text;

            // The reference button shows the cancel symbol once a land is linked; a click then
            // clears it.
            uc.btnLandReference.Image = Properties.Resources.symbol_cancel_14px;
        }

        void LoadLandProperties(string searchText, int rowLimit)
        {
            HelperLoadRecords.LandPropertiesSearchDatagridView(Factory.LandPropertiesRepository().GetViewRecordsBySearch(searchText, rowLimit), dgLandProperties);
            // Making a cell current lets Select work without a click. Under Mono FirstDisplayedCell
            // is null until the grid is shown, so the first row's owner cell is used.
            dgLandProperties.CurrentCell = dgLandProperties.Rows.Count > 0 ? dgLandProperties.Rows[0].Cells["owner_name"] : null;
        }

        private int GetRowLimit()
        {
            switch (cmbRowFilter.Text)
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

        private void frmBuildingLandReference_Load(object sender, EventArgs e)
        {
            try
            {
                LoadLandProperties(txtSearch.Text, GetRowLimit());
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
                LoadLandProperties(txtSearch.Text, GetRowLimit());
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
            btnSelect.Enabled = dgLandProperties.SelectedRows.Count <= 1;
        }

        private void dgLandProperties_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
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
    }
}
