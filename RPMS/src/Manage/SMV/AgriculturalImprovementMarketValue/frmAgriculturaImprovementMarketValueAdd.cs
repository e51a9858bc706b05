/*
 * Dialog for entering new agricultural improvement market values through the hosted user control.
 * Save validates the control, builds a model from its selections plus the global GR year, and
 * inserts it. On success it refreshes the parent list and clears the control, so the dialog stays
 * open for further entries.
 */
using RPMS.Data;
using RPMS.Domain.Interfaces;
using RPMS.Domain.Models;

namespace RPMS.Views.Manage.SMV.AgriculturalImprovementMarketValue
{
    public partial class frmAgriculturaImprovementMarketValueAdd : Form
    {
        /// <summary>
        /// Parent list form, reloaded after each successful save.
        /// </summary>
        private frmAgriculturaImprovementMarketValue _thisClass;

        #region 
        public frmAgriculturaImprovementMarketValueAdd(frmAgriculturaImprovementMarketValue thisClass)
        {
            InitializeComponent();
            _thisClass = thisClass;
        }
        #endregion

        #region EVENTS

        private void btnSave_Click(object sender, EventArgs e)
        {

            if (SaveData())
            {
                Helper.MessageBoxSuccess("Agriculture improvements market values has been saved.");
                _thisClass.LoadRecords();
                ucaimv1.ResetForm();
            }
        }

        #endregion


        #region

        /// <summary>
        /// Returns true only when the insert succeeds, and false after a validation failure or an
        /// exception.
        /// </summary>
        private bool SaveData()
        {
            try
            {
                ucAgriculturaImprovementMarketValue uc = ucaimv1;
                // ValidateChildren raises Validating on each child of the control and returns
                // false if any handler cancels.
                if (!uc.ValidateChildren())
                {
                    Helper.MessageBoxError(uc.GetFormErrors());
                    return false;
                }
                // The (sbyte) casts unbox SelectedValue and throw if nothing is selected or the
                // boxed value is not an sbyte; the catch below shows that error.
                AgriculturalImprovementMarketValueModel aimv = new AgriculturalImprovementMarketValueModel
                {
                    PropertyClass = new PropertyClassModel { Id = (sbyte)uc.cbPropertyClass.SelectedValue },
                    TypeofTree = new TypesOfTreeModel { Id = (sbyte)uc.cbTypeOfTrees.SelectedValue },
                    UnitValue = Convert.ToDecimal(uc.txtUnitValue.Value),
                    GRYear = Convert.ToInt16(Helper.grYear)
                };
                IRepository<AgriculturalImprovementMarketValueModel> imvr=Factory.
                    AgriculturalImprovementMarketValueRepository();
               return imvr.Insert(aimv);
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
            // Reached only after an exception has been reported.
            return false;
        }
        #endregion

    }
}
