/*
 * Shows owner types in a grid, filtered by the search box. It opens add and edit dialogs, passing
 * in this form so they can call LoadRecords. It also deletes all selected rows in one repository
 * call. LoadRecords is the one refresh path, used on load, on each search text change, after a
 * delete and by those dialogs. The Edit and Delete button state is set through
 * Helper.EnableDisableToolStripButtons on load and on every selection change.
 */
using RPMS.Data;
using RPMS.Domain.Models;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace RPMS.Views.Manage.OwnerTypes
{
    public partial class frmOwnerTypes : Form
    {
        public frmOwnerTypes()
        {
            InitializeComponent();
            // The designer wires only Load, TextChanged and SelectionChanged, so the toolbar click
            // handlers are attached here.
            btnAdd.Click += BtnAdd_Click;
            btnEdit.Click += BtnEdit_Click;
            btnDelete.Click += BtnDelete_Click;
        }
        private void BtnAdd_Click(object sender, EventArgs e)
        {
            // The dialog is modal, and the reference to this form lets it refresh the grid itself.
            new frmOwnerTypesAdd(this).ShowDialog();
        }
        private void BtnEdit_Click(object sender, EventArgs e)
        {
            // Owner type ids are bytes, so the id must lie between 0 and 255.
            byte id = byte.Parse(DGOwnerTypes.SelectedCells[0].Value.ToString());
            // The id is handed to the constructor, which stores it on the user control before the
            // dialog's Load reads it.
            new frmOwnerTypesEdit(this, id).ShowDialog();
        }
        private void BtnDelete_Click(object sender, EventArgs e)
        {
            // With no selected rows, the count is 0, no confirmation is shown and nothing happens.
            int countRecords = DGOwnerTypes.SelectedRows.Count;
            try
            {
                if (countRecords > 0 && Helper.MessageBoxConfirmDelete(countRecords))
                {
                    List<OwnerTypesModel> ownerTypes = new List<OwnerTypesModel>();
                    foreach (DataGridViewRow row in DGOwnerTypes.SelectedRows)
                    {
                        // A cell value outside 0 to 255, such as 300, throws in Convert.ToByte.
                        // The catch below reports it before Delete runs, so no row is removed.
                        byte id = Convert.ToByte(row.Cells[0].Value.ToString());
                        // Only Id is set, so each model carries default values in its other
                        // fields.
                        ownerTypes.Add(new OwnerTypesModel { Id = id });
                    }
                    // All selected ids go to the repository in a single call.
                    Factory.OwnerTypesRepository().Delete(ownerTypes);
                    LoadRecords();
                }
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }
        private void frmOwnerTypes_Load(object sender, EventArgs e)
        {
            Helper.LoadFormIcon(this);
            Helper.DatagridDefaultStyle(DGOwnerTypes, false);
            // Sets the initial button state; afterwards DGOwnerTypes_SelectionChanged keeps it
            // current.
            Helper.EnableDisableToolStripButtons(DGOwnerTypes, btnEdit, btnDelete);
            LoadRecords();
        }
        public void LoadRecords()
        {
            try
            {
                DataTable records;
                // The emptiness test uses the untrimmed text. A search of three spaces therefore
                // calls GetRecordsBySearch with an empty string instead of GetRecords.
                if (!string.IsNullOrEmpty(txtSeach.Text))
                {
                    records = Factory.OwnerTypesRepository().GetRecordsBySearch(txtSeach.Text.Trim());
                }
                else
                {
                    records = Factory.OwnerTypesRepository().GetRecords();
                }

                HelperLoadRecords.OwnerTypesDatagridView(records, DGOwnerTypes);
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }

        private void txtSeach_TextChanged(object sender, EventArgs e)
        {
            // Every keystroke queries the repository again.
            LoadRecords();
        }

        private void DGOwnerTypes_SelectionChanged(object sender, EventArgs e)
        {
            Helper.EnableDisableToolStripButtons(DGOwnerTypes, btnEdit, btnDelete);
        }
    }
}
