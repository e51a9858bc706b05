/*
 * Searches owners by name, lists them in a grid and, on OK or a double-click on a data row, reads
 * the current row's id, name, address parts, contact number and TIN. It hands these to whatever
 * object opened the search. The opener is kept as a plain object in _form and matched by its
 * runtime type in LoadSelected, so one dialog serves the land, building, transfer and
 * consolidation screens.
 */
using RPMS.Data;
using RPMS.Views.Transactions.Consolidation;
using RPMS.Views.Transactions.TransferOfOwnership;
namespace RPMS.Views.Transactions.RealProperties.Land
{
    public partial class frmSearchOwner : Form
    {
        /// <summary>
        /// The form or control that opened the search. LoadSelected hands the picked owner to it
        /// according to its type.
        /// </summary>
        object _form;
        public frmSearchOwner(object form)
        {
            InitializeComponent();
            Helper.DatagridDefaultStyle(dgOwner, true);
            _form = form;
        }

        private void LoadOwners()
        {
            HelperLoadRecords.OwnersDatagridView(Factory.OwnersRepository().GetRecordsBySearch(txtSearch.Text.Trim()), dgOwner);
            dgOwner.ClearSelection();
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
            // With no current cell nothing is handed on, yet both callers still close the dialog.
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
            // Street, barangay, city or municipality and province are merged into the one address
            // string that every caller receives.
            string ownerAddress = Helper.ParseOwnerAddress(street, barangay, cityOrMunicipality, province);
            string contactNo = dgOwner.Rows[curr].Cells["contact_no"].Value.ToString();
            string tin = dgOwner.Rows[curr].Cells["tin"].Value.ToString();

            // The one place the picked owner is handed on; each caller's type has its own case.
            switch (_form)
            {
                case UcLand uc:
                    uc.ownerID = id;
                    uc.txtOwnerName.Text = ownerName;
                    uc.txtOwnerAddress.Text = ownerAddress;
                    uc.txtOwnerContact.Text = contactNo;
                    uc.txtOwnerTIN.Text = tin;
                    break;
                case Building.UcBuilding ucBuilding:
                    ucBuilding.ownerId = id;
                    ucBuilding.txtOwnerName.Text = ownerName;
                    ucBuilding.txtOwnerAddress.Text = ownerAddress;
                    ucBuilding.txtOwnerContact.Text = contactNo;
                    ucBuilding.txtOwnerTIN.Text = tin;
                    break;
                case frmTransferOfPropertyOwnership transfer:
                    transfer.LoadOwnerData(new Dictionary<string, dynamic>
                    {
                        ["owner_id"] = id,
                        ["owner_name"] = ownerName,
                        ["owner_complete_address"] = ownerAddress,
                        ["owner_contact"] = contactNo,
                        ["owner_tin"] = tin
                    });
                    break;
                case frmConsolidation consolidation:
                    consolidation.ownerID = id;
                    consolidation.LoadSelectedOwner();
                    break;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            LoadSelected();
            Close();
        }

        private void dgOwner_SelectionChanged(object sender, EventArgs e)
        {
            // OK is enabled only when exactly one row is selected; ClearSelection after a search
            // leaves none, so OK starts disabled.
            btnOK.Enabled = dgOwner.SelectedRows.Count == 1;
        }

        private void dgOwner_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }
            // These are the same two steps as OK; a double-click on the header row (RowIndex -1)
            // has already returned above.
            LoadSelected();
            Close();
        }
    }
}
