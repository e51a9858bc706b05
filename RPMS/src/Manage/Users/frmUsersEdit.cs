/*
 * Dialog for changing an existing user: it loads the record for the given id into the shared
 * ucUsers fields, then validates them and sends an update. Unlike the add dialog, it closes after
 * a successful save. The username is shown but never placed in the model.
 */
using System;
using System.Windows.Forms;
using RPMS.Data;
using RPMS.Domain.Models;

namespace RPMS.Views.Manage.Users
{
    public partial class frmUsersEdit : Form
    {
        private frmUsers _frmUsers;
        public frmUsersEdit(frmUsers frmUsers, sbyte userID)
        {
            InitializeComponent();
            _frmUsers = frmUsers;
            // Set before Load fires, since LoadSelectedRecord reads userID.
            ucUsers1.userID = userID;
            // Update does not change the username, so it is shown read-only.
            ucUsers1.txtUsername.ReadOnly = true;
        }
        private void frmUsersEdit_Load(object sender, EventArgs e)
        {
            LoadSelectedRecord();
        }
        private void LoadSelectedRecord()
        {
            try
            {
                var uc = ucUsers1;
                // The returned row is read by column name, and each value goes straight into a
                // text box.
                var row = Factory.UsersRepository().GetRecordByID(uc.userID);

                // FindStringExact gives -1 when the role name is not in the list, which leaves no
                // role selected.
                uc.cmbRole.SelectedIndex = uc.cmbRole.FindStringExact(row["role_name"]);
                uc.txtFirstName.Text = row["first_name"];
                uc.txtMidInitial.Text = row["mid_initial"];
                uc.txtLastName.Text = row["last_name"];
                uc.txtJobTitle.Text = row["job_title"];
                // The password box is not filled from the record, so it starts empty.
                uc.txtUsername.Text = row["username"];
            }
            catch (Exception ex)
            {
                // A failure stops the filling at that field, and the dialog stays open.
                Helper.MessageBoxError(ex.Message);
            }
        }
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (SaveData())
            {
                Helper.MessageBoxSuccess("User has been updated.");
                _frmUsers.LoadRecords();
                // The dialog closes only after the parent list has reloaded.
                Close();
            }
        }
        private bool SaveData()
        {
            try
            {
                var uc = ucUsers1;
                if (!uc.ValidateChildren())
                {
                    Helper.MessageBoxError(uc.GetFormErrors());
                    return false;
                }

                // Update always rewrites the password with the one typed here.
                UsersModel model = new UsersModel()
                {
                    Id = uc.userID,
                    Roles = new RolesModel { Id = Convert.ToSByte(uc.cmbRole.SelectedValue) },
                    FirstName = uc.txtFirstName.Text.Trim(),
                    MiddleInitial = uc.txtMidInitial.Text.Trim(),
                    LastName = uc.txtLastName.Text.Trim(),
                    JobTitle = uc.txtJobTitle.Text.Trim(),
                    Password = uc.txtPassword.Text
                };

                // Returns the repository's result; a false result or an exception keeps the dialog
                // open.
                return Factory.UsersRepository().Update(model);
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
            return false;
        }
    }
}
