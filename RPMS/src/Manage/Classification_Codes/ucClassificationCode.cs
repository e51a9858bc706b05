/*
 * Holds the code, classification and special flag fields used by the classification code dialogs,
 * and validates them. Each text box's Validating handler marks it as empty or duplicate on the
 * error provider and cancels validation. Validated clears the mark once the input passes.
 * classificationID chooses between the plain duplicate check, used when it is 0, and the overload
 * that also takes the id.
 */
using System.ComponentModel;
using RPMS.Domain.Interfaces;
using RPMS.Domain.Models;

namespace RPMS.Views.Manage.Classification_Codes
{
    public partial class ucClassificationCode : UserControl
    {
        /// <summary>
        /// Stays 0 unless the host assigns an id, as the edit form does in its constructor.
        /// </summary>
        public int classificationID = 0;

        public ucClassificationCode()
        {
            InitializeComponent();
        }

        internal string GetFormErrors()
        {
            // Only the error texts of the two text boxes are gathered, and a text is present only
            // while that box's last validation failed.
            var errors = Data.Factory.CreateErrors(new string[]
            {
                epName.GetError(txtCode),
                epName.GetError(txtClassification)
            });

            return errors.GenerateErrorMessage();
        }

        private void ucClassificationCode_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Clears the inputs but leaves classificationID and any error marks unchanged.
        /// </summary>
        public void ResetForm()
        {
            txtCode.Clear();
            txtClassification.Clear();
            CbSpecial.Checked = false;
        }

        private void txtCode_Validating(object sender, CancelEventArgs e)
        {
            // The empty check decides Cancel first, and the duplicate check below can only set it
            // to true, never back to false. The repository is queried even when the box is empty.
            e.Cancel = Helper.ShowErrorTextBoxEmpty(epName, txtCode, "Code");
            var record = Data.Factory.ClassificationCodeRepository();

            bool nameExist;

            if (classificationID == 0)
            {
                nameExist = record.NameExist(txtCode.Text.Trim());
            }
            else
            {
                nameExist = record.NameExist(txtCode.Text.Trim(), classificationID);
            }

            if (nameExist == true)
            {
                epName.SetError(txtCode, "Code already exist in your records.");
                // Overwrites the box's error text and cancels, so ValidateChildren reports the
                // failure.
                e.Cancel = true;
            }
        }

        private void txtCode_Validated(object sender, EventArgs e)
        {
            // Validated fires only when Validating was not cancelled, so the mark is removed only
            // after both checks pass.
            Helper.ClearErrorTextBox(epName, txtCode);
        }

        private void txtClassification_Validating(object sender, CancelEventArgs e)
        {
            // Uses the same order as the code box: the empty check sets Cancel, and an existing
            // classification can only add a failure.
            e.Cancel = Helper.ShowErrorTextBoxEmpty(epName, txtClassification, "Classification Code");
            var record = Data.Factory.ClassificationCodeRepository();

            bool nameExist;

            if (classificationID == 0)
            {
                nameExist = record.NameExist(txtClassification.Text.Trim());
            }
            else
            {
                nameExist = record.NameExist(txtClassification.Text.Trim(), classificationID);
            }

            if (nameExist == true)
            {
                epName.SetError(txtClassification, "Classification code already exist in your records.");
                e.Cancel = true;
            }
        }

        private void txtClassification_Validated(object sender, EventArgs e)
        {
            Helper.ClearErrorTextBox(epName, txtClassification);
        }
    }
}
