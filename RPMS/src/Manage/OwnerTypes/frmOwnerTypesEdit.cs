/*
 * Edits one owner type, chosen by the id given to the constructor. Load fills the shared user
 * control from the repository row. Save validates the control, updates the record, refreshes the
 * list form and closes. If validation or the update fails, the dialog stays open with the input
 * kept.
 */
using System;
using System.Windows.Forms;
using RPMS.Data;
using RPMS.Domain.Models;

namespace RPMS.Views.Manage.OwnerTypes
{
    public partial class frmOwnerTypesEdit : Form
    {
        /// <summary>
        /// The list form whose LoadRecords is called after a successful update.
        /// </summary>
        private frmOwnerTypes _frmOwnerTypes;
        public frmOwnerTypesEdit(frmOwnerTypes frmOwnerTypes, byte ownerTypeID)
        {
            InitializeComponent();
            _frmOwnerTypes = frmOwnerTypes;
            // Set before Load, because LoadSelectedRecord and the duplicate checks read it.
            ucOwnerTypes1.ownerTypeID = ownerTypeID;
        }
        private void frmOwnerTypesEdit_Load(object sender, EventArgs e)
        {
            LoadSelectedRecord();
        }
        private void LoadSelectedRecord()
        {
            try
            {
                var uc = ucOwnerTypes1;
                // Looks up the row by the id set in the constructor. The row is read by the column
                // names "code" and "owner_type".
                var row = Factory.OwnerTypesRepository().GetRecordByID(uc.ownerTypeID);

                uc.txtCode.Text = row["code"];
                uc.txtOwnerType.Text = row["owner_type"];
            }
            catch (Exception ex)
            {
                // If the lookup fails, the error is shown and the text boxes stay empty.
                Helper.MessageBoxError(ex.Message);
            }
        }
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (SaveData())
            {
                Helper.MessageBoxSuccess("Owner type has been updated.");
                _frmOwnerTypes.LoadRecords();
                // Closes only after the list has been refreshed, and only on success.
                Close();
            }
        }
        private bool SaveData()
        {
            try
            {
                var uc = ucOwnerTypes1;
                if (!uc.ValidateChildren())
                {
                    Helper.MessageBoxError(uc.GetFormErrors());
                    return false;
                }

                // Id comes from the control, so the update targets the same record that
                // LoadSelectedRecord loaded.
                OwnerTypesModel model = new OwnerTypesModel()
                {
                    Id = uc.ownerTypeID,
                    Code = uc.txtCode.Text.Trim(),
                    OwnerType = uc.txtOwnerType.Text.Trim()
                };

                return Factory.OwnerTypesRepository().Update(model);
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
            return false;
        }
    }
}
