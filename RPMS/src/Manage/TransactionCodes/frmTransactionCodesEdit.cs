/*
 * Edits one transaction code: the id passed in is stored on the input control, the record is read
 * on Load to fill its fields, and Save sends an update, reloads the list form and closes.
 */
using System;
using System.Windows.Forms;
using RPMS.Data;
using RPMS.Domain.Models;

namespace RPMS.Views.Manage.TransactionCodes
{
    public partial class frmTransactionCodesEdit : Form
    {
        private frmTransactionCodes _frmTransCode;
        public frmTransactionCodesEdit(frmTransactionCodes frmTransCode, sbyte transID)
        {
            InitializeComponent();
            _frmTransCode = frmTransCode;
            // Stored before Load fires, since LoadSelectedRecord and SaveData both read the id
            // back from the control.
            ucTransactionCodes1.transactionID = transID;
        }
        private void frmTransactionCodesEdit_Load(object sender, EventArgs e)
        {
            LoadSelectedRecord();
        }
        private void LoadSelectedRecord()
        {
            try
            {
                var uc = ucTransactionCodes1;
                // If the lookup or either column key fails, the error is shown and the fields keep
                // their current contents.
                var row = Factory.TransCodeRepository().GetRecordByID(uc.transactionID);

                uc.txtCode.Text = row["code"];
                uc.txtTransaction.Text = row["transaction"];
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
                Helper.MessageBoxSuccess("Transaction type has been updated.");
                _frmTransCode.LoadRecords();
                // The form closes only when SaveData returns true; on failure it stays open so the
                // input can be corrected.
                Close();
            }
        }
        private bool SaveData()
        {
            try
            {
                var uc = ucTransactionCodes1;
                if (!uc.ValidateChildren())
                {
                    Helper.MessageBoxError(uc.GetFormErrors());
                    return false;
                }

                TransactionCodeModel model = new TransactionCodeModel()
                {
                    Id = uc.transactionID,
                    Code = uc.txtCode.Text.Trim(),
                    Transaction = uc.txtTransaction.Text.Trim()
                };

                return Factory.TransCodeRepository().Update(model);
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
            return false;
        }
    }
}
