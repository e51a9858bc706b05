/*
 * Holds the owner entry fields shared by the add and edit dialogs, which read its public controls
 * directly. On load it fills the owner-type list from the repository. Owner type and name carry
 * errors through two error providers; the name also gets a duplicate check that uses ownerID to
 * tell a new owner from an edited one. GetFormErrors gathers those two error texts for the
 * dialogs.
 */
using System.ComponentModel;
using RPMS.Data;
using RPMS.Domain.Interfaces;

namespace RPMS.Views.Manage.Owners
{
    public partial class ucOwners : UserControl
    {
        /// <summary>
        /// Zero means a new owner. Any other value is the owner being edited, which the duplicate
        /// name check leaves out.
        /// </summary>
        public int ownerID = 0;
        //FORM ERROR FORM CONTROLS
        internal string GetFormErrors()
        {
            // Only the owner type and name have error providers, so only those two messages can
            // ever appear here.
            return Factory.CreateErrors(new string[] { epOwnerType.GetError(cmbOwnerType), epOwnerName.GetError(txtOwnerName) }).GenerateErrorMessage();
        }

        public ucOwners()
        {
            InitializeComponent();
        }
        private void ucOwners_Load(object sender, EventArgs e)
        {
            try
            {
                HelperLoadRecords.OwnerTypesCombobox(Factory.OwnerTypesRepository().GetRecords(), cmbOwnerType, "owner_type", "id");
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }
        /// <summary>
        /// Clears the text fields; the owner type stays selected for the next entry.
        /// </summary>
        public void ResetForm()
        {
            txtOwnerName.Clear();
            txtTIN.Clear();
            txtContactNo.Clear();
            txtStreet.Clear();
            txtBarangay.Clear();
            txtCityOrMunicipality.Clear();
            txtProvince.Clear();
        }
        private void cmbOwnerType_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = Helper.ShowErrorComboBoxEmpty(epOwnerType, cmbOwnerType, "Owner Type"); //requires
        }
        private void txtOwnerName_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = Helper.ShowErrorTextBoxEmpty(epOwnerName, txtOwnerName, "Name"); //requires

            IOwners repository = Factory.OwnersRepository();
            string val = txtOwnerName.Text.Trim();

            // Example: adding with ownerID 0 checks the trimmed name against every owner; editing
            // owner 7 calls the two-argument overload with 7, so the owner's unchanged name is not
            // a duplicate.
            bool exist = (ownerID == 0) ? repository.NameExist(val) : repository.NameExist(val, ownerID);

            if (exist == true)
            {
                // This replaces any empty-name message set above on the same control; the lookup
                // runs even when the box is empty.
                epOwnerName.SetError(txtOwnerName, "Name already exist in your records.");
                e.Cancel = true;
            }
        }
        private void cmbOwnerType_Validated(object sender, EventArgs e)
        {
            // Validated follows only a Validating that was not cancelled, so the error clears once
            // the field passes.
            Helper.ClearErrorComboBox(epOwnerType, cmbOwnerType);
        }
        private void txtOwnerName_Validated(object sender, EventArgs e)
        {
            Helper.ClearErrorTextBox(epOwnerName, txtOwnerName);
        }
    }
}
