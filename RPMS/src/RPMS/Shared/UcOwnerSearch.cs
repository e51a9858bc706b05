using RPMS.Data;

namespace RPMS.Shared
{
    /// <summary>
    /// Owner search for the report windows: the host hears OK and the grid's double-click through
    /// the two events and reads the chosen owner from _ownerId.
    /// </summary>
    public partial class UcOwnerSearch : UserControl
    {
        public event EventHandler btnOkClick;
        public event EventHandler dgOwnersCellMouseDoubleClick;
        /// <summary>
        /// The id of the owner picked last; zero until one is picked.
        /// </summary>
        public int _ownerId;

        public UcOwnerSearch()
        {
            InitializeComponent();
            Helper.DatagridDefaultStyle(dgOwners, true);
        }

        private void LoadOwners()
        {
            HelperLoadRecords.OwnersDatagridView(Factory.OwnersRepository().GetRecordsBySearch(txtSearch.Text.Trim()), dgOwners);
            // With no row preselected, SelectionChanged keeps OK disabled until the user picks a
            // row.
            dgOwners.ClearSelection();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // A search needs more than 2 characters, counted before trimming.
            if (txtSearch.Text.Length > 2)
            {
                LoadOwners();
            }
        }

        void LoadSelected()
        {
            // With nothing current, the owner picked before is kept.
            if (dgOwners.CurrentCell == null)
            {
                return;
            }

            int curr = dgOwners.CurrentCell.RowIndex;
            _ownerId = Convert.ToInt32(dgOwners.Rows[curr].Cells["id"].Value);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            LoadSelected();
            btnOkClick?.Invoke(this, e);
        }

        private void dgOwners_SelectionChanged(object sender, EventArgs e)
        {
            // OK is enabled only when exactly one row is selected. A double-click bypasses this
            // check.
            btnOK.Enabled = dgOwners.SelectedRows.Count == 1;
        }

        private void dgOwners_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }
            LoadSelected();
            dgOwnersCellMouseDoubleClick?.Invoke(this, e);
        }
    }
}
