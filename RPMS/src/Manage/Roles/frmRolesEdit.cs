/*
 * Edits one role. The constructor hands the role id to the shared ucRoles control, and the
 * control's Load fills in the name and both privilege grids. Save validates the fields, turns the
 * granted grid into permission rows and passes the role and that list to UpdateBulk. On success
 * the roles list behind the dialog is reloaded and the dialog closes. On failure the error is
 * shown and the dialog stays open.
 */
using RPMS.Data;
using RPMS.Domain.Models;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace RPMS.Views.Manage.Roles
{
    public partial class frmRolesEdit : Form
    {
        private frmRoles _frmRoles;
        public frmRolesEdit(frmRoles frmRoles, sbyte roleID)
        {
            InitializeComponent();
            _frmRoles = frmRoles;
            // Set before Load, because the record load and the duplicate check read it.
            ucRoles1.roleID = roleID;
        }

        private void ucRoles1_Load(object sender, EventArgs e)
        {
            // Runs after the control's own Load has created the grid columns.
            LoadSelectedRecord();
        }

        private void LoadSelectedRecord()
        {
            try
            {
                var uc = ucRoles1;
                var row = Factory.RolesRepository().GetRecordByID(uc.roleID);

                // The record is indexed by column name, and its role_name value goes straight into
                // the text box.
                uc.txtRoleName.Text = row["role_name"];
                // Granted privileges first, so the available list leaves them out.
                uc.LoadRolePermissions();
                // LoadPermissions skips ids found by PermissionGranted, which scans the granted
                // grid filled just above.
                uc.LoadPermissions();
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (SaveData())
            {
                Helper.MessageBoxSuccess("Role has been updated.");
                _frmRoles.LoadRecords();
                // Closes only after a successful update, so a failed save keeps the edits on
                // screen.
                Close();
            }
        }
        private bool SaveData()
        {
            try
            {
                var uc = ucRoles1;
                // This runs the name checks: the name must not be empty and must not match another
                // role's name.
                if (!uc.ValidateChildren())
                {
                    Helper.MessageBoxError(uc.GetFormErrors());
                    return false;
                }

                // The granted grid is the full new set; UpdateBulk replaces the stored privileges
                // with it.
                List<RolesPermissionsModel> permissions = new List<RolesPermissionsModel>();
                foreach (DataGridViewRow row in uc.dgRolePermissions.Rows)
                {
                    // Each row pairs this role's id with the permission id from the hidden id
                    // column. An empty granted grid gives an empty list.
                    permissions.Add(new RolesPermissionsModel { RolesId = uc.roleID, PermissionsId = Convert.ToSByte(row.Cells["id"].Value) });
                }

                RolesModel model = new RolesModel()
                {
                    Id = uc.roleID,
                    RoleName = uc.txtRoleName.Text.Trim()
                };

                return Factory.RolesPermissionsRepository().UpdateBulk(model, permissions);
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
            return false;
        }
    }
}
