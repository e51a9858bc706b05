/*
 * Adds urban land market values through the shared ucUrbanLandMarketValue control. Saving
 * validates the control and builds a model from its fields, the installation's municipality id and
 * the current grYear, then inserts it. On success the list form is refreshed and the control is
 * reset, so the dialog stays open for the next entry.
 */
using RPMS.Data;
using RPMS.Domain.Models;

namespace RPMS.Views.Manage.SMV.UrbanLandMarketValues
{
    public partial class frmUrbanLandMarketValueAdd : Form
    {
        /// <summary>
        /// The list form, refreshed after each successful insert.
        /// </summary>
        private frmUrbanLandMarketValue _thisClass;

        public frmUrbanLandMarketValueAdd(frmUrbanLandMarketValue thisClass)
        {
            InitializeComponent();
            _thisClass = thisClass;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (SaveData())
            {
                Helper.MessageBoxSuccess("Urban land market value has been saved.");
                _thisClass.LoadRecords();
                // The dialog is not closed here, so the user can enter another value at once.
                ucUrbanLandMarketValue1.ResetForm();
            }
        }

        private bool SaveData()
        {
            try
            {
                var c = ucUrbanLandMarketValue1;

                // Runs the Validating handlers of the control's children, and GetFormErrors then
                // reports what they set.
                if (!c.ValidateChildren())
                {
                    Helper.MessageBoxError(c.GetFormErrors());
                    return false;
                }

                // The value belongs to the municipality of this installation.
                var param = new UrbanLandMarketValueModel
                {
                    ClassificationCodeId = Convert.ToSByte(c.cbClassification.SelectedValue),
                    PropertyClassId = Convert.ToSByte(c.cbPropertyClass.SelectedValue),
                    MunicipalityId = Convert.ToSByte(Factory.MunicipalityRepository().GetMunicipalityID()["id"]),
                    UnitValue = Convert.ToDecimal(c.txtUnitValue.Value),
                    IsPoblacion = c.chkPoblacion.Checked,
                    GRYear = Helper.grYear
                };

                // Returns the insert result. Any exception, including a failed municipality
                // lookup, is shown and gives false.
                return Factory.UrbanLandMarketValueRepository().Insert(param);
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }

            return false;
        }
    }
}
