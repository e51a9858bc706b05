/*
 * Lists roles in a grid filtered by the search text and a row limit, and opens add and edit
 * dialogs that are handed this form so they can call LoadRecords to refresh it. Delete collects
 * the sbyte id of every selected row and passes them all to the roles-permissions repository in
 * one bulk call, then reloads. Each reload reads the current search text and row limit, so typing
 * or committing a new limit re-queries at once. Errors from loading or deleting are shown in a
 * message box rather than thrown.
 */
using RPMS.Data;
using RPMS.Domain.Models;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace RPMS.Views.Manage.Roles
{
    public partial class frmRoles : Form
    {
        /// <summary>
        /// InitializeComponent must run first so the toolbar buttons exist before their Click
        /// handlers are attached.
        /// </summary>
        public frmRoles()
        {
            InitializeComponent();
            btnAdd.Click += BtnAdd_Click;
            btnEdit.Click += BtnEdit_Click;
            btnDelete.Click += BtnDelete_Click;
        }
        private void BtnAdd_Click(object sender, EventArgs e)
        {
            new frmRolesAdd(this).ShowDialog();
        }
        private void BtnEdit_Click(object sender, EventArgs e)
        {
            // Role ids are sbyte, so the id must lie between -128 and 127.
            sbyte id = Convert.ToSByte(DGRoles.SelectedRows[0].Cells["id"].Value);
            // ShowDialog is modal, so this handler returns only after the edit dialog closes; the
            // dialog refreshes the list itself through the form passed in.
            new frmRolesEdit(this, id).ShowDialog();
        }
        private void BtnDelete_Click(object sender, EventArgs e)
        {
            // With zero selected rows the && short-circuits, so no confirmation is shown and
            // nothing is deleted; otherwise the count is shown in the prompt.
            int countRecords = DGRoles.SelectedRows.Count;
            try
            {
                if (countRecords > 0 && Helper.MessageBoxConfirmDelete(countRecords))
                {
                    // The roles go together with their privileges.
                    List<RolesModel> roles = new List<RolesModel>();
                    foreach (DataGridViewRow row in DGRoles.SelectedRows)
                    {
                        // Only Id is filled on each model, so the repository receives nothing else
                        // from the grid.
                        roles.Add(new RolesModel { Id = Convert.ToSByte(row.Cells["id"].Value) });
                    }
                    Factory.RolesPermissionsRepository().DeleteBulk(roles);
                    // The reload runs only after DeleteBulk returns; an exception skips it and
                    // shows its message instead.
                    LoadRecords();
                }
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }
        private void frmRoles_Load(object sender, EventArgs e)
        {
            // Styling and the row-limit choices are set up before LoadRecords, which reads
            // cmbRowLimit.SelectedValue as the query limit.
            Helper.LoadFormIcon(this);
            Helper.DatagridDefaultStyle(DGRoles, false);
            HelperLoadRecords.ComboboxRowLimitFilter(cmbRowLimit);
            Helper.EnableDisableToolStripButtons(DGRoles, btnEdit, btnDelete);
            LoadRecords();
        }
        public void LoadRecords()
        {
            try
            {
                // A null SelectedValue converts to 0 here.
                int limit = Convert.ToInt32(cmbRowLimit.SelectedValue);
                // Trimming means leading or trailing spaces in the search box do not change the
                // query.
                DataTable records = Factory.RolesRepository().GetViewRecordsBySearch(txtSeach.Text.Trim(), limit);

                HelperLoadRecords.RolesDatagridView(records, DGRoles);
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }

        private void txtSeach_TextChanged(object sender, EventArgs e)
        {
            LoadRecords();
        }

        private void cmbRowLimit_SelectionChangeCommitted(object sender, EventArgs e)
        {
            LoadRecords();
        }

        private void DGRoles_SelectionChanged(object sender, EventArgs e)
        {
            // Re-run on every selection change so the Edit and Delete buttons follow the current
            // selection.
            Helper.EnableDisableToolStripButtons(DGRoles, btnEdit, btnDelete);
        }
    }
}
