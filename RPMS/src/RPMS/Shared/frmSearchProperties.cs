/*
 * Lets the user find a land, building or machinery property by text, then passes the chosen row's
 * ids to the transaction screen named by the transaction string given at construction. A search
 * starts from the Search button, the Enter key (the form's accept button) or a change of radio
 * button, and calls LoadPropertiesRecords, which fills the grid with non-cancelled matches for the
 * checked property kind. OK, a row-header double-click or a double-click on a row calls
 * ShowProperty. ShowProperty branches on the checked radio button and then on the transaction
 * string, and reads real_properties_id plus the kind's own id column from the current row. Only
 * Consolidation writes into the caller form held in _form; every other path opens a new modal
 * form.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using RPMS.Data;
using RPMS.Views.Transactions.Consolidation;
using RPMS.Views.Transactions.RealProperties.Building;
using RPMS.Views.Transactions.RealProperties.Land;
using RPMS.Views.Transactions.RealProperties.Machinery;
using RPMS.Views.Transactions.Reassessment;
using RPMS.Views.Transactions.Reclassification;
using RPMS.Views.Transactions.Subdivision;
using RPMS.Views.Transactions.TransferOfOwnership;

namespace RPMS.Shared
{
    public partial class frmSearchProperties : Form
    {
        /// <summary>
        /// Caller form, read only on the Consolidation path, where it is cast to frmConsolidation;
        /// any other type there makes that cast throw.
        /// </summary>
        object _form;
        /// <summary>
        /// Must exactly match one of the case labels in the three LoadSelected switches, such as
        /// "Transfer"; any other value makes OK and double-click do nothing.
        /// </summary>
        string _transaction;

        public frmSearchProperties(object form, string transaction)
        {
            InitializeComponent();
            _form = form;
            _transaction = transaction;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            ShowProperty();
        }

        private void dgSearchProperties_RowHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            ShowProperty();
        }

        /// <summary>
        /// Checks CurrentCell rather than SelectedRows, so it can act even while OK is disabled, as
        /// long as a current cell is set.
        /// </summary>
        void ShowProperty()
        {
            if (dgSearchProperties.CurrentCell == null)
            {
                return;
            }

            if (radBtnLand.Checked)
            {
                LoadSelectedLandProperty();
            }
            else if (radBtnBuilding.Checked)
            {
                LoadSelectedBuildingProperty();
            }
            else
            {
                LoadSelectedMachineryProperty();
            }
        }

        /// <summary>
        /// Land is the only kind that handles Consolidation and Subdivision.
        /// </summary>
        void LoadSelectedLandProperty()
        {
            switch (_transaction)
            {
                case "Consolidation":
                    LoadSelectedLandPropertyConsolidation();
                    break;
                case "Subdivision":
                    LoadSelectedLandPropertySubdivision();
                    break;
                case "Reassessment":
                    LoadSelectedLandPropertyReassessment();
                    break;
                case "Transfer":
                    LoadSelectedLandPropertyTransferOfOwnership();
                    break;
                case "Reclassification":
                    LoadSelectedLandPropertyReclassification();
                    break;
            }
        }

        /// <summary>
        /// Building does not handle Consolidation or Subdivision; those transactions fall through
        /// without effect.
        /// </summary>
        void LoadSelectedBuildingProperty()
        {
            switch (_transaction)
            {
                case "Reassessment":
                    LoadSelectedBuildingPropertyReassessment();
                    break;
                case "Transfer":
                    LoadSelectedBuildingPropertyTransferOfOwnership();
                    break;
                case "Reclassification":
                    LoadSelectedBuildingPropertyReclassification();
                    break;
            }
        }

        void LoadSelectedMachineryProperty()
        {
            switch (_transaction)
            {
                case "Reassessment":
                    LoadSelectedMachineryPropertyReassessment();
                    break;
                case "Transfer":
                    LoadSelectedMachineryPropertyTransferOfOwnership();
                    break;
                case "Reclassification":
                    LoadSelectedMachineryPropertyReclassification();
                    break;
            }
        }

        /// <summary>
        /// Unlike the other loaders, this one also requires a selected row and does not open a new
        /// dialog.
        /// </summary>
        void LoadSelectedLandPropertyConsolidation()
        {
            if (dgSearchProperties.SelectedRows.Count == 0)
            {
                return;
            }

            int row = dgSearchProperties.CurrentCell.RowIndex;
            int rptId = Convert.ToInt32(dgSearchProperties.Rows[row].Cells["real_properties_id"].Value);
            int landPropertiesId = Convert.ToInt32(dgSearchProperties.Rows[row].Cells["land_properties_id"].Value);
            frmConsolidation Frm = new frmConsolidation();
            Frm = (frmConsolidation)_form;
            // The first cell of each row in the caller's grid is compared with the chosen land id.
            // For example, if a row there already holds 15 and land id 15 is picked, a message is
            // shown and this form stays open.
            foreach (DataGridViewRow r in Frm.dgConsolidateProperties.Rows)
            {
                if (Convert.ToInt32(r.Cells[0].Value) == landPropertiesId)
                {
                    Helper.MessageBoxInformation("Property selected already on the list");
                    return;
                }
            }
            // The ids are assigned before the three calls run, and those calls go in this order;
            // the search form closes only after a property has been added.
            Frm.rptId = Convert.ToInt32(rptId);
            Frm.landPropertiesID = Convert.ToInt32(landPropertiesId);
            Frm.LoadSelectedLandProperty();
            Frm.LoadPropertyDetails();
            Frm.SumArea();
            this.Close();
        }

        void LoadSelectedLandPropertySubdivision()
        {
            int row = dgSearchProperties.CurrentCell.RowIndex;
            frmSubdivision frm = new frmSubdivision();
            UcLand landForm = frm.uc;
            landForm.rptId = Convert.ToInt32(dgSearchProperties.Rows[row].Cells["real_properties_id"].Value);
            landForm.landPropertiesID = Convert.ToInt32(dgSearchProperties.Rows[row].Cells["land_properties_id"].Value);
            // This form closes before the subdivision dialog opens, so the dialog is not shown
            // over the search window.
            this.Close();
            frm.ShowDialog();
        }

        void LoadSelectedLandPropertyReassessment()
        {
            int row = dgSearchProperties.CurrentCell.RowIndex;
            // The search form is passed in and stays open behind the modal dialog.
            frmLandPropertyReassessment frm = new frmLandPropertyReassessment(this);
            UcLand landForm = frm.ucLand1;
            
            // Owner fields are made read-only and owner add/search are disabled for reassessment,
            // and the transaction label is renamed; the ids are set after this.
            landForm.txtOwnerName.ReadOnly = true;
            landForm.txtOwnerAddress.ReadOnly = true;
            landForm.txtOwnerContact.ReadOnly = true;
            landForm.txtOwnerTIN.ReadOnly = true;
            landForm.btnOwnerAdd.Enabled = false;
            landForm.btnOwnerSearch.Enabled = false;
            landForm.lblTransactionCode.Text = "Type of Reassessment";
            landForm.rptId = Convert.ToInt32(dgSearchProperties.Rows[row].Cells["real_properties_id"].Value);
            landForm.landPropertiesID = Convert.ToInt32(dgSearchProperties.Rows[row].Cells["land_properties_id"].Value);
            frm.ShowDialog();
        }

        void LoadSelectedBuildingPropertyReassessment()
        {
            int row = dgSearchProperties.CurrentCell.RowIndex;
            frmBuildingPropertyReassessment frm = new frmBuildingPropertyReassessment(this);
            UcBuilding buildingForm = frm.ucBuilding1;
            buildingForm.txtOwnerName.ReadOnly = true;
            buildingForm.txtOwnerAddress.ReadOnly = true;
            buildingForm.txtOwnerContact.ReadOnly = true;
            buildingForm.txtOwnerTIN.ReadOnly = true;
            buildingForm.btnOwnerAdd.Enabled = false;
            buildingForm.btnOwnerSearch.Enabled = false;
            buildingForm.lblTransactionCode.Text = "Type of Reassessment";
            buildingForm.rptId = Convert.ToInt32(dgSearchProperties.Rows[row].Cells["real_properties_id"].Value);
            buildingForm.buildingPropertiesId = Convert.ToInt32(dgSearchProperties.Rows[row].Cells["building_properties_id"].Value);
            frm.ShowDialog();
        }

        void LoadSelectedMachineryPropertyReassessment()
        {
            int row = dgSearchProperties.CurrentCell.RowIndex;
            // Unlike land and building reassessment, the machinery form's owner controls are left
            // as they are.
            frmMachineryPropertyReassessment frm = new frmMachineryPropertyReassessment(this);
            ucMachinery machineryForm = frm.ucMachinery1;
            machineryForm.rptId = Convert.ToInt32(dgSearchProperties.Rows[row].Cells["real_properties_id"].Value);
            machineryForm.machineryPropertyId = Convert.ToInt32(dgSearchProperties.Rows[row].Cells["machinery_properties_id"].Value);
            frm.ShowDialog();
        }

        void LoadSelectedLandPropertyTransferOfOwnership()
        {
            // The ids are set and LoadSelectedLandProperty is called before the dialog is shown;
            // the search form stays open. The building and machinery variants below follow the
            // same order.
            frmTransferOfPropertyOwnership Frm = new frmTransferOfPropertyOwnership();
            int row = dgSearchProperties.CurrentCell.RowIndex;
            int rptId = Convert.ToInt32(dgSearchProperties.Rows[row].Cells["real_properties_id"].Value);
            int landPropertiesId = Convert.ToInt32(dgSearchProperties.Rows[row].Cells["land_properties_id"].Value);
            Frm.realPropertiesID = rptId;
            Frm.landPropertiesID = landPropertiesId;
            Frm.LoadSelectedLandProperty();
            Frm.ShowDialog();
        }

        void LoadSelectedBuildingPropertyTransferOfOwnership()
        {
            frmTransferOfPropertyOwnership Frm = new frmTransferOfPropertyOwnership();
            int row = dgSearchProperties.CurrentCell.RowIndex;
            int rptId = Convert.ToInt32(dgSearchProperties.Rows[row].Cells["real_properties_id"].Value);
            int buildingPropertiesID = Convert.ToInt32(dgSearchProperties.Rows[row].Cells["building_properties_id"].Value);
            Frm.realPropertiesID = rptId;
            Frm.buildingPropertiesID = buildingPropertiesID;
            Frm.LoadSelectedBuildingProperty();
            Frm.ShowDialog();
        }

        void LoadSelectedMachineryPropertyTransferOfOwnership()
        {
            frmTransferOfPropertyOwnership Frm = new frmTransferOfPropertyOwnership();
            int row = dgSearchProperties.CurrentCell.RowIndex;
            int rptId = Convert.ToInt32(dgSearchProperties.Rows[row].Cells["real_properties_id"].Value);
            int machineryPropertyId = Convert.ToInt32(dgSearchProperties.Rows[row].Cells["machinery_properties_id"].Value);
            Frm.realPropertiesID = rptId;
            Frm.machineryPropertiesID = machineryPropertyId;
            Frm.LoadSelectedMachineryProperty();
            Frm.ShowDialog();
        }

        void LoadSelectedLandPropertyReclassification()
        {
            int row = dgSearchProperties.CurrentCell.RowIndex;
            frmLandPropertyReclassification frm = new frmLandPropertyReclassification();
            UcLand landForm = frm.uc;
            landForm.rptId = Convert.ToInt32(dgSearchProperties.Rows[row].Cells["real_properties_id"].Value);
            landForm.landPropertiesID = Convert.ToInt32(dgSearchProperties.Rows[row].Cells["land_properties_id"].Value);
            frm.ShowDialog();
        }

        void LoadSelectedBuildingPropertyReclassification()
        {
            int row = dgSearchProperties.CurrentCell.RowIndex;
            frmBuildingPropertyReclassification frm = new frmBuildingPropertyReclassification();
            UcBuilding uc = frm.uc;
            uc.rptId = Convert.ToInt32(dgSearchProperties.Rows[row].Cells["real_properties_id"].Value);
            uc.buildingPropertiesId = Convert.ToInt32(dgSearchProperties.Rows[row].Cells["building_properties_id"].Value);
            // This form closes only after the reclassification dialog returns.
            frm.ShowDialog();
            this.Close();
        }

        void LoadSelectedMachineryPropertyReclassification()
        {
            int row = dgSearchProperties.CurrentCell.RowIndex;
            frmMachineryPropertyReclassification frm = new frmMachineryPropertyReclassification();
            ucMachinery uc = frm.uc;
            // The building id is read as text so that an empty cell can become null. A DBNull cell
            // gives "" and so null; a value of 12 gives "12" and so 12.
            string id = dgSearchProperties.Rows[row].Cells["building_properties_id"].Value.ToString();
            uc.rptId = Convert.ToInt32(dgSearchProperties.Rows[row].Cells["real_properties_id"].Value);
            uc.buildingPropertyId = string.IsNullOrEmpty(id) ? null : Convert.ToInt32(id);
            uc.machineryPropertyId = Convert.ToInt32(dgSearchProperties.Rows[row].Cells["machinery_properties_id"].Value);
            frm.ShowDialog();
        }

        /// <summary>
        /// An empty or too-short search empties the grid's current table instead of querying.
        /// Otherwise it fetches matches for the checked kind, drops cancelled rows and rebinds the
        /// grid. Any exception is shown as an error message and the grid is left as it was.
        /// </summary>
        internal void LoadPropertiesRecords()
        {
            try
            {
                string search = txtSearch.Text.Trim();

                // The two-character minimum is tested on the untrimmed text, while the trimmed
                // text is what is searched.
                if (txtSearch.TextLength < 2)
                {
                    // Clearing the rows keeps the bound table and its columns, so the grid shows
                    // headers with no data.
                    DataTable dt = (DataTable)dgSearchProperties.DataSource;
                    if (dt != null)
                    {
                        dt.Rows.Clear();
                    }
                    return;
                }



                if (radBtnLand.Checked)
                {
                    // Land results keep their column widths, while building and machinery columns
                    // stretch to fill the grid width.
                    dgSearchProperties.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
                    var view = new DataView(Factory.LandPropertiesRepository().GetViewRecordsBySearch(search));

                    // The filter hides rows whose is_cancelled is true, and ToTable copies only
                    // the rows that pass into a new table for binding.
                    view.RowFilter = "is_cancelled = false";

                    HelperLoadRecords.SearchLandPropertiesDatagridView(view.ToTable(), dgSearchProperties);
                }
                else if (radBtnBuilding.Checked)
                {
                    dgSearchProperties.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                    var view = new DataView(Factory.BuildingPropertiesRepository().GetViewRecordsBySearch(search));

                    view.RowFilter = "is_cancelled = false";

                    HelperLoadRecords.SearchBuildingPropertiesDatagridView(view.ToTable(), dgSearchProperties);
                }
                else
                {
                    dgSearchProperties.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                    var view = new DataView(Factory.MachineryPropertiesRepository().GetViewRecordsBySearch(search));

                    view.RowFilter = "is_cancelled = false";

                    HelperLoadRecords.SearchMachineryDatagridView(view.ToTable(), dgSearchProperties);
                }


                // Makes the first visible cell current so that OK and double-click have a row to
                // act on right after a search.
                dgSearchProperties.CurrentCell = dgSearchProperties.FirstDisplayedCell;

            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }

        /// <summary>
        /// The selection is cleared before EnableDisableButtons runs, so OK starts disabled.
        /// </summary>
        private void frmSearchProperties_Load(object sender, EventArgs e)
        {
            Helper.DatagridDefaultStyle(dgSearchProperties, false);
            dgSearchProperties.ClearSelection();
            EnableDisableButtons();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            LoadPropertiesRecords();
        }

        /// <summary>
        /// CheckedChanged fires both for the button losing its check and for the one gaining it, so
        /// one switch can reload more than once; each run reads the radio states as they are at
        /// that moment.
        /// </summary>
        private void radBtnLand_CheckedChanged(object sender, EventArgs e)
        {
            LoadPropertiesRecords();
        }

        private void radBtnBuilding_CheckedChanged(object sender, EventArgs e)
        {
            LoadPropertiesRecords();
        }

        private void radBtnMachinery_CheckedChanged(object sender, EventArgs e)
        {
            LoadPropertiesRecords();
        }

        /// <summary>
        /// OK is enabled only when exactly one row is selected; no selection or several selected
        /// rows disable it.
        /// </summary>
        void EnableDisableButtons()
        {
            if (dgSearchProperties.SelectedRows.Count == 1)
            {
                btnOK.Enabled = true;
            }
            else
            {
                btnOK.Enabled = false;
            }
        }



        private void dgSearchProperties_SelectionChanged(object sender, EventArgs e)
        {
            EnableDisableButtons();
        }

        private void dgSearchProperties_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // A negative row index means the click hit the column header or empty grid space, so
            // nothing opens.
            if (dgSearchProperties.HitTest(e.X, e.Y).RowIndex < 0)
            {
                return;
            }
            ShowProperty();
        }
    }
}
