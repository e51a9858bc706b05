/*
 * Lists users in a grid filtered by search text and a row limit, and handles adding, editing and
 * deleting them. Add and Edit open modal dialogs that receive this form, so they can call
 * LoadRecords after saving. Delete removes the selected rows and then reloads. Every change of
 * search text, and every row limit the user picks, reruns the query. The grid's selection sets
 * which toolbar buttons are enabled.
 */
using RPMS.Data;
using RPMS.Domain.Models;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace RPMS.Views.Manage.Users
{
    public partial class frmUsers : Form
    {
        public frmUsers()
        {
            InitializeComponent();
            // The toolbar clicks are wired here; the other handlers are wired in
            // InitializeComponent.
            btnAdd.Click += BtnAdd_Click;
            btnEdit.Click += BtnEdit_Click;
            btnDelete.Click += BtnDelete_Click;
        }
        private void BtnAdd_Click(object sender, EventArgs e)
        {
            new frmUsersAdd(this).ShowDialog();
        }
        private void BtnEdit_Click(object sender, EventArgs e)
        {
            // User ids are sbyte, so the id must lie between -128 and 127.
            sbyte id = Convert.ToSByte(DGUsers.SelectedRows[0].Cells["id"].Value);
            new frmUsersEdit(this, id).ShowDialog();
        }
        private void BtnDelete_Click(object sender, EventArgs e)
        {
            int countRecords = DGUsers.SelectedRows.Count;
            try
            {
                // With nothing selected the && stops before the confirm prompt, so no dialog
                // appears.
                if (countRecords > 0 && Helper.MessageBoxConfirmDelete(countRecords))
                {
                    List<UsersModel> users = new List<UsersModel>();
                    foreach (DataGridViewRow row in DGUsers.SelectedRows)
                    {
                        // Only Id is filled in each model passed to Delete.
                        users.Add(new UsersModel { Id = Convert.ToSByte(row.Cells["id"].Value) });
                    }
                    Factory.UsersRepository().Delete(users);
                    LoadRecords();
                }
            }
            catch (Exception ex)
            {
                // A failure in the conversion or in Delete skips LoadRecords, so the grid keeps
                // its old rows.
                Helper.MessageBoxError(ex.Message);
            }
        }
        private void frmUsers_Load(object sender, EventArgs e)
        {
            Helper.LoadFormIcon(this);
            Helper.DatagridDefaultStyle(DGUsers, false);
            // The row-limit list must be filled before LoadRecords, which reads its SelectedValue.
            HelperLoadRecords.ComboboxRowLimitFilter(cmbRowLimit);
            Helper.EnableDisableToolStripButtons(DGUsers, btnEdit, btnDelete);
            LoadRecords();
        }
        /// <summary>
        /// Public so the add and edit dialogs can refresh this list after saving. The row limit
        /// comes from the combo box, the search text from the box beside it.
        /// </summary>
        public void LoadRecords()
        {
            try
            {
                // With no selected value, Convert.ToInt32(null) gives 0, so the limit becomes 0.
                int limit = Convert.ToInt32(cmbRowLimit.SelectedValue);
                DataTable records = Factory.UsersRepository().GetViewRecordsBySearch(limit, txtSeach.Text.Trim());

                HelperLoadRecords.UsersDgvPrpty(records, DGUsers);
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }

        private void txtSeach_TextChanged(object sender, EventArgs e)
        {
            // Runs a repository query on every keystroke.
            LoadRecords();
        }

        private void cmbRowLimit_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // SelectionChangeCommitted fires only when the user picks an item, so filling the list
            // in Load does not trigger a reload here.
            LoadRecords();
        }

        private void DGUsers_SelectionChanged(object sender, EventArgs e)
        {
            Helper.EnableDisableToolStripButtons(DGUsers, btnEdit, btnDelete);
        }
    }
}
