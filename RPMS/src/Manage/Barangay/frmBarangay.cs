/*
 * Form that lists barangays in a grid, with a search box and toolbar buttons to add, edit and
 * delete. The constructor wires the toolbar clicks, and the designer wires the search and
 * selection events. Add and edit open child dialogs that are given this form. Delete sends the ids
 * of the selected rows to the barangay repository, and then LoadRecords searches again with the
 * current text and rebinds the grid.
 */
using RPMS.Data;
using RPMS.Domain.Models;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace RPMS.Views.Manage.Barangay
{
    public partial class frmBarangay : Form
    {
        public frmBarangay()
        {
            InitializeComponent();
            btnAdd.Click += BtnAdd_Click;
            btnEdit.Click += BtnEdit_Click;
            btnDelete.Click += BtnDelete_Click;
        }
        private void BtnAdd_Click(object sender, EventArgs e)
        {
            new frmBarangayAdd(this).ShowDialog();
        }
        private void BtnEdit_Click(object sender, EventArgs e)
        {
            // Barangay ids are SMALLINT, so the id is parsed as short.
            short id = short.Parse(DGBarangay.SelectedCells[0].Value.ToString());
            new frmBarangayEdit(this, id).ShowDialog();
        }
        private void BtnDelete_Click(object sender, EventArgs e)
        {
            int countRecords = DGBarangay.SelectedRows.Count;
            try
            {
                if (countRecords > 0 && Helper.MessageBoxConfirmDelete(countRecords))
                {
                    List<BarangayModel> barangays = new List<BarangayModel>();
                    foreach (DataGridViewRow row in DGBarangay.SelectedRows)
                    {
                        // Convert.ToInt16 accepts -32768..32767. An id such as 40000 throws
                        // OverflowException before Delete runs, so the catch shows the message and
                        // no barangay is removed.
                        short id = Convert.ToInt16(row.Cells[0].Value.ToString());
                        barangays.Add(new BarangayModel { Id = id });
                    }
                    Factory.BarangayRepository().Delete(barangays);
                    LoadRecords();
                }
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }
        private void frmBarangay_Load(object sender, EventArgs e)
        {
            Helper.LoadFormIcon(this);
            Helper.DatagridDefaultStyle(DGBarangay, false);
            // Button state is set once from the grid before any rows are loaded, and
            // SelectionChanged keeps it in step after that.
            Helper.EnableDisableToolStripButtons(DGBarangay, btnEdit, btnDelete);
            LoadRecords();
        }
        public void LoadRecords()
        {
            try
            {
                // The search returns every barangay when the text is empty, and unlike GetRecords it
                // carries the is_poblacion column the grid shows.
                DataTable records = Factory.BarangayRepository().GetRecordsBySearch(txtSeach.Text.Trim());

                HelperLoadRecords.BarangayDataGridView(records, DGBarangay);
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }

        private void txtSeach_TextChanged(object sender, EventArgs e)
        {
            // Each keystroke runs a new repository search and rebinds the grid. An error from that
            // search is shown by the catch in LoadRecords, not raised here.
            LoadRecords();
        }

        private void DGBarangay_SelectionChanged(object sender, EventArgs e)
        {
            Helper.EnableDisableToolStripButtons(DGBarangay, btnEdit, btnDelete);
        }
    }
}
