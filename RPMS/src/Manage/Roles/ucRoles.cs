/*
 * Holds the role-name box and the two privilege grids shared by the add and edit dialogs. Load
 * styles both grids and gives each the same two columns. The owning dialog then fills them; when
 * editing it calls LoadRolePermissions first so LoadPermissions can skip the privileges already
 * granted. Assign and reassign move the selected rows from one grid to the other. Validating the
 * name checks that it is not empty and not a duplicate, and GetFormErrors turns the error text
 * into a message.
 */
using System.ComponentModel;
using System.Data;
using RPMS.Data;
using RPMS.Domain.Interfaces;

namespace RPMS.Views.Manage.Roles
{
    /// <summary>
    /// Role name and its privileges: the left grid lists the privileges not granted, the right grid
    /// the ones granted. The hidden "id" column holds the permission id.
    /// </summary>
    public partial class ucRoles : UserControl
    {
        /// <summary>
        /// Zero means a new role. Any other value is the role being edited, which the duplicate
        /// name check leaves out.
        /// </summary>
        public sbyte roleID = 0;

        public ucRoles()
        {
            InitializeComponent();
        }

        internal string GetFormErrors()
        {
            // Only the role-name error is collected, since that box is the only field with
            // validation here.
            return Factory.CreateErrors(new string[] { epRoleName.GetError(txtRoleName) }).GenerateErrorMessage();
        }

        public void ResetForm()
        {
            // Empties the name box and the granted grid but leaves the available grid alone. The
            // add dialog calls LoadPermissions right after to refill it.
            txtRoleName.Focus();
            txtRoleName.Clear();
            dgRolePermissions.Rows.Clear();
        }

        internal void CreateDatagridViewColumns(DataGridView datagrid)
        {
            // Setting ColumnCount creates two columns. Their names, id and Privilege, are the keys
            // that MovePermissions and PermissionGranted use to read cells.
            datagrid.ColumnCount = 2;

            datagrid.Columns[0].Name = "id";
            datagrid.Columns[0].Visible = false;

            datagrid.Columns[1].Name = "Privilege";

            datagrid.RowHeadersVisible = false; // remove arrow column
            datagrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            datagrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        }

        private bool PermissionGranted(string permissionId)
        {
            foreach (DataGridViewRow row in dgRolePermissions.Rows)
            {
                // Both sides are compared as strings, so an id of 5 from the repository matches
                // "5" in the grid. The scan is linear for each permission checked.
                if (permissionId == row.Cells["id"].Value.ToString())
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Fills the available list, leaving out any privilege already in the granted grid.
        /// </summary>
        internal void LoadPermissions()
        {
            IPermissions repository = Factory.PermissionsRepository();

            // Cleared first so that a repeated call does not add the same rows twice.
            dgPermissions.Rows.Clear();
            DataTable datatable = repository.GetRecords();

            foreach (DataRow row in datatable.Rows)
            {
                string id = row["id"].ToString();

                if (!PermissionGranted(id))
                {
                    dgPermissions.Rows.Add(new string[] { id, row["description"].ToString() });
                }
            }
        }

        /// <summary>
        /// Puts the privileges the role holds into the granted grid.
        /// </summary>
        internal void LoadRolePermissions()
        {
            DataTable datatable = Factory.RolesPermissionsRepository().GetViewRecordsByRoleId(roleID);

            foreach (DataRow row in datatable.Rows)
            {
                // The view's permissions_id column becomes the grid's id cell, so it matches the
                // id values LoadPermissions compares against.
                dgRolePermissions.Rows.Add(new string[] { row["permissions_id"].ToString(), row["description"].ToString() });
            }
        }

        private void ucRoles_Load(object sender, EventArgs e)
        {
            Helper.DatagridDefaultStyle(dgPermissions, false);
            Helper.DatagridDefaultStyle(dgRolePermissions, false);
            // Columns must exist before the grids are filled.
            CreateDatagridViewColumns(dgPermissions);
            CreateDatagridViewColumns(dgRolePermissions);
        }

        private void txtRoleName_Validating(object sender, CancelEventArgs e)
        {
            // The duplicate query runs even when the box is empty. A match replaces the error text
            // and keeps Cancel true.
            e.Cancel = Helper.ShowErrorTextBoxEmpty(epRoleName, txtRoleName, "Role Name");

            IRoles repository = Factory.RolesRepository();
            string val = txtRoleName.Text.Trim();

            // With roleID 0 every role is checked. Otherwise the overload that takes the role id
            // is used, so saving a role under its unchanged name passes.
            bool exist = (roleID == 0) ? repository.RoleNameExist(val) : repository.RoleNameExist(roleID, val);

            if (exist == true)
            {
                epRoleName.SetError(txtRoleName, "Role name already exist in your records.");
                e.Cancel = true;
            }
        }

        private void txtRoleName_Validated(object sender, EventArgs e)
        {
            Helper.ClearErrorTextBox(epRoleName, txtRoleName);
        }

        private void MovePermissions(DataGridView source, DataGridView target)
        {
            // Each selected row is added to the target with the same id and Privilege text. With
            // nothing selected neither loop does anything.
            foreach (DataGridViewRow row in source.SelectedRows)
            {
                target.Rows.Add(new string[] { row.Cells["id"].Value.ToString(), row.Cells["Privilege"].Value.ToString() });
            }

            foreach (DataGridViewRow row in source.SelectedRows)
            {
                source.Rows.Remove(row);
            }
        }

        private void btnAssign_Click(object sender, EventArgs e)
        {
            // Moves the selected available privileges into the granted grid.
            MovePermissions(dgPermissions, dgRolePermissions);
        }

        private void btnReassign_Click(object sender, EventArgs e)
        {
            // Moves the selected granted privileges back to the available grid.
            MovePermissions(dgRolePermissions, dgPermissions);
        }
    }
}
