/*
 * Edits the name of one stored kind of machinery. The caller sets kindOfMachineryId, and Load
 * reads that record into the name box. Validation rejects a blank name or a name that another
 * record uses. Save reruns validation, updates the record with the same id and the trimmed name,
 * refreshes the owning list and closes the dialog.
 */
using System.ComponentModel;
using RPMS.Data;
using RPMS.Domain.Models;

namespace RPMS.Views.Manage.SMV.Machinery.KindsOfMachinery
{
    public partial class frmEditKindsOfMachinery : Form
    {
        private readonly frmSMVMachinery _frmSMVMachinery;

        /// <summary>
        /// Set by the caller after the constructor, so the record is read in Load.
        /// </summary>
        public int kindOfMachineryId;

        public frmEditKindsOfMachinery(frmSMVMachinery frmSMVMachinery)
        {
            InitializeComponent();
            Helper.LoadFormIcon(this);
            _frmSMVMachinery = frmSMVMachinery;
        }

        private void frmEditKindsOfMachinery_Load(object sender, EventArgs e)
        {
            LoadSelectedRecord();
        }

        private void LoadSelectedRecord()
        {
            try
            {
                Dictionary<string, string> record = Factory.MachineryKindsRepository().GetRecordByID(kindOfMachineryId);
                // If the lookup throws or the dictionary has no "machine_name" key, the catch
                // shows the message and the box stays empty.
                txtMachineName.Text = record["machine_name"];
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }

        internal string GetFormErrors()
        {
            return Factory.CreateErrors(new string[] { epName.GetError(txtMachineName) }).GenerateErrorMessage();
        }

        private void txtMachineName_Validating(object sender, CancelEventArgs e)
        {
            // As in the add dialog, a blank result is kept and the duplicate check only adds
            // cancellation.
            e.Cancel = Helper.ShowErrorTextBoxEmpty(epName, txtMachineName, "Machine name");

            //check duplicate, leaving this record out
            if (Factory.MachineryKindsRepository().NameExist(kindOfMachineryId, txtMachineName.Text.Trim()))
            {
                epName.SetError(txtMachineName, "Name already exist in your records.");
                e.Cancel = true;
            }
        }

        private void txtMachineName_Validated(object sender, EventArgs e)
        {
            Helper.ClearErrorTextBox(epName, txtMachineName);
        }

        private bool SaveData()
        {
            try
            {
                // Validating runs again for every child here, so the duplicate check compares
                // against the current records just before the update.
                if (!ValidateChildren())
                {
                    Helper.MessageBoxError(GetFormErrors());
                    return false;
                }

                // The id is narrowed to short for the model. The name is trimmed the same way as
                // in the duplicate check, so the name that was checked is the name that is stored.
                MachineryKindsModel data = new MachineryKindsModel
                {
                    Id = (short)kindOfMachineryId,
                    Name = txtMachineName.Text.Trim()
                };

                // The result of Update decides whether the click handler reports success. An
                // exception goes to the catch and yields false instead.
                return Factory.MachineryKindsRepository().Update(data);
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
                Helper.MessageBoxSuccess("Kind of machinery has been updated.");
                _frmSMVMachinery.LoadKindsOfMachineryRecords();
                // Unlike the add dialog, this one closes after a successful update.
                Close();
            }
        }
    }
}
