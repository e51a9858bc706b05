/*
 * Dialog that inserts owner types. Save checks the shared field control, builds a model from the
 * trimmed code and owner type text, and inserts it. After a successful insert the list behind the
 * dialog is reloaded and the fields are cleared for the next entry.
 */
using RPMS.Data;
using RPMS.Domain.Models;
using System;
using System.Windows.Forms;

namespace RPMS.Views.Manage.OwnerTypes
{
    public partial class frmOwnerTypesAdd : Form
    {
        /// <summary>
        /// Kept so the list behind this dialog can be refreshed after each insert.
        /// </summary>
        private frmOwnerTypes _frmOwnerTypes;
        public frmOwnerTypesAdd(frmOwnerTypes frmOwnerTypes)
        {
            InitializeComponent();
            _frmOwnerTypes = frmOwnerTypes;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The dialog stays open and is cleared so another owner type can be entered.
            if (SaveData())
            {
                Helper.MessageBoxSuccess("Owner type has been saved.");
                _frmOwnerTypes.LoadRecords();
                ucOwnerTypes1.ResetForm();
            }
        }
        private bool SaveData()
        {
            try
            {
                var uc = ucOwnerTypes1;
                // ValidateChildren runs every field's Validating handler; if any fails, all errors
                // are shown together and nothing is inserted.
                if (!uc.ValidateChildren())
                {
                    Helper.MessageBoxError(uc.GetFormErrors());
                    return false;
                }

                OwnerTypesModel model = new OwnerTypesModel()
                {
                    Code = uc.txtCode.Text.Trim(),
                    OwnerType = uc.txtOwnerType.Text.Trim(),
                };

                // The repository's result is passed through; false skips the success message, the
                // reload and the reset.
                return Factory.OwnerTypesRepository().Insert(model);
            }
            catch (Exception ex)
            {
                // The message is shown here and the method falls through to return false, so the
                // entered text stays in place.
                Helper.MessageBoxError(ex.Message);
            }
            return false;
        }
    }
}
