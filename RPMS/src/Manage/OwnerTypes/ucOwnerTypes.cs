/*
 * Holds the code and owner type inputs used by the add and edit dialogs. Each Validating handler
 * checks for empty text and for a duplicate in the repository, using ownerTypeID to pick the
 * CodeExist and NameExist overloads. A Validated handler clears its field's error. GetFormErrors
 * merges both error texts into one message after ValidateChildren has run.
 */
using System.ComponentModel;
using RPMS.Data;
using RPMS.Domain.Interfaces;

namespace RPMS.Views.Manage.OwnerTypes
{
    public partial class ucOwnerTypes : UserControl
    {
        /// <summary>
        /// 0 selects the one-argument existence checks; any other value is passed to the
        /// two-argument overloads as the record id.
        /// </summary>
        public byte ownerTypeID = 0;
        //FORM ERROR FORM CONTROLS
        internal string GetFormErrors()
        {
            // Reads whatever error text each provider holds now, so it is accurate only after
            // validation has run.
            return Factory.CreateErrors(new string[] { epCode.GetError(txtCode), epOwnerType.GetError(txtOwnerType) }).GenerateErrorMessage();
        }

        public ucOwnerTypes()
        {
            InitializeComponent();
        }
        public void ResetForm()
        {
            // Clears only the text; any error marks stay until the next validation.
            txtCode.Clear();
            txtOwnerType.Clear();
        }
        private void txtCode_Validating(object sender, CancelEventArgs e)
        {
            // The duplicate check below still runs when the field is empty.
            e.Cancel = Helper.ShowErrorTextBoxEmpty(epCode, txtCode, "Code"); //requires

            IOwnerTypes repository = Factory.OwnerTypesRepository();
            string val = txtCode.Text.Trim();

            bool exist = (ownerTypeID == 0) ? repository.CodeExist(val) : repository.CodeExist(val, ownerTypeID);

            if (exist == true)
            {
                // A duplicate replaces any empty-field message on this box and forces the cancel.
                epCode.SetError(txtCode, "Code already exist in your records.");
                e.Cancel = true;
            }
        }
        private void txtOwnerType_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = Helper.ShowErrorTextBoxEmpty(epOwnerType, txtOwnerType, "Owner Type"); //requires

            IOwnerTypes repository = Factory.OwnerTypesRepository();
            string val = txtOwnerType.Text.Trim();

            // Uses the same id rule as the code check: 0 checks every record, and any other id
            // goes to the overload with the id.
            bool exist = (ownerTypeID == 0) ? repository.NameExist(val) : repository.NameExist(val, ownerTypeID);

            if (exist == true)
            {
                epOwnerType.SetError(txtOwnerType, "Name already exist in your records.");
                e.Cancel = true;
            }
        }
        private void txtCode_Validated(object sender, EventArgs e)
        {
            // Runs only when Validating did not cancel, so a valid value removes the error mark.
            Helper.ClearErrorTextBox(epCode, txtCode);
        }
        private void txtOwnerType_Validated(object sender, EventArgs e)
        {
            Helper.ClearErrorTextBox(epOwnerType, txtOwnerType);
        }
    }
}
