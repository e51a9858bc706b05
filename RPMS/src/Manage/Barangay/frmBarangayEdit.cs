/*
 * Edits one barangay in a dialog built on the shared ucBarangay control. The constructor hands the
 * record id to the control, and Load fills the fields from the repository row. Save validates,
 * updates the record with the trimmed values, reloads the parent list and closes the dialog.
 * Errors while loading or saving are shown in a message box and keep the dialog open.
 */
using System;
using System.Windows.Forms;
using RPMS.Data;
using RPMS.Domain.Models;

namespace RPMS.Views.Manage.Barangay
{
    public partial class frmBarangayEdit : Form
    {
        /// <summary>
        /// Holds the parent list form, reloaded once an update succeeds.
        /// </summary>
        private frmBarangay _frmBarangay;
        public frmBarangayEdit(frmBarangay frmBarangay, short barangayID)
        {
            InitializeComponent();
            _frmBarangay = frmBarangay;
            // Set before Load, because LoadSelectedRecord and the duplicate checks read it.
            ucBarangay1.barangayID = barangayID;
        }
        private void frmBarangayEdit_Load(object sender, EventArgs e)
        {
            LoadSelectedRecord();
        }
        private void LoadSelectedRecord()
        {
            try
            {
                var uc = ucBarangay1;
                var row = Factory.BarangayRepository().GetRecordByID(uc.barangayID);

                uc.txtCode.Text = row["code"];
                uc.txtName.Text = row["name"];
                // Only the text "1" checks the box.
                uc.CbPoblacion.Checked = row["is_poblacion"] == "1";
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (SaveData())
            {
                Helper.MessageBoxSuccess("Barangay has been updated.");
                _frmBarangay.LoadRecords();
                // Unlike the add dialog, a successful update closes the dialog.
                Close();
            }
        }
        private bool SaveData()
        {
            try
            {
                var uc = ucBarangay1;
                // The validators run with barangayID set, so CodeExist and NameExist also receive
                // the record's id.
                if (!uc.ValidateChildren())
                {
                    Helper.MessageBoxError(uc.GetFormErrors());
                    return false;
                }

                BarangayModel model = new BarangayModel()
                {
                    Id = uc.barangayID,
                    Code = uc.txtCode.Text.Trim(),
                    Name = uc.txtName.Text.Trim(),
                    IsPoblacion = Convert.ToInt32(uc.CbPoblacion.Checked),
                };

                // True only when the repository reports that the update succeeded.
                return Factory.BarangayRepository().Update(model);
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
            return false;
        }
    }
}
