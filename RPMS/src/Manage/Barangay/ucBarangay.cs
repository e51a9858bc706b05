/*
 * Field control shared by the barangay add and edit dialogs, with code and name boxes, each tied
 * to its own ErrorProvider, and a poblacion checkbox. Its Validating handlers reject blank values
 * and values the repository already holds. GetFormErrors gathers both providers' texts into one
 * message for the dialogs to show.
 */
using System.ComponentModel;
using RPMS.Data;
using RPMS.Domain.Interfaces;

namespace RPMS.Views.Manage.Barangay
{
    public partial class ucBarangay : UserControl
    {
        /// <summary>
        /// 0 while adding. The edit dialog sets the record's id, which selects the duplicate checks
        /// that take an id.
        /// </summary>
        public short barangayID = 0;
        //FORM ERROR FORM CONTROLS
        internal string GetFormErrors()
        {
            return Factory.CreateErrors(new string[] { epCode.GetError(txtCode), epName.GetError(txtName) }).GenerateErrorMessage();
        }

        public ucBarangay()
        {
            InitializeComponent();
        }
        public void ResetForm()
        {
            txtCode.Clear();
            txtName.Clear();
            CbPoblacion.Checked = false;
        }
        private void txtCode_Validating(object sender, CancelEventArgs e)
        {
            // The duplicate check below still runs when the box is blank. It can only set Cancel
            // to true and never clears a Cancel raised by the blank check.
            e.Cancel = Helper.ShowErrorTextBoxEmpty(epCode, txtCode, "Code"); //requires

            IBarangay repository = Factory.BarangayRepository();
            string val = txtCode.Text.Trim();

            // Looks up the trimmed text, so " 001 " is checked as "001", the same value the
            // dialogs save.
            bool exist = (barangayID == 0) ? repository.CodeExist(val) : repository.CodeExist(val, barangayID);

            if (exist == true)
            {
                epCode.SetError(txtCode, "Code already exist in your records.");
                e.Cancel = true;
            }
        }
        private void txtName_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = Helper.ShowErrorTextBoxEmpty(epName, txtName, "Name"); //requires

            IBarangay repository = Factory.BarangayRepository();
            string val = txtName.Text.Trim();

            bool exist = (barangayID == 0) ? repository.NameExist(val) : repository.NameExist(val, barangayID);

            if (exist == true)
            {
                epName.SetError(txtName, "Name already exist in your records.");
                e.Cancel = true;
            }
        }
        /// <summary>
        /// Runs only when Validating did not cancel, and removes any earlier error.
        /// </summary>
        private void txtCode_Validated(object sender, EventArgs e)
        {
            Helper.ClearErrorTextBox(epCode, txtCode);
        }
        private void txtName_Validated(object sender, EventArgs e)
        {
            Helper.ClearErrorTextBox(epName, txtName);
        }
    }
}
