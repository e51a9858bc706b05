/*
 * Searches owners by name and copies the chosen owner's id, name, address, contact number and TIN
 * into the ucMachinery that opened it. Enter runs the search; OK or a double-click on a row copies
 * the current row and closes the dialog.
 */
using RPMS.Data;
namespace RPMS.Views.Transactions.RealProperties.Machinery
{
    public partial class frmMachinerySearchOwner : Form
    {
        ucMachinery uc;
        public frmMachinerySearchOwner(ucMachinery ucMachinery)
        {
            InitializeComponent();
            Helper.DatagridDefaultStyle(dgOwner, true);
            uc = ucMachinery;
        }

        private void LoadOwners()
        {
            HelperLoadRecords.OwnersDatagridView(Factory.OwnersRepository().GetRecordsBySearch(txtSearch.Text.Trim()), dgOwner);
            // Clearing the selection leaves no row selected, which disables OK until the user
            // picks one.
            dgOwner.ClearSelection();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Checks the untrimmed length, so 3 or more characters are needed: "ab" is ignored,
            // while " ab" passes and searches for "ab".
            if (txtSearch.Text.Length > 2)
            {
                LoadOwners();
            }
        }

        void LoadSelected()
        {
            if (dgOwner.CurrentCell == null)
            {
                return;
            }

            int curr = dgOwner.CurrentCell.RowIndex;
            int id = Convert.ToInt32(dgOwner.Rows[curr].Cells["id"].Value);
            string ownerName = dgOwner.Rows[curr].Cells["owner_name"].Value.ToString();
            string street = dgOwner.Rows[curr].Cells["street"].Value.ToString();
            string barangay = dgOwner.Rows[curr].Cells["barangay"].Value.ToString();
            string cityOrMunicipality = dgOwner.Rows[curr].Cells["city_or_municipality"].Value.ToString();
            string province = dgOwner.Rows[curr].Cells["province"].Value.ToString();
            // Joins the four parts with comma-space, e.g. "A", "B", "C", "D" gives "A, B, C, D";
            // empty parts still leave their separators.
            string ownerAddress = $"{street}, {barangay}, {cityOrMunicipality}, {province}";
            string contactNo = dgOwner.Rows[curr].Cells["contact_no"].Value.ToString();

            string tin = dgOwner.Rows[curr].Cells["tin"].Value.ToString();

            uc.ownerId = id;
            uc.txtOwner.Text = ownerName;
            uc.txtOwnerAddress.Text = ownerAddress;
            uc.txtOwnerContactNo.Text = contactNo;
            uc.txtOwnerTIN.Text = tin;

        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            LoadSelected();
            // Closes even when no cell is current, in which case nothing is copied.
            Close();
        }

        private void dgOwner_SelectionChanged(object sender, EventArgs e)
        {
            // OK is enabled only when exactly one row is selected.
            if (dgOwner.SelectedRows.Count == 1)
            {
                btnOK.Enabled = true;
            }
            else
            {
                btnOK.Enabled = false;
            }

        }

        private void dgOwner_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Header double-clicks have a negative row index and are ignored.
            if (e.RowIndex < 0)
            {
                return;
            }
            LoadSelected();
            Close();
        }
    }
}
