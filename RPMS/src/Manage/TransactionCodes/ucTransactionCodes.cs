/*
 * Provides the code and transaction-name fields used to enter a transaction code. The
 * transactionID field tells the checks whether a new record (0) or an existing one is being
 * edited. Each field's Validating handler first applies the required check, then asks the
 * transaction code repository whether the trimmed text already exists; either failure sets an
 * error and blocks the focus change. Validated clears the error, and GetFormErrors joins both
 * texts into one message.
 */
using System.ComponentModel;
using RPMS.Data;
using RPMS.Domain.Interfaces;

namespace RPMS.Views.Manage.TransactionCodes
{
    public partial class ucTransactionCodes : UserControl
    {

        /// <summary>
        /// 0 selects the existence check without an ID; any other value is passed to the overload
        /// that also takes the record's ID.
        /// </summary>
        public sbyte transactionID = 0;
        //FORM ERROR FORM CONTROLS
        internal string GetFormErrors()
        {
            return Factory.CreateErrors(new string[] { epCode.GetError(txtCode), epTransaction.GetError(txtTransaction) }).GenerateErrorMessage();
        }
 
        public ucTransactionCodes()
        {
            InitializeComponent();
        }
        public void ResetForm()
        {
            txtCode.Clear();
            txtTransaction.Clear();
        }
        private void txtCode_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = Helper.ShowErrorTextBoxEmpty(epCode, txtCode, "Code"); //requires

            ITransactionCode repository = Factory.TransCodeRepository();
            string val = txtCode.Text.Trim();

           
            bool exist = (transactionID == 0) ? repository.CodeExist(val) : repository.CodeExist(val, transactionID);

            //Data validation
            if (exist == true)
            {
                // The duplicate check only ever sets Cancel to true, so a failure from the
                // required check above still stands even when the code is unique.
                epCode.SetError(txtCode, "Code already exist in your records.");
                e.Cancel = true;
            }
          
        }
        private void txtTransaction_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = Helper.ShowErrorTextBoxEmpty(epTransaction, txtTransaction, "Transaction"); //requires

            ITransactionCode repository = Factory.TransCodeRepository();
            string val = txtTransaction.Text.Trim();


            bool exist = (transactionID == 0) ? repository.NameExist(val) : repository.NameExist(val, transactionID);

            //Data validation
            if (exist == true)
            {
                // Same pattern as the code check, comparing the trimmed name; the designer limits
                // the code to 2 characters and the name to 180.
                epTransaction.SetError(txtTransaction, "Name already exist in your records.");
                e.Cancel = true;
            }
        }
        private void txtCode_Validated(object sender, EventArgs e)
        {
            Helper.ClearErrorTextBox(epCode, txtCode);
        }
        private void txtTransaction_Validated(object sender, EventArgs e)
        {
            Helper.ClearErrorTextBox(epTransaction, txtTransaction);
        }
    }
}
