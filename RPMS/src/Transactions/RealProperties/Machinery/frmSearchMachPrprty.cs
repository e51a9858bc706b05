using RPMS.Data;

namespace RPMS.Views.Transactions.RealProperties.Machinery
{
    /// <summary>
    /// Finds a machinery property and loads it, read-only, into the frmMachinery that opened the
    /// search, with its browse buttons enabled.
    /// </summary>
    public partial class frmSearchMachPrprty : Form
    {
        frmMachinery frm;
        ucMachinery uc;

        public frmSearchMachPrprty(frmMachinery frmMachinery)
        {
            InitializeComponent();

            frm = frmMachinery;
            uc = frmMachinery.ucMachinery1;
            Helper.DatagridDefaultStyle(dgMachinery, false);
        }

        void LoadMachineryProperties()
        {
            HelperLoadRecords.SearchMachineryDatagridView(Factory.MachineryPropertiesRepository().GetViewRecordsBySearch(tlStrpTxtSearch.Text.Trim()), dgMachinery);
            // A current cell lets Select or Enter work without a click, since LoadSelected reads it.
            dgMachinery.CurrentCell = dgMachinery.Rows.Count > 0 ? dgMachinery.Rows[0].Cells["complete_arp_no"] : null;
        }

        /// <summary>
        /// Loads the chosen record read-only, as Cancel in edit mode does; Save then updates it.
        /// </summary>
        void LoadSelected()
        {
            if (dgMachinery.CurrentCell == null)
            {
                return;
            }

            DataGridViewRow row = dgMachinery.Rows[dgMachinery.CurrentCell.RowIndex];

            uc.isEdit = true;
            uc.hasActiveProcess = false;
            uc.rptId = Convert.ToInt32(row.Cells["real_properties_id"].Value);
            frm.LoadProperty();

            Close();
        }

        private void frmSearchMachPrprty_Load(object sender, EventArgs e)
        {
            try
            {
                LoadMachineryProperties();
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }

        private void tlStrpBtnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                LoadMachineryProperties();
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
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }

        private void dgMachinery_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }
            try
            {
                LoadSelected();
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }
    }
}
