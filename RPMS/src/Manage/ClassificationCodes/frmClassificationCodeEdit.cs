/*
 * Edits one classification code in a dialog built around the shared ucClassificationCode control.
 * The constructor stores the calling list form and gives the record id to the control. On Load the
 * record is fetched by that id and copied into the fields. Save validates, writes the trimmed
 * values through the repository, then refreshes the list and closes.
 */
using RPMS.Domain.Models;
using RPMS.Views.Manage.Classification_Codes;

namespace RPMS.Views.Manage.ClassificationCodes
{
    public partial class frmClassificationCodeEdit : Form
    {
        public frmClassificationCodeEdit(frmClassificationCode frmClassificationCod, int classificationCodeID)
        {
            InitializeComponent();
            _frmClassificationCode = frmClassificationCod;
            // A nonzero classificationID also switches the control's duplicate checks to the
            // overload that takes the id.
            ucClassificationCode1.classificationID = classificationCodeID;
        }

        private void frmClassificationCodeEdit_Load(object sender, EventArgs e)
        {
            LoadSelectedRecord();
        }
        private void LoadSelectedRecord()
        {
            try
            {
                var uc = ucClassificationCode1;

                var record = Data.Factory.ClassificationCodeRepository().GetRecordByID(uc.classificationID);
                uc.txtCode.Text = record["code"];
                uc.txtClassification.Text = record["classification"];

                // The box is ticked only when the stored flag text is exactly "1"; any other value
                // leaves it cleared.
                if (record["is_special"] == "1")
                {
                    uc.CbSpecial.Checked = true;
                }
                else
                {
                    uc.CbSpecial.Checked = false;
                }

            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }
        private void btnSave_Click(object sender, EventArgs e)
        {
            if(SaveData())
            {
                Helper.MessageBoxSuccess("Classification Code has been updated.");
                // Refreshes the caller's grid through the reference kept from the constructor,
                // before the dialog closes.
                _frmClassificationCode.LoadRecords();
                this.Close();
            }
        }
        private bool SaveData()
        {
            try
            {
                var uc = ucClassificationCode1;

                // ValidateChildren runs each text box's Validating handler, which sets the error
                // texts that GetFormErrors then combines into one message.
                if(! uc.ValidateChildren())
                {
                    Helper.MessageBoxError(uc.GetFormErrors());
                    return false;
                }

                ClassificationCodeModel record = new ClassificationCodeModel
                {
                    Id = (sbyte)uc.classificationID,
                    Code = uc.txtCode.Text.Trim(),
                    Classification = uc.txtClassification.Text.Trim(),
                    Is_Special = Convert.ToSByte(uc.CbSpecial.Checked),
                };

                return Data.Factory.ClassificationCodeRepository().Update(record);
            }
            catch (Exception ex)
            {
                // On an exception the method falls through to false, so the dialog stays open and
                // keeps the user's edits.
                Helper.MessageBoxError(ex.Message);
            }

            return false;
        }

        private void ucClassificationCode1_Load(object sender, EventArgs e)
        {

        }
    }
}
