/*
 * Adds classification code records from a dialog that keeps a reference to the list form. Saving
 * validates the embedded user control and builds a model from the trimmed text and the special
 * checkbox. It inserts the model through the repository factory, then refreshes the list form. Any
 * failure appears as a message box and leaves the entered values in place.
 */
using RPMS.Domain.Models;
using RPMS.Views.Manage.Classification_Codes;

namespace RPMS.Views.Manage.ClassificationCodes
{
    public partial class frmClassificationCodeAdd : Form
    {
        public frmClassificationCodeAdd(frmClassificationCode frmClassificationCod)
        {
            InitializeComponent();
            // Kept so that btnSave_Click can call LoadRecords on the list form after each
            // successful insert.
            _frmClassificationCode = frmClassificationCod;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The dialog stays open and is cleared, so another code can be entered.
            if (SaveData())
            {
                Helper.MessageBoxSuccess("Classification Code has been saved.");
                // The list is refreshed before ResetForm, and ResetForm only runs when the save
                // succeeded, so failed input stays on screen to be corrected.
                _frmClassificationCode.LoadRecords();
                ucClassificationCode1.ResetForm();
            }
        }

        private bool SaveData()
        {
            try
            {
                var uc = ucClassificationCode1;

                // classificationID stays 0, so the duplicate checks look at every record.
                if (!uc.ValidateChildren())
                {
                    Helper.MessageBoxError(uc.GetFormErrors());
                    return false;
                }

                // Convert.ToSByte maps a checked box to 1 and an unchecked box to 0.
                ClassificationCodeModel record = new ClassificationCodeModel
                {
                    Code = uc.txtCode.Text.Trim(),
                    Classification = uc.txtClassification.Text.Trim(),
                    Is_Special = Convert.ToSByte(uc.CbSpecial.Checked),
                };

                // The repository's bool becomes SaveData's result, so false here shows no success
                // message and the form is not cleared.
                return Data.Factory.ClassificationCodeRepository().Insert(record);
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }

            // Reached only after an exception has been shown.
            return false;
        }
    }
}
