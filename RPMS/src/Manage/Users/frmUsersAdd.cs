/*
 * Dialog for entering a new user: it validates the shared ucUsers fields, builds a UsersModel from
 * them and inserts it, then refreshes the parent list.
 */
using RPMS.Data;
using RPMS.Domain.Models;
using System;
using System.Windows.Forms;

namespace RPMS.Views.Manage.Users
{
    public partial class frmUsersAdd : Form
    {
        /// <summary>
        /// The parent list form, kept so its LoadRecords can be called after each successful
        /// insert.
        /// </summary>
        private frmUsers _frmUsers;
        public frmUsersAdd(frmUsers frmUsers)
        {
            InitializeComponent();
            _frmUsers = frmUsers;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The dialog stays open and is cleared so another user can be entered.
            if (SaveData())
            {
                Helper.MessageBoxSuccess("User has been saved.");
                _frmUsers.LoadRecords();
                ucUsers1.ResetForm();
            }
        }
        private bool SaveData()
        {
            try
            {
                var uc = ucUsers1;
                // ValidateChildren runs the control's Validating handlers; on failure the
                // collected errors are shown and nothing is inserted.
                if (!uc.ValidateChildren())
                {
                    Helper.MessageBoxError(uc.GetFormErrors());
                    return false;
                }

                // The password goes in as typed; the repository stores its SHA2 hash.
                UsersModel model = new UsersModel()
                {
                    Roles = new RolesModel { Id = Convert.ToSByte(uc.cmbRole.SelectedValue) },
                    FirstName = uc.txtFirstName.Text.Trim(),
                    MiddleInitial = uc.txtMidInitial.Text.Trim(),
                    LastName = uc.txtLastName.Text.Trim(),
                    JobTitle = uc.txtJobTitle.Text.Trim(),
                    Username = uc.txtUsername.Text.Trim(),
                    Password = uc.txtPassword.Text
                };

                // Success is reported only when Insert returns true; an exception goes to the
                // catch, which shows it and returns false.
                return Factory.UsersRepository().Insert(model);
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
            return false;
        }
    }
}
