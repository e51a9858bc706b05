/*
 * Edits one existing owner. The constructor stores the owner id on the shared control, and Load
 * fills the fields from that owner's record. Save validates the fields and sends an update keyed
 * by the same id. On success it reloads the parent owners list and closes; unlike the add dialog,
 * one successful save ends the window.
 */
using System;
using System.Windows.Forms;
using RPMS.Data;
using RPMS.Domain.Models;
using RPMS.Helpers;

namespace RPMS.Views.Manage.Owners
{
    public partial class frmOwnersEdit : Form
    {
        private frmOwners _frmOwners;
        public frmOwnersEdit(frmOwners frmOwners, int ownerID)
        {
            InitializeComponent();
            _frmOwners = frmOwners;
            // Set before Load, because LoadSelectedRecord and the duplicate check read it.
            ucOwners1.ownerID = ownerID;
        }
        private void frmOwnersEdit_Load(object sender, EventArgs e)
        {
            LoadSelectedRecord();
        }
        private void LoadSelectedRecord()
        {
            try
            {
                var uc = ucOwners1;
                var row = Factory.OwnersRepository().GetRecordByID(uc.ownerID);

                // FindStringExact matches the stored owner type against the combo's display text;
                // when no item matches it returns -1, which leaves nothing selected.
                uc.cmbOwnerType.SelectedIndex = uc.cmbOwnerType.FindStringExact(row["owner_type"]);
                uc.txtOwnerName.Text = row["owner_name"];
                uc.txtTIN.Text = row["tin"];
                uc.txtContactNo.Text = row["contact_no"];
                uc.txtStreet.Text = row["street"];
                uc.txtBarangay.Text = row["barangay"];
                uc.txtCityOrMunicipality.Text = row["city_or_municipality"];
                uc.txtProvince.Text = row["province"];
            }
            catch (Exception ex)
            {
                // A lookup or read failure is only shown; the dialog stays open with whatever
                // fields were filled before the error.
                Helper.MessageBoxError(ex.Message);
            }
        }
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (SaveData())
            {
                Helper.MessageBoxSuccess("Owner has been updated.");
                _frmOwners.LoadRecords();
                Close();
            }
        }
        private bool SaveData()
        {
            try
            {
                var uc = ucOwners1;
                if (!uc.ValidateChildren())
                {
                    Helper.MessageBoxError(uc.GetFormErrors());
                    return false;
                }

                // updated_by is the signed-in user.
                OwnersModel model = new OwnersModel()
                {
                    Id = uc.ownerID,
                    OwnerTypes = new OwnerTypesModel { Id = Convert.ToByte(uc.cmbOwnerType.SelectedValue) },
                    OwnerName = uc.txtOwnerName.Text.Trim(),
                    TIN = uc.txtTIN.Text.Trim(),
                    ContactNo = uc.txtContactNo.Text.Trim(),
                    Street = uc.txtStreet.Text.Trim(),
                    Barangay = uc.txtBarangay.Text.Trim(),
                    CityOrMunicipality = uc.txtCityOrMunicipality.Text.Trim(),
                    Province = uc.txtProvince.Text.Trim(),
                    Users = new UsersModel { Id = (sbyte)UserHelper.loggedUser.Id }
                };

                // Id ties the update to the owner loaded at open, and the bool returned here
                // decides whether btnSave_Click reloads the list and closes.
                return Factory.OwnersRepository().Update(model);
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
            return false;
        }
    }
}
