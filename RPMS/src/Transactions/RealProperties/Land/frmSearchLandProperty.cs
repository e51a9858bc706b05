/*
 * Searches land properties by the typed text, lists them in a grid and, on OK or a double-click,
 * loads the current row's record into the UcLand of the frmLand given to the constructor. Both ids
 * are copied onto the control before its reset and load. The owning form's toolbar buttons are
 * then enabled, so the record appears in edit mode but read-only.
 */
using RPMS.Data;
namespace RPMS.Views.Transactions.RealProperties.Land
{
    public partial class frmSearchLandProperty : Form
    {
        /// <summary>
        /// The land form the chosen property is loaded into.
        /// </summary>
        frmLand _frm;
        public frmSearchLandProperty(frmLand frm)
        {
            InitializeComponent();
            Helper.LoadFormIcon(this);
            _frm = frm;
        }

        private void LoadLandProperties()
        {
            HelperLoadRecords.LandPropertiesSearchDatagridView(Factory.LandPropertiesRepository().GetViewRecordsBySearch(txtSearch.Text.Trim()), dgLandProperties);
            // Clearing the selection raises SelectionChanged with no selected rows, so OK stays
            // disabled until the user picks a row.
            dgLandProperties.ClearSelection();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // A search needs more than 2 characters, as the owner search does.
                if (txtSearch.Text.Length > 2)
                {
                    LoadLandProperties();
                }
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }

        void LoadSelected()
        {
            // The row comes from the current cell, not from SelectedRows. With no current cell
            // this line throws, and the catch in btnOK_Click shows the message while the search
            // stays open.
            int curr = dgLandProperties.CurrentCell.RowIndex;
            UcLand uc = _frm.ucLand1;
            // isEdit is set first, so that the reset keeps the ids and Save updates this record.
            uc.isEdit = true;
            uc.rptId = Convert.ToInt32(dgLandProperties.Rows[curr].Cells["real_properties_id"].Value);
            uc.landPropertiesID = Convert.ToInt32(dgLandProperties.Rows[curr].Cells["land_properties_id"].Value);
            uc.ResetForm();
            uc.SetEnableTab(true);
            uc.SetReadonlyControls(true);
            uc.LoadSelectedLandProperty();

            // The loaded record is shown read-only, as after a saved edit.
            _frm.btnNew.Enabled = true;
            _frm.btnEdit.Enabled = true;
            _frm.btnDelete.Enabled = true;
            _frm.btnSearch.Enabled = true;
            _frm.btnPrint.Enabled = true;
        }

        private void btnOK_Click(object sender, EventArgs e)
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
            // OK is enabled only when exactly one row is selected; no selection or several
            // selected rows disables it.
            btnOK.Enabled = dgLandProperties.SelectedRows.Count == 1;
        }

        private void dgLandProperties_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }
            // Going through btnOK_Click gives double-clicks the same error message box and the
            // same Close; clicks on the header row (RowIndex -1) have already returned above.
            btnOK_Click(sender, e);
        }
    }
}
