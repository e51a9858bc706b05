/*
 * Edit dialog for one agricultural improvement market value record, built around the shared input
 * control. The constructor keeps the owning list form and writes the record id into the control's
 * public field, which LoadSelectedRecord reads on Load to fetch the row and copy its tree type,
 * property class and unit value into the control. Save validates the control, builds a model from
 * its values and Helper.grYear, and calls Update. Only a true result shows success, refreshes the
 * list form and closes the dialog.
 */
using System;
using System.Windows.Forms;

namespace RPMS.Views.Manage.SMV.AgriculturalImprovementMarketValue
{
    public partial class frmAgriculturaImprovementMarketValueEdit : Form

    {
        private readonly frmAgriculturaImprovementMarketValue _frmAgriculturaImprovementMarketValue;
        public frmAgriculturaImprovementMarketValueEdit(frmAgriculturaImprovementMarketValue frmAgriculturaImprovementMarketValue, int agriLandImprovementID)
        {
            InitializeComponent();
            _frmAgriculturaImprovementMarketValue = frmAgriculturaImprovementMarketValue;
            // Must be set here, before Load, because both loading and saving read the id from the
            // control.
            ucaimv1.agriculturaImprovementMarketValueId = agriLandImprovementID;
        }

        private void frmAIMVEdit_Load(object sender, EventArgs e)
        {
            LoadSelectedRecord();
        }
        private void LoadSelectedRecord()
        {
            try
            {
                var aimv = ucaimv1;
                var results = Data.Factory.AgriculturalImprovementMarketValueRepository().GetRecordByID(aimv.agriculturaImprovementMarketValueId);
                // Values are converted to sbyte so SelectedValue gets the same type that the save
                // path later casts back.
                aimv.cbTypeOfTrees.SelectedValue = Convert.ToSByte(results["types_of_tree_id"]);
                aimv.cbPropertyClass.SelectedValue = Convert.ToSByte(results["property_class_id"]);
                aimv.txtUnitValue.Value = Convert.ToDecimal(results["unit_value"]);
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
                Helper.MessageBoxSuccess("Record has been updated.");
                _frmAgriculturaImprovementMarketValue.LoadRecords();
                Close();
            }
        }

        private bool SaveData()
        {
            try
            {
                var aimv = ucaimv1;
                // ValidateChildren raises each combo's Validating handler, and those handlers
                // store the messages that GetFormErrors then collects.
                if (!aimv.ValidateChildren())
                {
                    Helper.MessageBoxError(aimv.GetFormErrors());
                    return false;
                }

                // The sbyte casts need the combo values to be boxed sbytes. A failure is caught
                // and shown below.
                var model = new Domain.Models.AgriculturalImprovementMarketValueModel()
                {
                    Id = ucaimv1.agriculturaImprovementMarketValueId,
                    TypeofTree = new Domain.Models.TypesOfTreeModel()
                    {
                        Id = (sbyte)aimv.cbTypeOfTrees.SelectedValue
                    },
                    PropertyClass = new Domain.Models.PropertyClassModel()
                    {
                        Id = (sbyte)aimv.cbPropertyClass.SelectedValue
                    },
                    UnitValue = Convert.ToDecimal(aimv.txtUnitValue.Value),
                    GRYear = Convert.ToInt16(Helper.grYear)
                };
                // The repository's result is returned as is, so a false leaves the dialog open and
                // shows no message from this method.
                return Data.Factory.AgriculturalImprovementMarketValueRepository().Update(model);
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
            // Reached only after an exception has been caught and shown.
            return false;
        }
    }
}
