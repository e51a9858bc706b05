/*
 * Edits one urban land market value in the shared ucUrbanLandMarketValue control. The constructor
 * stores the record id on the control. Load reads the record into the controls and keeps its
 * municipality id in a field. Saving validates the control, then sends a model with that id, the
 * kept municipality and the current grYear to Update. On success the list form is refreshed and
 * the dialog closes.
 */
using RPMS.Data;
using RPMS.Domain.Models;

namespace RPMS.Views.Manage.SMV.UrbanLandMarketValues
{
    public partial class frmUrbanLandMarketValueEdit : Form
    {
        /// <summary>
        /// The list form, refreshed after a successful update.
        /// </summary>
        private frmUrbanLandMarketValue _thisClass;

        /// <summary>
        /// The municipality of the record read in LoadSelectedRecord, written back unchanged.
        /// </summary>
        private sbyte municipalityId;

        public frmUrbanLandMarketValueEdit(frmUrbanLandMarketValue thisClass, int recordID)
        {
            InitializeComponent();
            _thisClass = thisClass;
            // LoadSelectedRecord and SaveData both read the id back from the control.
            ucUrbanLandMarketValue1.urbanLandMarketValueId = recordID;
        }

        private void frmULMVEdit_Load(object sender, EventArgs e)
        {
            LoadSelectedRecord();
        }

        private void LoadSelectedRecord()
        {
            try
            {
                var c = ucUrbanLandMarketValue1;

                // Any failure while reading or converting is shown by the catch, and the controls
                // keep their prior values.
                var data = Factory.UrbanLandMarketValueRepository().GetRecordByID(c.urbanLandMarketValueId);

                c.cbClassification.SelectedValue = Convert.ToSByte(data["classification_codes_id"]);
                c.cbPropertyClass.SelectedValue = Convert.ToSByte(data["property_class_id"]);
                c.txtUnitValue.Value = Convert.ToDecimal(data["unit_value"]);
                // is_poblacion reads back as "1"/"0" or "True"/"False", depending on the column type.
                c.chkPoblacion.Checked = data["is_poblacion"] is "1" or "True";
                // If loading fails before this line, municipalityId keeps its default of 0 and
                // that value is what SaveData sends.
                municipalityId = Convert.ToSByte(data["municipalities_id"]);
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }

        /// <summary>
        /// On failure the dialog stays open with the entered values.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (SaveData())
            {
                Helper.MessageBoxSuccess("Record has been updated.");
                _thisClass.LoadRecords();
                Close();
            }
        }

        private bool SaveData()
        {
            try
            {
                var c = ucUrbanLandMarketValue1;

                // Runs the Validating handlers of the control's children, and GetFormErrors then
                // gathers the texts they set.
                if (!c.ValidateChildren())
                {
                    Helper.MessageBoxError(c.GetFormErrors());
                    return false;
                }

                var param = new UrbanLandMarketValueModel
                {
                    Id = (short)c.urbanLandMarketValueId,
                    ClassificationCodeId = Convert.ToSByte(c.cbClassification.SelectedValue),
                    PropertyClassId = Convert.ToSByte(c.cbPropertyClass.SelectedValue),
                    MunicipalityId = municipalityId,
                    UnitValue = Convert.ToDecimal(c.txtUnitValue.Value),
                    IsPoblacion = c.chkPoblacion.Checked,
                    GRYear = Helper.grYear
                };

                // Returns the update result. Exceptions are shown and give false, so the dialog
                // does not close.
                return Factory.UrbanLandMarketValueRepository().Update(param);
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }

            return false;
        }
    }
}
