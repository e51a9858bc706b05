/*
 * Edits one user account: a role chosen from the roles list, the name parts, the job title, the
 * username and the password. Each required field checks itself on Validating. While the field is
 * blank, that marks it in its own error provider and holds focus there; once it passes, Validated
 * clears the mark. GetFormErrors gathers whatever marks are set into one message, and ResetForm
 * empties the text boxes for the next entry.
 */
using System.ComponentModel;
using RPMS.Data;

namespace RPMS.Views.Manage.Users
{
    public partial class ucUsers : UserControl
    {
        /// <summary>
        /// Zero means a new user. Any other value is the user being edited.
        /// </summary>
        public sbyte userID = 0;
        //FORM ERROR FORM CONTROLS
        internal string GetFormErrors()
        {
            // Reads the marks as they stand, so a field whose Validating never ran adds an empty
            // string, not an error.
            return Factory.CreateErrors(new string[] {
                epRole.GetError(cmbRole),
                epFirstName.GetError(txtFirstName),
                epLastName.GetError(txtLastName),
                epUsername.GetError(txtUsername),
                epPassword.GetError(txtPassword) }).GenerateErrorMessage();
        }

        public ucUsers()
        {
            InitializeComponent();
        }
        private void ucUsers_Load(object sender, EventArgs e)
        {
            try
            {
                // Each item shows role_name and holds id as its value; a failure is reported in an
                // error box instead of stopping the load.
                HelperLoadRecords.RolesCombobox(Factory.RolesRepository().GetRecords(), cmbRole, "role_name", "id");
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }
        public void ResetForm()
        {
            // Only the six text boxes are cleared; the role choice, userID and any error marks
            // stay as they are.
            txtFirstName.Clear();
            txtMidInitial.Clear();
            txtLastName.Clear();
            txtJobTitle.Clear();
            txtUsername.Clear();
            txtPassword.Clear();
        }
        private void cmbRole_Validating(object sender, CancelEventArgs e)
        {
            // Cancelling keeps focus in the empty box until it is filled; middle initial and job
            // title have no such check and may stay blank.
            e.Cancel = Helper.ShowErrorComboBoxEmpty(epRole, cmbRole, "Role"); //requires
        }
        private void txtFirstName_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = Helper.ShowErrorTextBoxEmpty(epFirstName, txtFirstName, "First Name"); //requires
        }
        private void txtLastName_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = Helper.ShowErrorTextBoxEmpty(epLastName, txtLastName, "Last Name"); //requires
        }
        private void txtUsername_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = Helper.ShowErrorTextBoxEmpty(epUsername, txtUsername, "Username"); //requires
        }
        private void txtPassword_Validating(object sender, CancelEventArgs e)
        {
            // Saving always stores the password again, so it is required on edit too.
            e.Cancel = Helper.ShowErrorTextBoxEmpty(epPassword, txtPassword, "Password"); //requires
        }
        private void cmbRole_Validated(object sender, EventArgs e)
        {
            Helper.ClearErrorComboBox(epRole, cmbRole);
        }
        private void txtFirstName_Validated(object sender, EventArgs e)
        {
            Helper.ClearErrorTextBox(epFirstName, txtFirstName);
        }
        private void txtLastName_Validated(object sender, EventArgs e)
        {
            Helper.ClearErrorTextBox(epLastName, txtLastName);
        }
        private void txtUsername_Validated(object sender, EventArgs e)
        {
            Helper.ClearErrorTextBox(epUsername, txtUsername);
        }
        private void txtPassword_Validated(object sender, EventArgs e)
        {
            Helper.ClearErrorTextBox(epPassword, txtPassword);
        }
    }
}
