/*
 * Adds a barangay through a dialog that wraps the ucBarangay field control. Save validates the
 * fields, builds a model from the trimmed text and inserts it. On success the parent list reloads
 * and the fields clear; on any failure a message is shown and the input is kept.
 */
using RPMS.Data;
using RPMS.Domain.Models;
using System;
using System.Windows.Forms;

namespace RPMS.Views.Manage.Barangay
{
    public partial class frmBarangayAdd : Form
    {
        /// <summary>
        /// Parent list form, reloaded after each successful insert.
        /// </summary>
        private frmBarangay _frmBarangay;
        public frmBarangayAdd(frmBarangay frmBarangay)
        {
            InitializeComponent();
            _frmBarangay = frmBarangay;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The dialog stays open and is cleared so another barangay can be entered.
            if (SaveData())
            {
                Helper.MessageBoxSuccess("Barangay has been saved.");
                _frmBarangay.LoadRecords();
                ucBarangay1.ResetForm();
            }
        }
        private bool SaveData()
        {
            try
            {
                var uc = ucBarangay1;
                // Runs the code and name validators. barangayID stays 0 here, so duplicates are
                // checked against all records.
                if (!uc.ValidateChildren())
                {
                    Helper.MessageBoxError(uc.GetFormErrors());
                    return false;
                }

                // The barangay belongs to the municipality of this database.
                BarangayModel model = new BarangayModel()
                {
                    MunicipalityId = int.Parse(Factory.MunicipalityRepository().GetMunicipalityID()["id"]),
                    Code = uc.txtCode.Text.Trim(),
                    Name = uc.txtName.Text.Trim(),
                    IsPoblacion = Convert.ToInt32(uc.CbPoblacion.Checked),
                };

                return Factory.BarangayRepository().Insert(model);
            }
            catch (Exception ex)
            {
                // Errors, such as a non-numeric municipality id passed to int.Parse, end here, and
                // the method returns false.
                Helper.MessageBoxError(ex.Message);
            }
            return false;
        }
    }
}
