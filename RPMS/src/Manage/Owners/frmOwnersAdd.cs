/*
 * Lets the user add owners one after another. Save validates the shared owner control, builds an
 * owner model from its trimmed fields and inserts it. On success it reloads the parent owners list
 * and clears the entry fields. The parent form is kept only so its list can be reloaded.
 */
using RPMS.Data;
using RPMS.Domain.Models;
using RPMS.Helpers;
using System;
using System.Windows.Forms;

namespace RPMS.Views.Manage.Owners
{
    public partial class frmOwnersAdd : Form
    {
        private frmOwners _frmOwners;
        public frmOwnersAdd(frmOwners frmOwners)
        {
            InitializeComponent();
            _frmOwners = frmOwners;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The dialog stays open and is cleared so another owner can be entered.
            if (SaveData())
            {
                Helper.MessageBoxSuccess("Owner has been saved.");
                _frmOwners.LoadRecords();
                ucOwners1.ResetForm();
            }
        }
        private bool SaveData()
        {
            try
            {
                var uc = ucOwners1;
                // ValidateChildren raises every field's Validating handler, including the
                // repository lookup for a duplicate name, so false means some field reported an
                // error.
                if (!uc.ValidateChildren())
                {
                    Helper.MessageBoxError(uc.GetFormErrors());
                    return false;
                }

                // created_by is the signed-in user.
                OwnersModel model = new OwnersModel()
                {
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

                return Factory.OwnersRepository().Insert(model);
            }
            catch (Exception ex)
            {
                // Any conversion or database failure is shown and turned into false, so the
                // entered values stay in place for another try.
                Helper.MessageBoxError(ex.Message);
            }
            return false;
        }
    }
}
