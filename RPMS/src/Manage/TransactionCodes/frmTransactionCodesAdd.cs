/*
 * Shows the shared transaction code input control in a dialog and inserts a new record when Save
 * is pressed, then tells the list form that opened it to reload.
 */
using RPMS.Data;
using RPMS.Domain.Models;
using System;
using System.Windows.Forms;

namespace RPMS.Views.Manage.TransactionCodes
{
    public partial class frmTransactionCodesAdd : Form
    {
        private frmTransactionCodes _frmTransCode;
        public frmTransactionCodesAdd(frmTransactionCodes frmTransCode)
        {
            InitializeComponent();
            _frmTransCode = frmTransCode;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (SaveData())
            {
                Helper.MessageBoxSuccess("Transaction code has been saved.");
                _frmTransCode.LoadRecords();
                // The dialog stays open with its fields cleared so another code can be entered.
                ucTransactionCodes1.ResetForm();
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
                    Code = uc.txtCode.Text.Trim(),
                    Transaction = uc.txtTransaction.Text.Trim(),
                };

                // Validation failures and exceptions are reported here and yield false; a false
                // returned by Insert yields no message.
                return Factory.TransCodeRepository().Insert(model);
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
            return false;
        }
    }
}
