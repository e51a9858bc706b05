/*
 * Adds one kind of machinery from a single name field. The Validating handler rejects a blank name
 * or one the repository already holds. Saving reruns that check through ValidateChildren, inserts
 * the trimmed name, then asks the owning machinery form to reload its list.
 */
using System.ComponentModel;
using RPMS.Data;
using RPMS.Domain.Models;

namespace RPMS.Views.Manage.SMV.Machinery.KindsOfMachinery
{
    public partial class frmAddKindsOfMachinery : Form
    {
        /// <summary>
        /// The owning list form, kept so that a successful save can refresh its records.
        /// </summary>
        private readonly frmSMVMachinery _frmSMVMachinery;

        public frmAddKindsOfMachinery(frmSMVMachinery frmSMVMachinery)
        {
            InitializeComponent();
            Helper.LoadFormIcon(this);
            _frmSMVMachinery = frmSMVMachinery;
        }

        internal string GetFormErrors()
        {
            return Factory.CreateErrors(new string[] { epName.GetError(txtMachineName) }).GenerateErrorMessage();
        }

        private void txtMachineName_Validating(object sender, CancelEventArgs e)
        {
            // The result of the blank check is kept, and the duplicate check below can only set
            // the flag to true, never back to false.
            e.Cancel = Helper.ShowErrorTextBoxEmpty(epName, txtMachineName, "Machine name");

            //check duplicate
            if (Factory.MachineryKindsRepository().NameExist(txtMachineName.Text.Trim()))
            {
                epName.SetError(txtMachineName, "Name already exist in your records.");
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Validated runs only after Validating passes, so an error left from an earlier failed
        /// attempt is removed here.
        /// </summary>
        private void txtMachineName_Validated(object sender, EventArgs e)
        {
            Helper.ClearErrorTextBox(epName, txtMachineName);
        }

        private bool SaveData()
        {
            try
            {
                // ValidateChildren raises Validating on every child control and returns false if
                // any handler cancels, so the name is checked even if the field was never left.
                if (!ValidateChildren())
                {
                    Helper.MessageBoxError(GetFormErrors());
                    return false;
                }

                MachineryKindsModel data = new MachineryKindsModel
                {
                    Name = txtMachineName.Text.Trim()
                };

                // Repository failures throw into the catch below, which shows the message and
                // returns false, so the click handler reports no success.
                return Factory.MachineryKindsRepository().Insert(data);
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }

            return false;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (SaveData())
            {
                Helper.MessageBoxSuccess("Kind of machinery has been saved.");
                _frmSMVMachinery.LoadKindsOfMachineryRecords();
                // The dialog stays open and is cleared for the next entry.
                txtMachineName.Clear();
            }
        }
    }
}
