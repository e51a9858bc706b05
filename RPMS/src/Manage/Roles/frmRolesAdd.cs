/*
 * Modal dialog that creates one role and its granted permissions through the shared ucRoles
 * control. Save validates the control, builds a permission entry from each row of the granted
 * grid, and sends the trimmed role name, the signed-in user and that list to one bulk insert. On
 * success it refreshes the owning frmRoles list and resets the control for the next entry.
 * Failures show a message and leave the inputs untouched.
 */
using RPMS.Data;
using RPMS.Domain.Models;
using RPMS.Helpers;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace RPMS.Views.Manage.Roles
{
    public partial class frmRolesAdd : Form
    {
        /// <summary>
        /// Owning list form, kept so each successful save can refresh its grid.
        /// </summary>
        private frmRoles _frmRoles;
        public frmRolesAdd(frmRoles frmRoles)
        {
            InitializeComponent();
            _frmRoles = frmRoles;
        }

        private void ucRoles1_Load(object sender, EventArgs e)
        {
            // Runs after the control's own Load has created the grid columns.
            try
            {
                // An exception here is shown in a message box, and the dialog stays open.
                ucRoles1.LoadPermissions();
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The dialog stays open and is cleared so another role can be entered.
            if (SaveData())
            {
                Helper.MessageBoxSuccess("Role has been saved.");
                _frmRoles.LoadRecords();
                // The control is cleared first, then permissions are loaded again into it.
                ucRoles1.ResetForm();
                ucRoles1.LoadPermissions();
            }
        }
        private bool SaveData()
        {
            try
            {
                var uc = ucRoles1;
                // ValidateChildren runs the Validating handlers of the control's children, such as
                // the role-name box; on failure the collected messages are shown and nothing is
                // saved.
                if (!uc.ValidateChildren())
                {
                    Helper.MessageBoxError(uc.GetFormErrors());
                    return false;
                }

                List<RolesPermissionsModel> permissions = new List<RolesPermissionsModel>();
                // Each row of the granted grid becomes one entry holding only its permission id.
                foreach (DataGridViewRow row in uc.dgRolePermissions.Rows)
                {
                    permissions.Add(new RolesPermissionsModel { PermissionsId = Convert.ToSByte(row.Cells["id"].Value) });
                }

                // created_by is the signed-in user; the new role's id is read back through it.
                RolesModel model = new RolesModel()
                {
                    RoleName = uc.txtRoleName.Text.Trim(),
                    UsersModel = new UsersModel { Id = (sbyte)UserHelper.loggedUser.Id }
                };

                // The repository's boolean is returned as is, so false skips the success message,
                // the refresh and the reset.
                return Factory.RolesPermissionsRepository().InsertBulk(model, permissions);
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
            // Reached only after an exception has been shown.
            return false;
        }
    }
}
